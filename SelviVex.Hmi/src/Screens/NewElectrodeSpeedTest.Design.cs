/*
 * Lays out the Fast Raise Test tab: a live graph with per-phase trace checkboxes, bound readouts,
 * start/stop and permissive controls, status LEDs, and an analysis graph.
 */
using Syncfusion.Windows.Forms.Tools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using SelviVex.Data;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using NCalc;
using Kernel.Message;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using SelviVex.Model;
using SelviVex.LogPackage;

using DispatcherTimer = System.Windows.Forms.Timer;

namespace SelviVex.Hmi.Screens
{
    public partial class NewElectrodeSpeedTest : BaseScreen, IView
    {

        #region Tab3 - Fast Raise Test
        /// <summary>
        /// Each phase's three status displays share one ValueChanged handler, and Started/Executed
        /// LEDs share another.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelviVex.Hmi.Screens.NewElectrodeSpeedTest));
            resources.ApplyResources(this.customLabel15, "customLabel15");
            this.customLabel15.Name = "customLabel15";
            this.customLabel15.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblGT1Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lblGT1Name, "lblGT1Name");
            this.lblGT1Name.Name = "lblGT1Name";
            this.lblGT1Name.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblGT1Name.Click += new System.EventHandler(lblGT1Name_Click);
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Name = "label15";
            resources.ApplyResources(this.label20, "label20");
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Name = "label20";
            this.xtraTabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPage4.Controls.Add(this.tabFRTest);
            this.xtraTabPage4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xtraTabPage4.Image = null;
            this.xtraTabPage4.ImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(this.xtraTabPage4, "xtraTabPage4");
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.ShowCloseButton = true;
            this.xtraTabPage4.ThemesEnabled = false;
            resources.ApplyResources(this.tabFRTest, "tabFRTest");
            this.tabFRTest.Controls.Add(this.tabExecution);
            this.tabFRTest.Controls.Add(this.tabAnalysis);
            this.tabFRTest.Name = "tabFRTest";
            this.tabFRTest.TabPanelBackColor = System.Drawing.SystemColors.ControlLight;
            this.tabFRTest.TabStyle = typeof(Syncfusion.Windows.Forms.Tools.TabRendererDockingWhidbey);
            this.tabFRTest.SelectedIndexChanged += new System.EventHandler(this.tabControlTest_SelectedPageChanged);
            
            //
            // tabExecution
            this.tabExecution.Controls.Add(this.customGroupBox10);
            this.tabExecution.Controls.Add(this.pnlFRTSetUp);
            this.tabExecution.Image = null;
            this.tabExecution.ImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(this.tabExecution, "tabExecution");
            this.tabExecution.Name = "tabExecution";
            this.tabExecution.ShowCloseButton = true;
            this.tabExecution.ThemesEnabled = false;
            //
            // customGroupBox10
            //
            resources.ApplyResources(this.customGroupBox10, "customGroupBox10");
            this.customGroupBox10.Controls.Add(this.btnFRTZoomV);
            this.customGroupBox10.Controls.Add(this.btnFRTZoomH);
            this.customGroupBox10.Controls.Add(this.ckbFRTRegOut1);
            this.customGroupBox10.Controls.Add(this.ckbFRTRegOut3);
            this.customGroupBox10.Controls.Add(this.ckbFRTRegOut2);
            this.customGroupBox10.Controls.Add(this.lblFRTFastRaise);
            this.customGroupBox10.Controls.Add(this.customLabel6);
            this.customGroupBox10.Controls.Add(this.ckbFRTElectrodePos1);
            this.customGroupBox10.Controls.Add(this.ckbFRTElectrodePos3);
            this.customGroupBox10.Controls.Add(this.ckbFRTElectrodePos2);
            this.customGroupBox10.Controls.Add(this.lblFRTElectrodePosition);
            this.customGroupBox10.Controls.Add(this.customLabel7);
            this.customGroupBox10.Controls.Add(this.ckbFRTElectrodeSpeed1);
            this.customGroupBox10.Controls.Add(this.ckbFRTElectrodeSpeed3);
            this.customGroupBox10.Controls.Add(this.ckbFRTElectrodeSpeed2);
            this.customGroupBox10.Controls.Add(this.lblFRTElectrodeSpeed);
            this.customGroupBox10.Controls.Add(this.customLabel9);
            this.customGroupBox10.Controls.Add(this.btnFRTUnzoomAll);
            this.customGroupBox10.Controls.Add(this.btnFRTUnzoom);
            this.customGroupBox10.Controls.Add(this.btnFRTScaling);
            this.customGroupBox10.Controls.Add(this.graphFastRaiseTestRT);
            this.customGroupBox10.Name = "customGroupBox10";
            this.customGroupBox10.TitleHeight = 18;
            // 
            // btnFRTZoomV
            // 
            resources.ApplyResources(this.btnFRTZoomV, "btnFRTZoomV");
            this.btnFRTZoomV.ButtonType = SelviVex.Widgets.ButtonType.ZoomOut;
            this.btnFRTZoomV.Name = "btnFRTZoomV";
            this.btnFRTZoomV.StyleSize = 1.3F;
            this.btnFRTZoomV.VisualStyle = SelviVex.Widgets.ButtonStyle.Transparent;
            this.btnFRTZoomV.Click += new System.EventHandler(this.btnFRTZoomV_Click);
            // 
            // btnFRTZoomH
            // 
            resources.ApplyResources(this.btnFRTZoomH, "btnFRTZoomH");
            this.btnFRTZoomH.ButtonType = SelviVex.Widgets.ButtonType.ZoomOut;
            this.btnFRTZoomH.Name = "btnFRTZoomH";
            this.btnFRTZoomH.StyleSize = 1.3F;
            this.btnFRTZoomH.VisualStyle = SelviVex.Widgets.ButtonStyle.Transparent;
            this.btnFRTZoomH.Click += new System.EventHandler(this.btnFRTZoomH_Click);
            //
            // ckbFRTRegOut1
            //
            resources.ApplyResources(this.ckbFRTRegOut1, "ckbFRTRegOut1");
            this.ckbFRTRegOut1.BackColor = System.Drawing.Color.Transparent;
            this.ckbFRTRegOut1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFRTRegOut1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbFRTRegOut1.ForeColor = System.Drawing.Color.SteelBlue;
            this.ckbFRTRegOut1.Name = "ckbFRTRegOut1";
            this.ckbFRTRegOut1.Tag = "RegOutputs.FastRaisePhase1";
            this.ckbFRTRegOut1.UseVisualStyleBackColor = false;
            this.ckbFRTRegOut1.CheckedChanged += new System.EventHandler(this.ckbFRTRegOut1_CheckedChanged);
            //
            // ckbFRTRegOut3
            //
            resources.ApplyResources(this.ckbFRTRegOut3, "ckbFRTRegOut3");
            this.ckbFRTRegOut3.BackColor = System.Drawing.Color.Transparent;
            this.ckbFRTRegOut3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFRTRegOut3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbFRTRegOut3.ForeColor = System.Drawing.Color.OliveDrab;
            this.ckbFRTRegOut3.Name = "ckbFRTRegOut3";
            this.ckbFRTRegOut3.Tag = "RegOutputs.FastRaisePhase3";
            this.ckbFRTRegOut3.UseVisualStyleBackColor = false;
            this.ckbFRTRegOut3.CheckedChanged += new System.EventHandler(this.ckbFRTRegOut3_CheckedChanged);
            //
            // ckbFRTRegOut2
            //
            resources.ApplyResources(this.ckbFRTRegOut2, "ckbFRTRegOut2");
            this.ckbFRTRegOut2.BackColor = System.Drawing.Color.Transparent;
            this.ckbFRTRegOut2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFRTRegOut2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbFRTRegOut2.ForeColor = System.Drawing.Color.OrangeRed;
            this.ckbFRTRegOut2.Name = "ckbFRTRegOut2";
            this.ckbFRTRegOut2.Tag = "RegOutputs.FastRaisePhase2";
            this.ckbFRTRegOut2.UseVisualStyleBackColor = false;
            this.ckbFRTRegOut2.CheckedChanged += new System.EventHandler(this.ckbFRTRegOut2_CheckedChanged);
            //
            // lblFRTFastRaise
            //
            resources.ApplyResources(this.lblFRTFastRaise, "lblFRTFastRaise");
            this.lblFRTFastRaise.BackColor = System.Drawing.Color.Transparent;
            this.lblFRTFastRaise.ForeColor = System.Drawing.Color.Black;
            this.lblFRTFastRaise.Name = "lblFRTFastRaise";
            //
            // customLabel6
            //
            this.customLabel6.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.customLabel6, "customLabel6");
            this.customLabel6.Name = "customLabel6";
            this.customLabel6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            //
            // ckbFRTElectrodePos1
            //
            resources.ApplyResources(this.ckbFRTElectrodePos1, "ckbFRTElectrodePos1");
            this.ckbFRTElectrodePos1.BackColor = System.Drawing.Color.Transparent;
            this.ckbFRTElectrodePos1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFRTElectrodePos1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbFRTElectrodePos1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckbFRTElectrodePos1.Name = "ckbFRTElectrodePos1";
            this.ckbFRTElectrodePos1.Tag = "PhysicalFrame.ElectrodePosition1";
            this.ckbFRTElectrodePos1.UseVisualStyleBackColor = false;
            this.ckbFRTElectrodePos1.CheckedChanged += new System.EventHandler(this.ckbFRTElectrodePos1_CheckedChanged);
            //
            // ckbFRTElectrodePos3
            //
            resources.ApplyResources(this.ckbFRTElectrodePos3, "ckbFRTElectrodePos3");
            this.ckbFRTElectrodePos3.BackColor = System.Drawing.Color.Transparent;
            this.ckbFRTElectrodePos3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFRTElectrodePos3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbFRTElectrodePos3.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.ckbFRTElectrodePos3.Name = "ckbFRTElectrodePos3";
            this.ckbFRTElectrodePos3.Tag = "PhysicalFrame.ElectrodePosition3";
            this.ckbFRTElectrodePos3.UseVisualStyleBackColor = false;
            this.ckbFRTElectrodePos3.CheckedChanged += new System.EventHandler(this.ckbFRTElectrodePos3_CheckedChanged);
            //
            // ckbFRTElectrodePos2
            //
            resources.ApplyResources(this.ckbFRTElectrodePos2, "ckbFRTElectrodePos2");
            this.ckbFRTElectrodePos2.BackColor = System.Drawing.Color.Transparent;
            this.ckbFRTElectrodePos2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFRTElectrodePos2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbFRTElectrodePos2.ForeColor = System.Drawing.Color.IndianRed;
            this.ckbFRTElectrodePos2.Name = "ckbFRTElectrodePos2";
            this.ckbFRTElectrodePos2.Tag = "PhysicalFrame.ElectrodePosition2";
            this.ckbFRTElectrodePos2.UseVisualStyleBackColor = false;
            this.ckbFRTElectrodePos2.CheckedChanged += new System.EventHandler(this.ckbFRTElectrodePos2_CheckedChanged);
            //
            // lblFRTElectrodePosition
            //
            resources.ApplyResources(this.lblFRTElectrodePosition, "lblFRTElectrodePosition");
            this.lblFRTElectrodePosition.BackColor = System.Drawing.Color.Transparent;
            this.lblFRTElectrodePosition.ForeColor = System.Drawing.Color.Black;
            this.lblFRTElectrodePosition.Name = "lblFRTElectrodePosition";
            //
            // customLabel7
            //
            this.customLabel7.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.customLabel7, "customLabel7");
            this.customLabel7.Name = "customLabel7";
            this.customLabel7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            //
            // ckbFRTElectrodeSpeed1
            //
            resources.ApplyResources(this.ckbFRTElectrodeSpeed1, "ckbFRTElectrodeSpeed1");
            this.ckbFRTElectrodeSpeed1.BackColor = System.Drawing.Color.Transparent;
            this.ckbFRTElectrodeSpeed1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFRTElectrodeSpeed1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbFRTElectrodeSpeed1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbFRTElectrodeSpeed1.Name = "ckbFRTElectrodeSpeed1";
            this.ckbFRTElectrodeSpeed1.Tag = "PhysicalFrame.ElectrodeSpeed1";
            this.ckbFRTElectrodeSpeed1.UseVisualStyleBackColor = false;
            this.ckbFRTElectrodeSpeed1.CheckedChanged += new System.EventHandler(this.ckbFRTElectrodeSpeed1_CheckedChanged);
            //
            // ckbFRTElectrodeSpeed3
            //
            resources.ApplyResources(this.ckbFRTElectrodeSpeed3, "ckbFRTElectrodeSpeed3");
            this.ckbFRTElectrodeSpeed3.BackColor = System.Drawing.Color.Transparent;
            this.ckbFRTElectrodeSpeed3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFRTElectrodeSpeed3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbFRTElectrodeSpeed3.ForeColor = System.Drawing.Color.Green;
            this.ckbFRTElectrodeSpeed3.Name = "ckbFRTElectrodeSpeed3";
            this.ckbFRTElectrodeSpeed3.Tag = "PhysicalFrame.ElectrodeSpeed3";
            this.ckbFRTElectrodeSpeed3.UseVisualStyleBackColor = false;
            this.ckbFRTElectrodeSpeed3.CheckedChanged += new System.EventHandler(this.ckbFRTElectrodeSpeed3_CheckedChanged);
            //
            // ckbFRTElectrodeSpeed2
            //
            resources.ApplyResources(this.ckbFRTElectrodeSpeed2, "ckbFRTElectrodeSpeed2");
            this.ckbFRTElectrodeSpeed2.BackColor = System.Drawing.Color.Transparent;
            this.ckbFRTElectrodeSpeed2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFRTElectrodeSpeed2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbFRTElectrodeSpeed2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbFRTElectrodeSpeed2.Name = "ckbFRTElectrodeSpeed2";
            this.ckbFRTElectrodeSpeed2.Tag = "PhysicalFrame.ElectrodeSpeed2";
            this.ckbFRTElectrodeSpeed2.UseVisualStyleBackColor = false;
            this.ckbFRTElectrodeSpeed2.CheckedChanged += new System.EventHandler(this.ckbFRTElectrodeSpeed2_CheckedChanged);
            //
            // lblFRTElectrodeSpeed
            //
            resources.ApplyResources(this.lblFRTElectrodeSpeed, "lblFRTElectrodeSpeed");
            this.lblFRTElectrodeSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblFRTElectrodeSpeed.ForeColor = System.Drawing.Color.Black;
            this.lblFRTElectrodeSpeed.Name = "lblFRTElectrodeSpeed";
            //
            // customLabel9
            //
            this.customLabel9.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.customLabel9, "customLabel9");
            this.customLabel9.Name = "customLabel9";
            this.customLabel9.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnFRTUnzoomAll
            // 
            resources.ApplyResources(this.btnFRTUnzoomAll, "btnFRTUnzoomAll");
            this.btnFRTUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.ZoomOut;
            this.btnFRTUnzoomAll.Name = "btnFRTUnzoomAll";
            this.btnFRTUnzoomAll.StyleSize = 1.3F;
            this.btnFRTUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Transparent;
            this.btnFRTUnzoomAll.Click += new System.EventHandler(this.btnFRTUnzoomAll_Click);
            // 
            // btnFRTUnzoom
            // 
            resources.ApplyResources(this.btnFRTUnzoom, "btnFRTUnzoom");
            this.btnFRTUnzoom.ButtonType = SelviVex.Widgets.ButtonType.ZoomOut;
            this.btnFRTUnzoom.Name = "btnFRTUnzoom";
            this.btnFRTUnzoom.StyleSize = 1.3F;
            this.btnFRTUnzoom.VisualStyle = SelviVex.Widgets.ButtonStyle.Transparent;
            this.btnFRTUnzoom.Click += new System.EventHandler(this.btnFRTUnzoom_Click);
            // 
            // btnFRTScaling
            // 
            resources.ApplyResources(this.btnFRTScaling, "btnFRTScaling");
            this.btnFRTScaling.ButtonType = SelviVex.Widgets.ButtonType.Scaling;
            this.btnFRTScaling.Name = "btnFRTScaling";
            this.btnFRTScaling.StyleSize = 1.25F;
            this.btnFRTScaling.VisualStyle = SelviVex.Widgets.ButtonStyle.Transparent;
            this.btnFRTScaling.Click += new System.EventHandler(this.btnFRTScaling_Click);
            // 
            // graphFastRaiseTestRT
            // 
            resources.ApplyResources(this.graphFastRaiseTestRT, "graphFastRaiseTestRT");
            this.graphFastRaiseTestRT.ClickZoom = true;
            this.graphFastRaiseTestRT.IsXYColorBlur = false;
            this.graphFastRaiseTestRT.MaxUserCurvePts = 2147483647;
            this.graphFastRaiseTestRT.Name = "graphFastRaiseTestRT";
            this.graphFastRaiseTestRT.NumberOfBins = 50;
            this.graphFastRaiseTestRT.PointDateFormat = "h:mm:ss.fff tt";
            this.graphFastRaiseTestRT.PointValueFormat = "0.####";
            this.graphFastRaiseTestRT.ShowCreateEvent = true;
            this.graphFastRaiseTestRT.ShowCurvesColorStamp = true;
            this.graphFastRaiseTestRT.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol12;
            this.graphFastRaiseTestRT.XHistogramNBins = -1;
            this.graphFastRaiseTestRT.XHistogramVisible = false;
            this.graphFastRaiseTestRT.Y2Axis2ScaleMax = 1;
            this.graphFastRaiseTestRT.Y2AxisName = "Fast Raise";
            this.graphFastRaiseTestRT.YAxis2ScaleAuto = false;
            this.graphFastRaiseTestRT.YAxis2ScaleMax = 1;
            this.graphFastRaiseTestRT.YAxisScaleAuto = false;
            this.graphFastRaiseTestRT.YAxisScaleMax = 1;
            this.graphFastRaiseTestRT.YHistogramNBins = -1;
            this.graphFastRaiseTestRT.YHistogramVisible = false;
            this.graphFastRaiseTestRT.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphFastRaiseTestRT.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphFastRaiseTestRT.ZColorAxisVisible = false;
            this.graphFastRaiseTestRT.ZHistogramNBins = -1;
            this.graphFastRaiseTestRT.ZHistogramVisible = false;
            this.graphFastRaiseTestRT.RulerEventCreated += new SelviVex.Widgets.CreateEventHandler(this.graphSpeedTestRT_RulerEventCreated);
            this.graphFastRaiseTestRT.ZoomStackChanged += new System.EventHandler(this.graphFastRaiseTestRT_ZoomStackChanged);
            // 
            // pnlFRTSetUp
            // 
            this.pnlFRTSetUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFRTSetUp.Controls.Add(this.label39);
            this.pnlFRTSetUp.Controls.Add(this.lblFRTElectrodeStatusPh3);
            this.pnlFRTSetUp.Controls.Add(this.lblFRTElectrodeStatusPh2);
            this.pnlFRTSetUp.Controls.Add(this.lblFRTElectrodeStatusPh1);
            this.pnlFRTSetUp.Controls.Add(this.tbFRTTest);
            this.pnlFRTSetUp.Controls.Add(this.dplyFRTElectrodeStatusPh3);
            this.pnlFRTSetUp.Controls.Add(this.dplyFRTElectrodeStatusPh2);
            this.pnlFRTSetUp.Controls.Add(this.dplyFRTElectrodeStatusPh1);
            this.pnlFRTSetUp.Controls.Add(this.dplyFRTRegOutPh1);
            this.pnlFRTSetUp.Controls.Add(this.dplyFRTRegOutPh3);
            this.pnlFRTSetUp.Controls.Add(this.dplyFRTRegOutPh2);
            this.pnlFRTSetUp.Controls.Add(this.dplyFRTElectrodeSeedPh1);
            this.pnlFRTSetUp.Controls.Add(this.dplyFRTElectrodeSeedPh3);
            this.pnlFRTSetUp.Controls.Add(this.dplyFRTElectrodeSeedPh2);
            this.pnlFRTSetUp.Controls.Add(this.dplyFRTElectrodePositionPh1);
            this.pnlFRTSetUp.Controls.Add(this.dplyFRTElectrodePositionPh3);
            this.pnlFRTSetUp.Controls.Add(this.dplyFRTElectrodePositionPh2);
            this.pnlFRTSetUp.Controls.Add(this.label120);
            this.pnlFRTSetUp.Controls.Add(this.label121);
            this.pnlFRTSetUp.Controls.Add(this.label122);
            this.pnlFRTSetUp.Controls.Add(this.label123);
            this.pnlFRTSetUp.Controls.Add(this.lblFRTElectrodePositionPh1);
            this.pnlFRTSetUp.Controls.Add(this.lblFRTElectrodePositionPh2);
            this.pnlFRTSetUp.Controls.Add(this.lblFRTElectrodePositionPh3);
            this.pnlFRTSetUp.Controls.Add(this.pnlFRTConfig);
            this.pnlFRTSetUp.Controls.Add(this.pnlFRTPermissives);
            resources.ApplyResources(this.pnlFRTSetUp, "pnlFRTSetUp");
            this.pnlFRTSetUp.Name = "pnlFRTSetUp";
            // 
            // label39
            // 
            this.label39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label39.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label39.ForeColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // lblFRTElectrodeStatusPh3
            // 
            resources.ApplyResources(this.lblFRTElectrodeStatusPh3, "lblFRTElectrodeStatusPh3");
            this.lblFRTElectrodeStatusPh3.BackColor = System.Drawing.Color.Transparent;
            this.lblFRTElectrodeStatusPh3.ForeColor = System.Drawing.Color.Green;
            this.lblFRTElectrodeStatusPh3.Name = "lblFRTElectrodeStatusPh3";
            // 
            // lblFRTElectrodeStatusPh2
            // 
            resources.ApplyResources(this.lblFRTElectrodeStatusPh2, "lblFRTElectrodeStatusPh2");
            this.lblFRTElectrodeStatusPh2.BackColor = System.Drawing.Color.Transparent;
            this.lblFRTElectrodeStatusPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblFRTElectrodeStatusPh2.Name = "lblFRTElectrodeStatusPh2";
            // 
            // lblFRTElectrodeStatusPh1
            // 
            resources.ApplyResources(this.lblFRTElectrodeStatusPh1, "lblFRTElectrodeStatusPh1");
            this.lblFRTElectrodeStatusPh1.BackColor = System.Drawing.Color.Transparent;
            this.lblFRTElectrodeStatusPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblFRTElectrodeStatusPh1.Name = "lblFRTElectrodeStatusPh1";
            // 
            // tbFRTTest
            // 
            resources.ApplyResources(this.tbFRTTest, "tbFRTTest");
            this.tbFRTTest.BackColor = System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(236)), ((byte)(236)));
            this.tbFRTTest.Name = "tbFRTTest";
            this.tbFRTTest.Title = "";
            this.tbFRTTest.ImportButtonPressed += new System.EventHandler(this.tbFRTTest_ImportButtonPressed);
            // 
            // dplyFRTElectrodeStatusPh3
            // 
            this.dplyFRTElectrodeStatusPh3.DataSourcePath = "RegStatus.ElectrodePhase3";
            resources.ApplyResources(this.dplyFRTElectrodeStatusPh3, "dplyFRTElectrodeStatusPh3");
            this.dplyFRTElectrodeStatusPh3.Name = "dplyFRTElectrodeStatusPh3";
            this.dplyFRTElectrodeStatusPh3.ValueChanged += new System.EventHandler(this.dplyFastRaiseTestValveStatusPh1_ValueChanged);
            // 
            // dplyFRTElectrodeStatusPh2
            // 
            this.dplyFRTElectrodeStatusPh2.DataSourcePath = "RegStatus.ElectrodePhase2";
            resources.ApplyResources(this.dplyFRTElectrodeStatusPh2, "dplyFRTElectrodeStatusPh2");
            this.dplyFRTElectrodeStatusPh2.Name = "dplyFRTElectrodeStatusPh2";
            this.dplyFRTElectrodeStatusPh2.ValueChanged += new System.EventHandler(this.dplyFastRaiseTestValveStatusPh1_ValueChanged);
            // 
            // dplyFRTElectrodeStatusPh1
            // 
            this.dplyFRTElectrodeStatusPh1.DataSourcePath = "RegStatus.ElectrodePhase1";
            resources.ApplyResources(this.dplyFRTElectrodeStatusPh1, "dplyFRTElectrodeStatusPh1");
            this.dplyFRTElectrodeStatusPh1.Name = "dplyFRTElectrodeStatusPh1";
            this.dplyFRTElectrodeStatusPh1.ValueChanged += new System.EventHandler(this.dplyFastRaiseTestValveStatusPh1_ValueChanged);
            // 
            // dplyFRTRegOutPh1
            // 
            this.dplyFRTRegOutPh1.DataSourcePath = "RegOutputs.RegulatorOutPhase1";
            this.dplyFRTRegOutPh1.Format = "0.0";
            resources.ApplyResources(this.dplyFRTRegOutPh1, "dplyFRTRegOutPh1");
            this.dplyFRTRegOutPh1.Name = "dplyFRTRegOutPh1";
            this.dplyFRTRegOutPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyFRTRegOutPh1.Smooth = true;
            // 
            // dplyFRTRegOutPh3
            // 
            this.dplyFRTRegOutPh3.DataSourcePath = "RegOutputs.RegulatorOutPhase3";
            this.dplyFRTRegOutPh3.Format = "0.0";
            resources.ApplyResources(this.dplyFRTRegOutPh3, "dplyFRTRegOutPh3");
            this.dplyFRTRegOutPh3.Name = "dplyFRTRegOutPh3";
            this.dplyFRTRegOutPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyFRTRegOutPh3.Smooth = true;
            // 
            // dplyFRTRegOutPh2
            // 
            this.dplyFRTRegOutPh2.DataSourcePath = "RegOutputs.RegulatorOutPhase2";
            this.dplyFRTRegOutPh2.Format = "0.0";
            resources.ApplyResources(this.dplyFRTRegOutPh2, "dplyFRTRegOutPh2");
            this.dplyFRTRegOutPh2.Name = "dplyFRTRegOutPh2";
            this.dplyFRTRegOutPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyFRTRegOutPh2.Smooth = true;
            // 
            // dplyFRTElectrodeSeedPh1
            // 
            this.dplyFRTElectrodeSeedPh1.DataSourcePath = "PhysicalFrame.ElectrodeSpeed1";
            this.dplyFRTElectrodeSeedPh1.Format = "0.0";
            resources.ApplyResources(this.dplyFRTElectrodeSeedPh1, "dplyFRTElectrodeSeedPh1");
            this.dplyFRTElectrodeSeedPh1.Name = "dplyFRTElectrodeSeedPh1";
            this.dplyFRTElectrodeSeedPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyFRTElectrodeSeedPh1.Smooth = true;
            // 
            // dplyFRTElectrodeSeedPh3
            // 
            this.dplyFRTElectrodeSeedPh3.DataSourcePath = "PhysicalFrame.ElectrodeSpeed3";
            this.dplyFRTElectrodeSeedPh3.Format = "0.0";
            resources.ApplyResources(this.dplyFRTElectrodeSeedPh3, "dplyFRTElectrodeSeedPh3");
            this.dplyFRTElectrodeSeedPh3.Name = "dplyFRTElectrodeSeedPh3";
            this.dplyFRTElectrodeSeedPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyFRTElectrodeSeedPh3.Smooth = true;
            // 
            // dplyFRTElectrodeSeedPh2
            // 
            this.dplyFRTElectrodeSeedPh2.DataSourcePath = "PhysicalFrame.ElectrodeSpeed2";
            this.dplyFRTElectrodeSeedPh2.Format = "0.0";
            resources.ApplyResources(this.dplyFRTElectrodeSeedPh2, "dplyFRTElectrodeSeedPh2");
            this.dplyFRTElectrodeSeedPh2.Name = "dplyFRTElectrodeSeedPh2";
            this.dplyFRTElectrodeSeedPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyFRTElectrodeSeedPh2.Smooth = true;
            // 
            // dplyFRTElectrodePositionPh1
            // 
            this.dplyFRTElectrodePositionPh1.DataSourcePath = "PhysicalFrame.ElectrodePosition1";
            this.dplyFRTElectrodePositionPh1.Format = "0.0";
            resources.ApplyResources(this.dplyFRTElectrodePositionPh1, "dplyFRTElectrodePositionPh1");
            this.dplyFRTElectrodePositionPh1.Name = "dplyFRTElectrodePositionPh1";
            this.dplyFRTElectrodePositionPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyFRTElectrodePositionPh1.Smooth = true;
            // 
            // dplyFRTElectrodePositionPh3
            // 
            this.dplyFRTElectrodePositionPh3.DataSourcePath = "PhysicalFrame.ElectrodePosition3";
            this.dplyFRTElectrodePositionPh3.Format = "0.0";
            resources.ApplyResources(this.dplyFRTElectrodePositionPh3, "dplyFRTElectrodePositionPh3");
            this.dplyFRTElectrodePositionPh3.Name = "dplyFRTElectrodePositionPh3";
            this.dplyFRTElectrodePositionPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyFRTElectrodePositionPh3.Smooth = true;
            // 
            // dplyFRTElectrodePositionPh2
            // 
            this.dplyFRTElectrodePositionPh2.DataSourcePath = "PhysicalFrame.ElectrodePosition2";
            this.dplyFRTElectrodePositionPh2.Format = "0.0";
            resources.ApplyResources(this.dplyFRTElectrodePositionPh2, "dplyFRTElectrodePositionPh2");
            this.dplyFRTElectrodePositionPh2.Name = "dplyFRTElectrodePositionPh2";
            this.dplyFRTElectrodePositionPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyFRTElectrodePositionPh2.Smooth = true;
            // 
            // label120
            // 
            resources.ApplyResources(this.label120, "label120");
            this.label120.BackColor = System.Drawing.Color.Transparent;
            this.label120.ForeColor = System.Drawing.Color.Black;
            this.label120.Name = "label120";
            // 
            // label121
            // 
            resources.ApplyResources(this.label121, "label121");
            this.label121.BackColor = System.Drawing.Color.Transparent;
            this.label121.ForeColor = System.Drawing.Color.Black;
            this.label121.Name = "label121";
            // 
            // label122
            // 
            resources.ApplyResources(this.label122, "label122");
            this.label122.BackColor = System.Drawing.Color.Transparent;
            this.label122.ForeColor = System.Drawing.Color.Black;
            this.label122.Name = "label122";
            // 
            // label123
            // 
            resources.ApplyResources(this.label123, "label123");
            this.label123.BackColor = System.Drawing.Color.Transparent;
            this.label123.ForeColor = System.Drawing.Color.Black;
            this.label123.Name = "label123";
            // 
            // lblFRTElectrodePositionPh1
            // 
            resources.ApplyResources(this.lblFRTElectrodePositionPh1, "lblFRTElectrodePositionPh1");
            this.lblFRTElectrodePositionPh1.BackColor = System.Drawing.Color.Transparent;
            this.lblFRTElectrodePositionPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblFRTElectrodePositionPh1.Name = "lblFRTElectrodePositionPh1";
            // 
            // lblFRTElectrodePositionPh2
            // 
            resources.ApplyResources(this.lblFRTElectrodePositionPh2, "lblFRTElectrodePositionPh2");
            this.lblFRTElectrodePositionPh2.BackColor = System.Drawing.Color.Transparent;
            this.lblFRTElectrodePositionPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblFRTElectrodePositionPh2.Name = "lblFRTElectrodePositionPh2";
            // 
            // lblFRTElectrodePositionPh3
            // 
            resources.ApplyResources(this.lblFRTElectrodePositionPh3, "lblFRTElectrodePositionPh3");
            this.lblFRTElectrodePositionPh3.BackColor = System.Drawing.Color.Transparent;
            this.lblFRTElectrodePositionPh3.ForeColor = System.Drawing.Color.Green;
            this.lblFRTElectrodePositionPh3.Name = "lblFRTElectrodePositionPh3";
            // 
            // pnlFRTConfig
            // 
            this.pnlFRTConfig.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlFRTConfig.Controls.Add(this.btnFRTTimeOn);
            this.pnlFRTConfig.Controls.Add(this.btnFRTMaxPos);
            this.pnlFRTConfig.Controls.Add(this.btnFRTMinPos);
            this.pnlFRTConfig.Controls.Add(this.label127);
            this.pnlFRTConfig.Controls.Add(this.ledFRTPermissivePh3);
            this.pnlFRTConfig.Controls.Add(this.ledFRTPermissivePh2);
            this.pnlFRTConfig.Controls.Add(this.ledFRTPermissivePh1);
            this.pnlFRTConfig.Controls.Add(this.numericDisplay42);
            this.pnlFRTConfig.Controls.Add(this.ledFRTIdAbortedPh3);
            this.pnlFRTConfig.Controls.Add(this.ledFRTIdFailedPh3);
            this.pnlFRTConfig.Controls.Add(this.ledFRTIdSucceededPh3);
            this.pnlFRTConfig.Controls.Add(this.ledFRTIdExecutedPh3);
            this.pnlFRTConfig.Controls.Add(this.ledFRTIdStartedPh3);
            this.pnlFRTConfig.Controls.Add(this.ledFRTIdAbortedPh2);
            this.pnlFRTConfig.Controls.Add(this.ledFRTIdFailedPh2);
            this.pnlFRTConfig.Controls.Add(this.ledFRTIdSucceededPh2);
            this.pnlFRTConfig.Controls.Add(this.ledFRTIdExecutedPh2);
            this.pnlFRTConfig.Controls.Add(this.ledFRTIdStartedPh2);
            this.pnlFRTConfig.Controls.Add(this.ledFRTIdAbortedPh1);
            this.pnlFRTConfig.Controls.Add(this.ledFRTIdFailedPh1);
            this.pnlFRTConfig.Controls.Add(this.ledFRTIdSucceededPh1);
            this.pnlFRTConfig.Controls.Add(this.ledFRTIdExecutedPh1);
            this.pnlFRTConfig.Controls.Add(this.ledFRTIdStartedPh1);
            this.pnlFRTConfig.Controls.Add(this.label128);
            this.pnlFRTConfig.Controls.Add(this.ckbFastRaiseTestForPh3);
            this.pnlFRTConfig.Controls.Add(this.ckbFastRaiseTestForPh2);
            this.pnlFRTConfig.Controls.Add(this.ckbFastRaiseTestForPh1);
            this.pnlFRTConfig.Controls.Add(this.label133);
            this.pnlFRTConfig.Controls.Add(this.label134);
            this.pnlFRTConfig.Controls.Add(this.label137);
            this.pnlFRTConfig.Controls.Add(this.label138);
            this.pnlFRTConfig.Controls.Add(this.label139);
            this.pnlFRTConfig.Controls.Add(this.btnFRTStart);
            this.pnlFRTConfig.Controls.Add(this.btnFRTStop);
            resources.ApplyResources(this.pnlFRTConfig, "pnlFRTConfig");
            this.pnlFRTConfig.Name = "pnlFRTConfig";
            // 
            // btnFRTTimeOn
            // 
            this.btnFRTTimeOn.DataSourcePath = "Edit.FastRaiseTest.TimeOn";
            this.btnFRTTimeOn.Format = "0";
            resources.ApplyResources(this.btnFRTTimeOn, "btnFRTTimeOn");
            this.btnFRTTimeOn.Name = "btnFRTTimeOn";
            this.btnFRTTimeOn.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnFRTTimeOn.ValueChangedUI += new System.EventHandler(this.DataInputFRT_ValueChangedUI);
            // 
            // btnFRTMaxPos
            // 
            this.btnFRTMaxPos.DataSourcePath = "Edit.FastRaiseTest.MaxPosition";
            resources.ApplyResources(this.btnFRTMaxPos, "btnFRTMaxPos");
            this.btnFRTMaxPos.MaxValue = "10000";
            this.btnFRTMaxPos.MinValue = "-10000";
            this.btnFRTMaxPos.Name = "btnFRTMaxPos";
            this.btnFRTMaxPos.ValueChanged += new System.EventHandler(this.btnFRTMaxPos_ValueChanged);
            this.btnFRTMaxPos.ValueChangedUI += new System.EventHandler(this.btnFRTMaxPos_ValueChangedUI);
            // 
            // btnFRTMinPos
            // 
            this.btnFRTMinPos.DataSourcePath = "Edit.FastRaiseTest.MinPosition";
            resources.ApplyResources(this.btnFRTMinPos, "btnFRTMinPos");
            this.btnFRTMinPos.MaxValue = "10000";
            this.btnFRTMinPos.MinValue = "-10000";
            this.btnFRTMinPos.Name = "btnFRTMinPos";
            this.btnFRTMinPos.ValueChanged += new System.EventHandler(this.btnFRTMinPos_ValueChanged);
            this.btnFRTMinPos.ValueChangedUI += new System.EventHandler(this.btnFRTMinPos_ValueChangedUI);
            // 
            // label127
            // 
            resources.ApplyResources(this.label127, "label127");
            this.label127.ForeColor = System.Drawing.Color.Black;
            this.label127.Name = "label127";
            // 
            // ledFRTPermissivePh3
            // 
            this.ledFRTPermissivePh3.LedColor = SelviVex.Widgets.LedColor.Gray;
            resources.ApplyResources(this.ledFRTPermissivePh3, "ledFRTPermissivePh3");
            this.ledFRTPermissivePh3.Name = "ledFRTPermissivePh3";
            this.ledFRTPermissivePh3.Tag = "3";
            this.ledFRTPermissivePh3.ValueChanged += new System.EventHandler(this.ledFRTPermissivePh_ValueChanged);
            this.ledFRTPermissivePh3.Click += new System.EventHandler(this.ledFRTPermissivePh_Click);
            // 
            // ledFRTPermissivePh2
            // 
            this.ledFRTPermissivePh2.LedColor = SelviVex.Widgets.LedColor.Gray;
            resources.ApplyResources(this.ledFRTPermissivePh2, "ledFRTPermissivePh2");
            this.ledFRTPermissivePh2.Name = "ledFRTPermissivePh2";
            this.ledFRTPermissivePh2.Tag = "2";
            this.ledFRTPermissivePh2.ValueChanged += new System.EventHandler(this.ledFRTPermissivePh_ValueChanged);
            this.ledFRTPermissivePh2.Click += new System.EventHandler(this.ledFRTPermissivePh_Click);
            // 
            // ledFRTPermissivePh1
            // 
            this.ledFRTPermissivePh1.LedColor = SelviVex.Widgets.LedColor.Gray;
            resources.ApplyResources(this.ledFRTPermissivePh1, "ledFRTPermissivePh1");
            this.ledFRTPermissivePh1.Name = "ledFRTPermissivePh1";
            this.ledFRTPermissivePh1.Tag = "1";
            this.ledFRTPermissivePh1.ValueChanged += new System.EventHandler(this.ledFRTPermissivePh_ValueChanged);
            this.ledFRTPermissivePh1.Click += new System.EventHandler(this.ledFRTPermissivePh_Click);
            // 
            // numericDisplay42
            // 
            this.numericDisplay42.DataSourcePath = "CaveInBreakpoints.CommandIdentifier";
            this.numericDisplay42.Format = "0";
            resources.ApplyResources(this.numericDisplay42, "numericDisplay42");
            this.numericDisplay42.Name = "numericDisplay42";
            this.numericDisplay42.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // ledFRTIdAbortedPh3
            // 
            this.ledFRTIdAbortedPh3.DataSourcePath = "RegStatus.IdAbortedPhase3";
            this.ledFRTIdAbortedPh3.LedColor = SelviVex.Widgets.LedColor.Yellow;
            resources.ApplyResources(this.ledFRTIdAbortedPh3, "ledFRTIdAbortedPh3");
            this.ledFRTIdAbortedPh3.Name = "ledFRTIdAbortedPh3";
            this.ledFRTIdAbortedPh3.ValueChanged += new System.EventHandler(this.dhFRTIdSucceeded_ValueChanged);
            // 
            // ledFRTIdFailedPh3
            // 
            this.ledFRTIdFailedPh3.DataSourcePath = "RegStatus.IdFailedPhase3";
            this.ledFRTIdFailedPh3.LedColor = SelviVex.Widgets.LedColor.Red;
            resources.ApplyResources(this.ledFRTIdFailedPh3, "ledFRTIdFailedPh3");
            this.ledFRTIdFailedPh3.Name = "ledFRTIdFailedPh3";
            this.ledFRTIdFailedPh3.ValueChanged += new System.EventHandler(this.dhFRTIdSucceeded_ValueChanged);
            // 
            // ledFRTIdSucceededPh3
            // 
            this.ledFRTIdSucceededPh3.DataSourcePath = "RegStatus.IdSucceededPhase3";
            resources.ApplyResources(this.ledFRTIdSucceededPh3, "ledFRTIdSucceededPh3");
            this.ledFRTIdSucceededPh3.Name = "ledFRTIdSucceededPh3";
            this.ledFRTIdSucceededPh3.ValueChanged += new System.EventHandler(this.dhFRTIdSucceeded_ValueChanged);
            // 
            // ledFRTIdExecutedPh3
            // 
            this.ledFRTIdExecutedPh3.DataSourcePath = "RegStatus.IdExecutedPhase3";
            resources.ApplyResources(this.ledFRTIdExecutedPh3, "ledFRTIdExecutedPh3");
            this.ledFRTIdExecutedPh3.Name = "ledFRTIdExecutedPh3";
            this.ledFRTIdExecutedPh3.ValueChanged += new System.EventHandler(this.dhFRTIdStarted_ValueChanged);
            // 
            // ledFRTIdStartedPh3
            // 
            this.ledFRTIdStartedPh3.DataSourcePath = "RegStatus.IdStartedPhase3";
            resources.ApplyResources(this.ledFRTIdStartedPh3, "ledFRTIdStartedPh3");
            this.ledFRTIdStartedPh3.Name = "ledFRTIdStartedPh3";
            this.ledFRTIdStartedPh3.ValueChanged += new System.EventHandler(this.dhFRTIdStarted_ValueChanged);
            // 
            // ledFRTIdAbortedPh2
            // 
            this.ledFRTIdAbortedPh2.DataSourcePath = "RegStatus.IdAbortedPhase2";
            this.ledFRTIdAbortedPh2.LedColor = SelviVex.Widgets.LedColor.Yellow;
            resources.ApplyResources(this.ledFRTIdAbortedPh2, "ledFRTIdAbortedPh2");
            this.ledFRTIdAbortedPh2.Name = "ledFRTIdAbortedPh2";
            this.ledFRTIdAbortedPh2.ValueChanged += new System.EventHandler(this.dhFRTIdSucceeded_ValueChanged);
            // 
            // ledFRTIdFailedPh2
            // 
            this.ledFRTIdFailedPh2.DataSourcePath = "RegStatus.IdFailedPhase2";
            this.ledFRTIdFailedPh2.LedColor = SelviVex.Widgets.LedColor.Red;
            resources.ApplyResources(this.ledFRTIdFailedPh2, "ledFRTIdFailedPh2");
            this.ledFRTIdFailedPh2.Name = "ledFRTIdFailedPh2";
            this.ledFRTIdFailedPh2.ValueChanged += new System.EventHandler(this.dhFRTIdSucceeded_ValueChanged);
            // 
            // ledFRTIdSucceededPh2
            // 
            this.ledFRTIdSucceededPh2.DataSourcePath = "RegStatus.IdSucceededPhase2";
            resources.ApplyResources(this.ledFRTIdSucceededPh2, "ledFRTIdSucceededPh2");
            this.ledFRTIdSucceededPh2.Name = "ledFRTIdSucceededPh2";
            this.ledFRTIdSucceededPh2.ValueChanged += new System.EventHandler(this.dhFRTIdSucceeded_ValueChanged);
            // 
            // ledFRTIdExecutedPh2
            // 
            this.ledFRTIdExecutedPh2.DataSourcePath = "RegStatus.IdExecutedPhase2";
            resources.ApplyResources(this.ledFRTIdExecutedPh2, "ledFRTIdExecutedPh2");
            this.ledFRTIdExecutedPh2.Name = "ledFRTIdExecutedPh2";
            this.ledFRTIdExecutedPh2.ValueChanged += new System.EventHandler(this.dhFRTIdStarted_ValueChanged);
            // 
            // ledFRTIdStartedPh2
            // 
            this.ledFRTIdStartedPh2.DataSourcePath = "RegStatus.IdStartedPhase2";
            resources.ApplyResources(this.ledFRTIdStartedPh2, "ledFRTIdStartedPh2");
            this.ledFRTIdStartedPh2.Name = "ledFRTIdStartedPh2";
            this.ledFRTIdStartedPh2.ValueChanged += new System.EventHandler(this.dhFRTIdStarted_ValueChanged);
            // 
            // ledFRTIdAbortedPh1
            // 
            this.ledFRTIdAbortedPh1.DataSourcePath = "RegStatus.IdAbortedPhase1";
            this.ledFRTIdAbortedPh1.LedColor = SelviVex.Widgets.LedColor.Yellow;
            resources.ApplyResources(this.ledFRTIdAbortedPh1, "ledFRTIdAbortedPh1");
            this.ledFRTIdAbortedPh1.Name = "ledFRTIdAbortedPh1";
            this.ledFRTIdAbortedPh1.ValueChanged += new System.EventHandler(this.dhFRTIdSucceeded_ValueChanged);
            // 
            // ledFRTIdFailedPh1
            // 
            this.ledFRTIdFailedPh1.DataSourcePath = "RegStatus.IdFailedPhase1";
            this.ledFRTIdFailedPh1.LedColor = SelviVex.Widgets.LedColor.Red;
            resources.ApplyResources(this.ledFRTIdFailedPh1, "ledFRTIdFailedPh1");
            this.ledFRTIdFailedPh1.Name = "ledFRTIdFailedPh1";
            this.ledFRTIdFailedPh1.ValueChanged += new System.EventHandler(this.dhFRTIdSucceeded_ValueChanged);
            // 
            // ledFRTIdSucceededPh1
            // 
            this.ledFRTIdSucceededPh1.DataSourcePath = "RegStatus.IdSucceededPhase1";
            resources.ApplyResources(this.ledFRTIdSucceededPh1, "ledFRTIdSucceededPh1");
            this.ledFRTIdSucceededPh1.Name = "ledFRTIdSucceededPh1";
            this.ledFRTIdSucceededPh1.ValueChanged += new System.EventHandler(this.dhFRTIdSucceeded_ValueChanged);
            // 
            // ledFRTIdExecutedPh1
            // 
            this.ledFRTIdExecutedPh1.DataSourcePath = "RegStatus.IdExecutedPhase1";
            resources.ApplyResources(this.ledFRTIdExecutedPh1, "ledFRTIdExecutedPh1");
            this.ledFRTIdExecutedPh1.Name = "ledFRTIdExecutedPh1";
            this.ledFRTIdExecutedPh1.ValueChanged += new System.EventHandler(this.dhFRTIdStarted_ValueChanged);
            // 
            // ledFRTIdStartedPh1
            // 
            this.ledFRTIdStartedPh1.DataSourcePath = "RegStatus.IdStartedPhase1";
            resources.ApplyResources(this.ledFRTIdStartedPh1, "ledFRTIdStartedPh1");
            this.ledFRTIdStartedPh1.Name = "ledFRTIdStartedPh1";
            this.ledFRTIdStartedPh1.ValueChanged += new System.EventHandler(this.dhFRTIdStarted_ValueChanged);
            // 
            // label128
            // 
            resources.ApplyResources(this.label128, "label128");
            this.label128.BackColor = System.Drawing.Color.Transparent;
            this.label128.ForeColor = System.Drawing.Color.Black;
            this.label128.Name = "label128";
            // 
            // ckbFastRaiseTestForPh3
            // 
            resources.ApplyResources(this.ckbFastRaiseTestForPh3, "ckbFastRaiseTestForPh3");
            this.ckbFastRaiseTestForPh3.BackColor = System.Drawing.Color.Transparent;
            this.ckbFastRaiseTestForPh3.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbFastRaiseTestForPh3.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbFastRaiseTestForPh3.ForeColor = System.Drawing.Color.Green;
            this.ckbFastRaiseTestForPh3.Name = "ckbFastRaiseTestForPh3";
            this.ckbFastRaiseTestForPh3.UseVisualStyleBackColor = false;
            this.ckbFastRaiseTestForPh3.CheckedChanged += new System.EventHandler(this.ckbFastRaiseTestForPh3_CheckedChanged);
            // 
            // ckbFastRaiseTestForPh2
            // 
            resources.ApplyResources(this.ckbFastRaiseTestForPh2, "ckbFastRaiseTestForPh2");
            this.ckbFastRaiseTestForPh2.BackColor = System.Drawing.Color.Transparent;
            this.ckbFastRaiseTestForPh2.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbFastRaiseTestForPh2.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbFastRaiseTestForPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbFastRaiseTestForPh2.Name = "ckbFastRaiseTestForPh2";
            this.ckbFastRaiseTestForPh2.UseVisualStyleBackColor = false;
            this.ckbFastRaiseTestForPh2.CheckedChanged += new System.EventHandler(this.ckbFastRaiseTestForPh2_CheckedChanged);
            // 
            // ckbFastRaiseTestForPh1
            // 
            resources.ApplyResources(this.ckbFastRaiseTestForPh1, "ckbFastRaiseTestForPh1");
            this.ckbFastRaiseTestForPh1.BackColor = System.Drawing.Color.Transparent;
            this.ckbFastRaiseTestForPh1.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbFastRaiseTestForPh1.Checked = true;
            this.ckbFastRaiseTestForPh1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbFastRaiseTestForPh1.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbFastRaiseTestForPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbFastRaiseTestForPh1.Name = "ckbFastRaiseTestForPh1";
            this.ckbFastRaiseTestForPh1.UseVisualStyleBackColor = false;
            this.ckbFastRaiseTestForPh1.CheckedChanged += new System.EventHandler(this.ckbFastRaiseTestForPh1_CheckedChanged);
            // 
            // label133
            // 
            resources.ApplyResources(this.label133, "label133");
            this.label133.ForeColor = System.Drawing.Color.Black;
            this.label133.Name = "label133";
            // 
            // label134
            // 
            resources.ApplyResources(this.label134, "label134");
            this.label134.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label134.ForeColor = System.Drawing.Color.Black;
            this.label134.Name = "label134";
            // 
            // label137
            // 
            resources.ApplyResources(this.label137, "label137");
            this.label137.ForeColor = System.Drawing.Color.Black;
            this.label137.Name = "label137";
            // 
            // label138
            // 
            resources.ApplyResources(this.label138, "label138");
            this.label138.ForeColor = System.Drawing.Color.Black;
            this.label138.Name = "label138";
            // 
            // label139
            // 
            resources.ApplyResources(this.label139, "label139");
            this.label139.ForeColor = System.Drawing.Color.Black;
            this.label139.Name = "label139";
            // 
            // btnFRTStart
            // 
            resources.ApplyResources(this.btnFRTStart, "btnFRTStart");
            this.btnFRTStart.Name = "btnFRTStart";
            this.btnFRTStart.VisualStyle = SelviVex.Widgets.ButtonStyle.Green;
            this.btnFRTStart.EnabledChanged += new System.EventHandler(this.btnFastRaiseTestStart_EnabledChanged);
            this.btnFRTStart.Click += new System.EventHandler(this.btnFastRaiseTestStart_Click);
            // 
            // btnFRTStop
            // 
            resources.ApplyResources(this.btnFRTStop, "btnFRTStop");
            this.btnFRTStop.Name = "btnFRTStop";
            this.btnFRTStop.VisualStyle = SelviVex.Widgets.ButtonStyle.Red;
            this.btnFRTStop.Click += new System.EventHandler(this.btnFastRaiseTestStop_Click);
            // 
            // pnlFRTPermissives
            // 
            this.pnlFRTPermissives.BackColor = System.Drawing.Color.White;
            this.pnlFRTPermissives.InvertPosition = false;
            resources.ApplyResources(this.pnlFRTPermissives, "pnlFRTPermissives");
            this.pnlFRTPermissives.Name = "pnlFRTPermissives";
            this.pnlFRTPermissives.ParamMaxPos = 0;
            this.pnlFRTPermissives.ParamMinPos = 0;
            this.pnlFRTPermissives.PermissiveType = TestPermisiveType.OffLine;
            this.pnlFRTPermissives.TestPath = "ElectrodeSpeedTest";
            this.pnlFRTPermissives.PermissiveChange += new System.EventHandler(this.pnlFRTPermissives_PermissiveChange);
            // 
            // tabAnalysis
            // 
            this.tabAnalysis.Controls.Add(this.customGroupBox11);
            this.tabAnalysis.Controls.Add(this.customGroupBox12);
            this.tabAnalysis.Image = null;
            this.tabAnalysis.ImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(this.tabAnalysis, "tabAnalysis");
            this.tabAnalysis.Name = "tabAnalysis";
            this.tabAnalysis.ShowCloseButton = true;
            this.tabAnalysis.ThemesEnabled = false;
            //
            // customGroupBox11
            //
            resources.ApplyResources(this.customGroupBox11, "customGroupBox11");
            this.customGroupBox11.Controls.Add(this.lblFRTAnalysisLogDataT2Name);
            this.customGroupBox11.Controls.Add(this.lblFRTAnalysisLogDataT1Name);
            this.customGroupBox11.Controls.Add(this.graphFRTAnalysis);
            this.customGroupBox11.Controls.Add(this.btnFRTAnalysisExport);
            this.customGroupBox11.Controls.Add(this.ckbFRTFastRaise);
            this.customGroupBox11.Controls.Add(this.ckbFRTElectSpeed);
            this.customGroupBox11.Controls.Add(this.ckbFRTElectPos);
            this.customGroupBox11.Controls.Add(this.customLabel10);
            this.customGroupBox11.Controls.Add(this.ckbFRT_T2_Ph3);
            this.customGroupBox11.Controls.Add(this.ckbFRT_T2_Ph2);
            this.customGroupBox11.Controls.Add(this.ckbFRT_T2_Ph1);
            this.customGroupBox11.Controls.Add(this.lblFRTAnalysisLogDataT2Fake);
            this.customGroupBox11.Controls.Add(this.ckbFRT_T1_Ph3);
            this.customGroupBox11.Controls.Add(this.ckbFRT_T1_Ph2);
            this.customGroupBox11.Controls.Add(this.ckbFRT_T1_Ph1);
            this.customGroupBox11.Controls.Add(this.lblFRTAnalysisLogDataT1Fake);
            this.customGroupBox11.Controls.Add(this.btnFRTAnalysisUnzoomAll);
            this.customGroupBox11.Controls.Add(this.btnFRTAnalysisUnzoom);
            this.customGroupBox11.Controls.Add(this.btnFRTAnalysisScaling);
            this.customGroupBox11.Name = "customGroupBox11";
            this.customGroupBox11.TitleHeight = 18;
            //
            // lblFRTAnalysisLogDataT2Name
            //
            this.lblFRTAnalysisLogDataT2Name.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblFRTAnalysisLogDataT2Name, "lblFRTAnalysisLogDataT2Name");
            this.lblFRTAnalysisLogDataT2Name.Name = "lblFRTAnalysisLogDataT2Name";
            this.lblFRTAnalysisLogDataT2Name.Orientation = System.Windows.Forms.Orientation.Horizontal;
            //
            // lblFRTAnalysisLogDataT1Name
            //
            this.lblFRTAnalysisLogDataT1Name.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblFRTAnalysisLogDataT1Name, "lblFRTAnalysisLogDataT1Name");
            this.lblFRTAnalysisLogDataT1Name.Name = "lblFRTAnalysisLogDataT1Name";
            this.lblFRTAnalysisLogDataT1Name.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // graphFRTAnalysis
            // 
            resources.ApplyResources(this.graphFRTAnalysis, "graphFRTAnalysis");
            this.graphFRTAnalysis.ClickZoom = true;
            this.graphFRTAnalysis.IsXYColorBlur = false;
            this.graphFRTAnalysis.MaxUserCurvePts = 2147483647;
            this.graphFRTAnalysis.Name = "graphFRTAnalysis";
            this.graphFRTAnalysis.NumberOfBins = 50;
            this.graphFRTAnalysis.PointDateFormat = "h:mm:ss.fff tt";
            this.graphFRTAnalysis.PointValueFormat = "0.####";
            this.graphFRTAnalysis.ShowCreateEvent = true;
            this.graphFRTAnalysis.ShowCurvesColorStamp = true;
            this.graphFRTAnalysis.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol12;
            this.graphFRTAnalysis.XHistogramNBins = -1;
            this.graphFRTAnalysis.XHistogramVisible = false;
            this.graphFRTAnalysis.Y2Axis2ScaleMax = 1;
            this.graphFRTAnalysis.Y2AxisName = "Regulator ut";
            this.graphFRTAnalysis.YAxis2ScaleAuto = false;
            this.graphFRTAnalysis.YAxis2ScaleMax = 1;
            this.graphFRTAnalysis.YAxisScaleAuto = false;
            this.graphFRTAnalysis.YAxisScaleMax = 1;
            this.graphFRTAnalysis.YHistogramNBins = -1;
            this.graphFRTAnalysis.YHistogramVisible = false;
            this.graphFRTAnalysis.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphFRTAnalysis.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphFRTAnalysis.ZColorAxisVisible = false;
            this.graphFRTAnalysis.ZHistogramNBins = -1;
            this.graphFRTAnalysis.ZHistogramVisible = false;
            this.graphFRTAnalysis.RulerEventCreated += new SelviVex.Widgets.CreateEventHandler(this.graphSpeedTestRT_RulerEventCreated);
            this.graphFRTAnalysis.ZoomStackChanged += new System.EventHandler(this.graphFRTAnalysis_ZoomStackChanged);
        }
        #endregion
    }
}
