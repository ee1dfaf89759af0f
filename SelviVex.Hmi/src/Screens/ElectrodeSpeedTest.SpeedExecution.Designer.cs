using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using SelviVex.Data;
using SelviVex.Widgets;
using Syncfusion.Windows.Forms.Grid;
using System.Windows.Forms;
using SelviVex.Domain;
using SelviVex.Widgets.Data;
using SynapticEffect.Forms;
using NCalc;
using DevExpress.XtraEditors;

namespace SelviVex.Hmi.Screens
{
    public partial class ElectrodeSpeedTest
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElectrodeSpeedTest));
            // 
            // graphValveTestAnalysis
            // 
            this.graphValveTestAnalysis.PointDateFormat = "h:mm:ss.fff tt";
            this.graphValveTestAnalysis.PointValueFormat = "0.####";
            this.graphValveTestAnalysis.ShowCreateEvent = true;
            this.graphValveTestAnalysis.ShowCurvesColorStamp = true;
            this.graphValveTestAnalysis.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol12;
            this.toolTip.SetToolTip(this.graphValveTestAnalysis, resources.GetString("graphValveTestAnalysis.ToolTip"));
            this.graphValveTestAnalysis.Y2Axis2Name = "Elektroden Hastighet";
            this.graphValveTestAnalysis.Y2Axis2ScaleAuto = false;
            this.graphValveTestAnalysis.Y2Axis2ScaleMax = 1D;
            this.graphValveTestAnalysis.Y2AxisName = "Regulator ut";
            this.graphValveTestAnalysis.YAxis2ScaleAuto = false;
            this.graphValveTestAnalysis.YAxis2ScaleMax = 1D;
            this.graphValveTestAnalysis.YAxisScaleAuto = false;
            this.graphValveTestAnalysis.YAxisScaleMax = 1D;
            this.graphValveTestAnalysis.YTickValuesFormat = "g";
            this.graphValveTestAnalysis.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphValveTestAnalysis.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphValveTestAnalysis.ZColorAxisVisible = false;
            this.graphValveTestAnalysis.RulerEventCreated += new SelviVex.Widgets.CreateEventHandler(this.graphSpeedTestRT_RulerEventCreated);
            this.graphValveTestAnalysis.ZoomStackChanged += new System.EventHandler(this.graphValveTestAnalysis_ZoomStackChanged);
            // 
            // pnlVTAnalisisHeader
            // 
            resources.ApplyResources(this.pnlVTAnalisisHeader, "pnlVTAnalisisHeader");
            this.pnlVTAnalisisHeader.Controls.Add(this.customPanel5);
            this.pnlVTAnalisisHeader.Controls.Add(this.customPanel6);
            this.pnlVTAnalisisHeader.Name = "pnlVTAnalisisHeader";
            this.toolTip.SetToolTip(this.pnlVTAnalisisHeader, resources.GetString("pnlVTAnalisisHeader.ToolTip"));
            // 
            // customPanel5
            // 
            resources.ApplyResources(this.customPanel5, "customPanel5");
            this.customPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel5.Controls.Add(this.btnVTLoadFromDate);
            this.customPanel5.Controls.Add(this.lstVTParamsT1);
            this.customPanel5.Controls.Add(this.customLabel42);
            this.customPanel5.Controls.Add(this.ckbVTAnalysisT1Ph3);
            this.customPanel5.Controls.Add(this.btnVTSaveT1);
            this.customPanel5.Controls.Add(this.ckbVTAnalysisT1Ph2);
            this.customPanel5.Controls.Add(this.btnVTLoadT1);
            this.customPanel5.Controls.Add(this.ckbVTAnalysisT1Ph1);
            this.customPanel5.Controls.Add(this.lblVT1Name);
            this.customPanel5.Name = "customPanel5";
            this.toolTip.SetToolTip(this.customPanel5, resources.GetString("customPanel5.ToolTip"));
            // 
            // btnVTLoadFromDate
            // 
            resources.ApplyResources(this.btnVTLoadFromDate, "btnVTLoadFromDate");
            this.btnVTLoadFromDate.Name = "btnVTLoadFromDate";
            this.toolTip.SetToolTip(this.btnVTLoadFromDate, resources.GetString("btnVTLoadFromDate.ToolTip"));
            this.btnVTLoadFromDate.VisualStyle = SelviVex.Widgets.ButtonStyle.BlueVx45;
            this.btnVTLoadFromDate.Click += new System.EventHandler(this.btnVTLoadFromDate_Click);
            // 
            // lstVTParamsT1
            // 
            resources.ApplyResources(this.lstVTParamsT1, "lstVTParamsT1");
            this.lstVTParamsT1.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lstVTParamsT1.Appearance.Options.UseBackColor = true;
            this.lstVTParamsT1.ColumnWidth = 200;
            this.lstVTParamsT1.MultiColumn = true;
            this.lstVTParamsT1.Name = "lstVTParamsT1";
            this.lstVTParamsT1.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstVTParamsT1.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.toolTip.SetToolTip(this.lstVTParamsT1, resources.GetString("lstVTParamsT1.ToolTip"));
            // 
            // customLabel42
            // 
            resources.ApplyResources(this.customLabel42, "customLabel42");
            this.customLabel42.BackColor = System.Drawing.SystemColors.Info;
            this.customLabel42.BackColor2 = System.Drawing.SystemColors.Info;
            this.customLabel42.Name = "customLabel42";
            this.customLabel42.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel42, resources.GetString("customLabel42.ToolTip"));
            // 
            // ckbVTAnalysisT1Ph3
            // 
            resources.ApplyResources(this.ckbVTAnalysisT1Ph3, "ckbVTAnalysisT1Ph3");
            this.ckbVTAnalysisT1Ph3.BackColor = System.Drawing.Color.Transparent;
            this.ckbVTAnalysisT1Ph3.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbVTAnalysisT1Ph3.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbVTAnalysisT1Ph3.ForeColor = System.Drawing.Color.Green;
            this.ckbVTAnalysisT1Ph3.Name = "ckbVTAnalysisT1Ph3";
            this.ckbVTAnalysisT1Ph3.Tag = "3";
            this.toolTip.SetToolTip(this.ckbVTAnalysisT1Ph3, resources.GetString("ckbVTAnalysisT1Ph3.ToolTip"));
            this.ckbVTAnalysisT1Ph3.UseVisualStyleBackColor = false;
            this.ckbVTAnalysisT1Ph3.Click += new System.EventHandler(this.ckbVT_T1_Ph_Click);
            // 
            // btnVTSaveT1
            // 
            resources.ApplyResources(this.btnVTSaveT1, "btnVTSaveT1");
            this.btnVTSaveT1.ButtonType = SelviVex.Widgets.ButtonType.Blank;
            this.btnVTSaveT1.Name = "btnVTSaveT1";
            this.btnVTSaveT1.Tag = "";
            this.toolTip.SetToolTip(this.btnVTSaveT1, resources.GetString("btnVTSaveT1.ToolTip"));
            this.btnVTSaveT1.VisualStyle = SelviVex.Widgets.ButtonStyle.GreenVx45;
            this.btnVTSaveT1.Click += new System.EventHandler(this.btnVTSaveT1_Click);
            // 
            // ckbVTAnalysisT1Ph2
            // 
            resources.ApplyResources(this.ckbVTAnalysisT1Ph2, "ckbVTAnalysisT1Ph2");
            this.ckbVTAnalysisT1Ph2.BackColor = System.Drawing.Color.Transparent;
            this.ckbVTAnalysisT1Ph2.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbVTAnalysisT1Ph2.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbVTAnalysisT1Ph2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbVTAnalysisT1Ph2.Name = "ckbVTAnalysisT1Ph2";
            this.ckbVTAnalysisT1Ph2.Tag = "2";
            this.toolTip.SetToolTip(this.ckbVTAnalysisT1Ph2, resources.GetString("ckbVTAnalysisT1Ph2.ToolTip"));
            this.ckbVTAnalysisT1Ph2.UseVisualStyleBackColor = false;
            this.ckbVTAnalysisT1Ph2.Click += new System.EventHandler(this.ckbVT_T1_Ph_Click);
            // 
            // btnVTLoadT1
            // 
            resources.ApplyResources(this.btnVTLoadT1, "btnVTLoadT1");
            this.btnVTLoadT1.Name = "btnVTLoadT1";
            this.toolTip.SetToolTip(this.btnVTLoadT1, resources.GetString("btnVTLoadT1.ToolTip"));
            this.btnVTLoadT1.VisualStyle = SelviVex.Widgets.ButtonStyle.GreenVx45;
            this.btnVTLoadT1.Click += new System.EventHandler(this.btnVTLoadT1_Click);
            // 
            // ckbVTAnalysisT1Ph1
            // 
            resources.ApplyResources(this.ckbVTAnalysisT1Ph1, "ckbVTAnalysisT1Ph1");
            this.ckbVTAnalysisT1Ph1.BackColor = System.Drawing.Color.Transparent;
            this.ckbVTAnalysisT1Ph1.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbVTAnalysisT1Ph1.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbVTAnalysisT1Ph1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbVTAnalysisT1Ph1.Name = "ckbVTAnalysisT1Ph1";
            this.ckbVTAnalysisT1Ph1.Tag = "1";
            this.toolTip.SetToolTip(this.ckbVTAnalysisT1Ph1, resources.GetString("ckbVTAnalysisT1Ph1.ToolTip"));
            this.ckbVTAnalysisT1Ph1.UseVisualStyleBackColor = false;
            this.ckbVTAnalysisT1Ph1.Click += new System.EventHandler(this.ckbVT_T1_Ph_Click);
            // 
            // lblVT1Name
            // 
            resources.ApplyResources(this.lblVT1Name, "lblVT1Name");
            this.lblVT1Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblVT1Name.Name = "lblVT1Name";
            this.lblVT1Name.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblVT1Name, resources.GetString("lblVT1Name.ToolTip"));
            this.lblVT1Name.Click += new System.EventHandler(this.lblVT1Name_Click);
            // 
            // customPanel6
            // 
            resources.ApplyResources(this.customPanel6, "customPanel6");
            this.customPanel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel6.Controls.Add(this.lstVTParamsT2);
            this.customPanel6.Controls.Add(this.customLabel44);
            this.customPanel6.Controls.Add(this.ckbVTAnalysisT2Ph3);
            this.customPanel6.Controls.Add(this.btnVTSaveT2);
            this.customPanel6.Controls.Add(this.ckbVTAnalysisT2Ph2);
            this.customPanel6.Controls.Add(this.btnVTLoadT2);
            this.customPanel6.Controls.Add(this.ckbVTAnalysisT2Ph1);
            this.customPanel6.Controls.Add(this.lblVT2Name);
            this.customPanel6.Name = "customPanel6";
            this.toolTip.SetToolTip(this.customPanel6, resources.GetString("customPanel6.ToolTip"));
            // 
            // lstVTParamsT2
            // 
            resources.ApplyResources(this.lstVTParamsT2, "lstVTParamsT2");
            this.lstVTParamsT2.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lstVTParamsT2.Appearance.Options.UseBackColor = true;
            this.lstVTParamsT2.ColumnWidth = 200;
            this.lstVTParamsT2.MultiColumn = true;
            this.lstVTParamsT2.Name = "lstVTParamsT2";
            this.lstVTParamsT2.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstVTParamsT2.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.toolTip.SetToolTip(this.lstVTParamsT2, resources.GetString("lstVTParamsT2.ToolTip"));
            // 
            // customLabel44
            // 
            resources.ApplyResources(this.customLabel44, "customLabel44");
            this.customLabel44.BackColor = System.Drawing.SystemColors.Info;
            this.customLabel44.BackColor2 = System.Drawing.SystemColors.Info;
            this.customLabel44.Name = "customLabel44";
            this.customLabel44.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel44, resources.GetString("customLabel44.ToolTip"));
            // 
            // ckbVTAnalysisT2Ph3
            // 
            resources.ApplyResources(this.ckbVTAnalysisT2Ph3, "ckbVTAnalysisT2Ph3");
            this.ckbVTAnalysisT2Ph3.BackColor = System.Drawing.Color.Transparent;
            this.ckbVTAnalysisT2Ph3.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbVTAnalysisT2Ph3.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbVTAnalysisT2Ph3.ForeColor = System.Drawing.Color.Green;
            this.ckbVTAnalysisT2Ph3.Name = "ckbVTAnalysisT2Ph3";
            this.ckbVTAnalysisT2Ph3.Tag = "3";
            this.toolTip.SetToolTip(this.ckbVTAnalysisT2Ph3, resources.GetString("ckbVTAnalysisT2Ph3.ToolTip"));
            this.ckbVTAnalysisT2Ph3.UseVisualStyleBackColor = false;
            this.ckbVTAnalysisT2Ph3.Click += new System.EventHandler(this.ckbVT_T2_Ph_Click);
            // 
            // btnVTSaveT2
            // 
            resources.ApplyResources(this.btnVTSaveT2, "btnVTSaveT2");
            this.btnVTSaveT2.ButtonType = SelviVex.Widgets.ButtonType.Blank;
            this.btnVTSaveT2.Name = "btnVTSaveT2";
            this.btnVTSaveT2.Tag = "";
            this.toolTip.SetToolTip(this.btnVTSaveT2, resources.GetString("btnVTSaveT2.ToolTip"));
            this.btnVTSaveT2.VisualStyle = SelviVex.Widgets.ButtonStyle.GreenVx45;
            this.btnVTSaveT2.Click += new System.EventHandler(this.btnVTSaveT2_Click);
            // 
            // ckbVTAnalysisT2Ph2
            // 
            resources.ApplyResources(this.ckbVTAnalysisT2Ph2, "ckbVTAnalysisT2Ph2");
            this.ckbVTAnalysisT2Ph2.BackColor = System.Drawing.Color.Transparent;
            this.ckbVTAnalysisT2Ph2.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbVTAnalysisT2Ph2.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbVTAnalysisT2Ph2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbVTAnalysisT2Ph2.Name = "ckbVTAnalysisT2Ph2";
            this.ckbVTAnalysisT2Ph2.Tag = "2";
            this.toolTip.SetToolTip(this.ckbVTAnalysisT2Ph2, resources.GetString("ckbVTAnalysisT2Ph2.ToolTip"));
            this.ckbVTAnalysisT2Ph2.UseVisualStyleBackColor = false;
            this.ckbVTAnalysisT2Ph2.Click += new System.EventHandler(this.ckbVT_T2_Ph_Click);
            // 
            // btnVTLoadT2
            // 
            resources.ApplyResources(this.btnVTLoadT2, "btnVTLoadT2");
            this.btnVTLoadT2.Name = "btnVTLoadT2";
            this.toolTip.SetToolTip(this.btnVTLoadT2, resources.GetString("btnVTLoadT2.ToolTip"));
            this.btnVTLoadT2.VisualStyle = SelviVex.Widgets.ButtonStyle.GreenVx45;
            this.btnVTLoadT2.Click += new System.EventHandler(this.btnVTLoadT2_Click);
            // 
            // ckbVTAnalysisT2Ph1
            // 
            resources.ApplyResources(this.ckbVTAnalysisT2Ph1, "ckbVTAnalysisT2Ph1");
            this.ckbVTAnalysisT2Ph1.BackColor = System.Drawing.Color.Transparent;
            this.ckbVTAnalysisT2Ph1.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbVTAnalysisT2Ph1.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbVTAnalysisT2Ph1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbVTAnalysisT2Ph1.Name = "ckbVTAnalysisT2Ph1";
            this.ckbVTAnalysisT2Ph1.Tag = "1";
            this.toolTip.SetToolTip(this.ckbVTAnalysisT2Ph1, resources.GetString("ckbVTAnalysisT2Ph1.ToolTip"));
            this.ckbVTAnalysisT2Ph1.UseVisualStyleBackColor = false;
            this.ckbVTAnalysisT2Ph1.Click += new System.EventHandler(this.ckbVT_T2_Ph_Click);
            // 
            // lblVT2Name
            // 
            resources.ApplyResources(this.lblVT2Name, "lblVT2Name");
            this.lblVT2Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblVT2Name.Name = "lblVT2Name";
            this.lblVT2Name.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblVT2Name, resources.GetString("lblVT2Name.ToolTip"));
            // 
            // pnlSetUpSpeedTest
            // 
            resources.ApplyResources(this.pnlSetUpSpeedTest, "pnlSetUpSpeedTest");
            this.pnlSetUpSpeedTest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSetUpSpeedTest.Controls.Add(this.label96);
            this.pnlSetUpSpeedTest.Controls.Add(this.lblStatusPhase3a);
            this.pnlSetUpSpeedTest.Controls.Add(this.lblStatusPhase2a);
            this.pnlSetUpSpeedTest.Controls.Add(this.lblStatusPhase1a);
            this.pnlSetUpSpeedTest.Controls.Add(this.tbSpeedTest);
            this.pnlSetUpSpeedTest.Controls.Add(this.dplySpeedTestValveStatusPh3);
            this.pnlSetUpSpeedTest.Controls.Add(this.dplySpeedTestValveStatusPh2);
            this.pnlSetUpSpeedTest.Controls.Add(this.dplySpeedTestValveStatusPh1);
            this.pnlSetUpSpeedTest.Controls.Add(this.dplySTRegOutPh1);
            this.pnlSetUpSpeedTest.Controls.Add(this.dplySTRegOutPh3);
            this.pnlSetUpSpeedTest.Controls.Add(this.dplySTRegOutPh2);
            this.pnlSetUpSpeedTest.Controls.Add(this.dplySTElectrodeSpeedPh1);
            this.pnlSetUpSpeedTest.Controls.Add(this.dplySTElectrodeSpeedPh3);
            this.pnlSetUpSpeedTest.Controls.Add(this.dplySTElectrodeSpeedPh2);
            this.pnlSetUpSpeedTest.Controls.Add(this.dplySTElectrodePositionPh1);
            this.pnlSetUpSpeedTest.Controls.Add(this.dplySTElectrodePositionPh3);
            this.pnlSetUpSpeedTest.Controls.Add(this.dplySTElectrodePositionPh2);
            this.pnlSetUpSpeedTest.Controls.Add(this.label38);
            this.pnlSetUpSpeedTest.Controls.Add(this.label37);
            this.pnlSetUpSpeedTest.Controls.Add(this.label36);
            this.pnlSetUpSpeedTest.Controls.Add(this.label58);
            this.pnlSetUpSpeedTest.Controls.Add(this.lblStatusPhase1);
            this.pnlSetUpSpeedTest.Controls.Add(this.lblStatusPhase2);
            this.pnlSetUpSpeedTest.Controls.Add(this.lblStatusPhase3);
            this.pnlSetUpSpeedTest.Controls.Add(this.pnlSTConfig);
            this.pnlSetUpSpeedTest.Controls.Add(this.pnlSTPermissives);
            this.pnlSetUpSpeedTest.Name = "pnlSetUpSpeedTest";
            this.toolTip.SetToolTip(this.pnlSetUpSpeedTest, resources.GetString("pnlSetUpSpeedTest.ToolTip"));
            // 
            // label96
            // 
            resources.ApplyResources(this.label96, "label96");
            this.label96.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label96.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label96.ForeColor = System.Drawing.Color.Silver;
            this.label96.Name = "label96";
            this.toolTip.SetToolTip(this.label96, resources.GetString("label96.ToolTip"));
            // 
            // lblStatusPhase3a
            // 
            resources.ApplyResources(this.lblStatusPhase3a, "lblStatusPhase3a");
            this.lblStatusPhase3a.BackColor = System.Drawing.Color.Transparent;
            this.lblStatusPhase3a.ForeColor = System.Drawing.Color.Green;
            this.lblStatusPhase3a.Name = "lblStatusPhase3a";
            this.toolTip.SetToolTip(this.lblStatusPhase3a, resources.GetString("lblStatusPhase3a.ToolTip"));
            // 
            // lblStatusPhase2a
            // 
            resources.ApplyResources(this.lblStatusPhase2a, "lblStatusPhase2a");
            this.lblStatusPhase2a.BackColor = System.Drawing.Color.Transparent;
            this.lblStatusPhase2a.ForeColor = System.Drawing.Color.Firebrick;
            this.lblStatusPhase2a.Name = "lblStatusPhase2a";
            this.toolTip.SetToolTip(this.lblStatusPhase2a, resources.GetString("lblStatusPhase2a.ToolTip"));
            // 
            // lblStatusPhase1a
            // 
            resources.ApplyResources(this.lblStatusPhase1a, "lblStatusPhase1a");
            this.lblStatusPhase1a.BackColor = System.Drawing.Color.Transparent;
            this.lblStatusPhase1a.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblStatusPhase1a.Name = "lblStatusPhase1a";
            this.toolTip.SetToolTip(this.lblStatusPhase1a, resources.GetString("lblStatusPhase1a.ToolTip"));
            // 
            // tbSpeedTest
            // 
            resources.ApplyResources(this.tbSpeedTest, "tbSpeedTest");
            this.tbSpeedTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.tbSpeedTest.Name = "tbSpeedTest";
            this.tbSpeedTest.Title = "";
            this.toolTip.SetToolTip(this.tbSpeedTest, resources.GetString("tbSpeedTest.ToolTip"));
            this.tbSpeedTest.ImportButtonPressed += new System.EventHandler(this.tbSpeedTest_ImportButtonPressed);
            // 
            // dplySpeedTestValveStatusPh3
            // 
            resources.ApplyResources(this.dplySpeedTestValveStatusPh3, "dplySpeedTestValveStatusPh3");
            this.dplySpeedTestValveStatusPh3.DataSourcePath = "RegStatus.ElectrodePhase3";
            this.dplySpeedTestValveStatusPh3.Name = "dplySpeedTestValveStatusPh3";
            this.dplySpeedTestValveStatusPh3.ValueChanged += new System.EventHandler(this.dplySpeedTestValveStatusPh1_ValueChanged);
            // 
            // dplySpeedTestValveStatusPh2
            // 
            resources.ApplyResources(this.dplySpeedTestValveStatusPh2, "dplySpeedTestValveStatusPh2");
            this.dplySpeedTestValveStatusPh2.DataSourcePath = "RegStatus.ElectrodePhase2";
            this.dplySpeedTestValveStatusPh2.Name = "dplySpeedTestValveStatusPh2";
            this.dplySpeedTestValveStatusPh2.ValueChanged += new System.EventHandler(this.dplySpeedTestValveStatusPh1_ValueChanged);
            // 
            // dplySpeedTestValveStatusPh1
            // 
            resources.ApplyResources(this.dplySpeedTestValveStatusPh1, "dplySpeedTestValveStatusPh1");
            this.dplySpeedTestValveStatusPh1.DataSourcePath = "RegStatus.ElectrodePhase1";
            this.dplySpeedTestValveStatusPh1.Name = "dplySpeedTestValveStatusPh1";
            this.dplySpeedTestValveStatusPh1.ValueChanged += new System.EventHandler(this.dplySpeedTestValveStatusPh1_ValueChanged);
            // 
            // dplySTRegOutPh1
            // 
            resources.ApplyResources(this.dplySTRegOutPh1, "dplySTRegOutPh1");
            this.dplySTRegOutPh1.DataSourcePath = "RegOutputs.RegulatorOutPhase1";
            this.dplySTRegOutPh1.Format = "0.0";
            this.dplySTRegOutPh1.Name = "dplySTRegOutPh1";
            this.dplySTRegOutPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySTRegOutPh1.Smooth = true;
            // 
            // dplySTRegOutPh3
            // 
            resources.ApplyResources(this.dplySTRegOutPh3, "dplySTRegOutPh3");
            this.dplySTRegOutPh3.DataSourcePath = "RegOutputs.RegulatorOutPhase3";
            this.dplySTRegOutPh3.Format = "0.0";
            this.dplySTRegOutPh3.Name = "dplySTRegOutPh3";
            this.dplySTRegOutPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySTRegOutPh3.Smooth = true;
            // 
            // dplySTRegOutPh2
            // 
            resources.ApplyResources(this.dplySTRegOutPh2, "dplySTRegOutPh2");
            this.dplySTRegOutPh2.DataSourcePath = "RegOutputs.RegulatorOutPhase2";
            this.dplySTRegOutPh2.Format = "0.0";
            this.dplySTRegOutPh2.Name = "dplySTRegOutPh2";
            this.dplySTRegOutPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySTRegOutPh2.Smooth = true;
            // 
            // dplySTElectrodeSpeedPh1
            // 
            resources.ApplyResources(this.dplySTElectrodeSpeedPh1, "dplySTElectrodeSpeedPh1");
            this.dplySTElectrodeSpeedPh1.DataSourcePath = "PhysicalFrame.ElectrodeSpeed1";
            this.dplySTElectrodeSpeedPh1.Format = "0.0";
            this.dplySTElectrodeSpeedPh1.Name = "dplySTElectrodeSpeedPh1";
            this.dplySTElectrodeSpeedPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySTElectrodeSpeedPh1.Smooth = true;
            // 
            // dplySTElectrodeSpeedPh3
            // 
            resources.ApplyResources(this.dplySTElectrodeSpeedPh3, "dplySTElectrodeSpeedPh3");
            this.dplySTElectrodeSpeedPh3.DataSourcePath = "PhysicalFrame.ElectrodeSpeed3";
            this.dplySTElectrodeSpeedPh3.Format = "0.0";
            this.dplySTElectrodeSpeedPh3.Name = "dplySTElectrodeSpeedPh3";
            this.dplySTElectrodeSpeedPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySTElectrodeSpeedPh3.Smooth = true;
            // 
            // dplySTElectrodeSpeedPh2
            // 
            resources.ApplyResources(this.dplySTElectrodeSpeedPh2, "dplySTElectrodeSpeedPh2");
            this.dplySTElectrodeSpeedPh2.DataSourcePath = "PhysicalFrame.ElectrodeSpeed2";
            this.dplySTElectrodeSpeedPh2.Format = "0.0";
            this.dplySTElectrodeSpeedPh2.Name = "dplySTElectrodeSpeedPh2";
            this.dplySTElectrodeSpeedPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySTElectrodeSpeedPh2.Smooth = true;
            // 
            // dplySTElectrodePositionPh1
            // 
            resources.ApplyResources(this.dplySTElectrodePositionPh1, "dplySTElectrodePositionPh1");
            this.dplySTElectrodePositionPh1.DataSourcePath = "PhysicalFrame.ElectrodePosition1";
            this.dplySTElectrodePositionPh1.Format = "0.0";
            this.dplySTElectrodePositionPh1.Name = "dplySTElectrodePositionPh1";
            this.dplySTElectrodePositionPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySTElectrodePositionPh1.Smooth = true;
            // 
            // dplySTElectrodePositionPh3
            // 
            resources.ApplyResources(this.dplySTElectrodePositionPh3, "dplySTElectrodePositionPh3");
            this.dplySTElectrodePositionPh3.DataSourcePath = "PhysicalFrame.ElectrodePosition3";
            this.dplySTElectrodePositionPh3.Format = "0.0";
            this.dplySTElectrodePositionPh3.Name = "dplySTElectrodePositionPh3";
            this.dplySTElectrodePositionPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySTElectrodePositionPh3.Smooth = true;
            // 
            // dplySTElectrodePositionPh2
            // 
            resources.ApplyResources(this.dplySTElectrodePositionPh2, "dplySTElectrodePositionPh2");
            this.dplySTElectrodePositionPh2.DataSourcePath = "PhysicalFrame.ElectrodePosition2";
            this.dplySTElectrodePositionPh2.Format = "0.0";
            this.dplySTElectrodePositionPh2.Name = "dplySTElectrodePositionPh2";
            this.dplySTElectrodePositionPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySTElectrodePositionPh2.Smooth = true;
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Name = "label38";
            this.toolTip.SetToolTip(this.label38, resources.GetString("label38.ToolTip"));
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Name = "label37";
            this.toolTip.SetToolTip(this.label37, resources.GetString("label37.ToolTip"));
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Name = "label36";
            this.toolTip.SetToolTip(this.label36, resources.GetString("label36.ToolTip"));
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.BackColor = System.Drawing.Color.Transparent;
            this.label58.ForeColor = System.Drawing.Color.Black;
            this.label58.Name = "label58";
            this.toolTip.SetToolTip(this.label58, resources.GetString("label58.ToolTip"));
            // 
            // lblStatusPhase1
            // 
            resources.ApplyResources(this.lblStatusPhase1, "lblStatusPhase1");
            this.lblStatusPhase1.BackColor = System.Drawing.Color.Transparent;
            this.lblStatusPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblStatusPhase1.Name = "lblStatusPhase1";
            this.toolTip.SetToolTip(this.lblStatusPhase1, resources.GetString("lblStatusPhase1.ToolTip"));
            // 
            // lblStatusPhase2
            // 
            resources.ApplyResources(this.lblStatusPhase2, "lblStatusPhase2");
            this.lblStatusPhase2.BackColor = System.Drawing.Color.Transparent;
            this.lblStatusPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblStatusPhase2.Name = "lblStatusPhase2";
            this.toolTip.SetToolTip(this.lblStatusPhase2, resources.GetString("lblStatusPhase2.ToolTip"));
            // 
            // lblStatusPhase3
            // 
            resources.ApplyResources(this.lblStatusPhase3, "lblStatusPhase3");
            this.lblStatusPhase3.BackColor = System.Drawing.Color.Transparent;
            this.lblStatusPhase3.ForeColor = System.Drawing.Color.Green;
            this.lblStatusPhase3.Name = "lblStatusPhase3";
            this.toolTip.SetToolTip(this.lblStatusPhase3, resources.GetString("lblStatusPhase3.ToolTip"));
            // 
            // pnlSTConfig
            // 
            resources.ApplyResources(this.pnlSTConfig, "pnlSTConfig");
            this.pnlSTConfig.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSTConfig.Controls.Add(this.label9);
            this.pnlSTConfig.Controls.Add(this.ledSTPermissivePh3);
            this.pnlSTConfig.Controls.Add(this.ledSTPermissivePh2);
            this.pnlSTConfig.Controls.Add(this.ledSTPermissivePh1);
            this.pnlSTConfig.Controls.Add(this.numericDisplay7);
            this.pnlSTConfig.Controls.Add(this.ledSTIdAbortedPh3);
            this.pnlSTConfig.Controls.Add(this.ledSTIdFailedPh3);
            this.pnlSTConfig.Controls.Add(this.ledSTIdSucceededPh3);
            this.pnlSTConfig.Controls.Add(this.ledSTIdExecutedPh3);
            this.pnlSTConfig.Controls.Add(this.ledSTIdStartedPh3);
            this.pnlSTConfig.Controls.Add(this.ledSTIdAbortedPh2);
            this.pnlSTConfig.Controls.Add(this.ledSTIdFailedPh2);
            this.pnlSTConfig.Controls.Add(this.ledSTIdSucceededPh2);
            this.pnlSTConfig.Controls.Add(this.ledSTIdExecutedPh2);
            this.pnlSTConfig.Controls.Add(this.ledSTIdStartedPh2);
            this.pnlSTConfig.Controls.Add(this.ledSTIdAbortedPh1);
            this.pnlSTConfig.Controls.Add(this.ledSTIdFailedPh1);
            this.pnlSTConfig.Controls.Add(this.ledSTIdSucceededPh1);
            this.pnlSTConfig.Controls.Add(this.ledSTIdExecutedPh1);
            this.pnlSTConfig.Controls.Add(this.ledSTIdStartedPh1);
            this.pnlSTConfig.Controls.Add(this.label84);
            this.pnlSTConfig.Controls.Add(this.label86);
            this.pnlSTConfig.Controls.Add(this.label85);
            this.pnlSTConfig.Controls.Add(this.label87);
            this.pnlSTConfig.Controls.Add(this.ckbSpeedTestForPh3);
            this.pnlSTConfig.Controls.Add(this.label88);
            this.pnlSTConfig.Controls.Add(this.ckbSpeedTestForPh2);
            this.pnlSTConfig.Controls.Add(this.btnSpeedTestFreq);
            this.pnlSTConfig.Controls.Add(this.ckbSpeedTestForPh1);
            this.pnlSTConfig.Controls.Add(this.btnSpeedTestAmpl);
            this.pnlSTConfig.Controls.Add(this.btnSpeedTestCycles);
            this.pnlSTConfig.Controls.Add(this.label89);
            this.pnlSTConfig.Controls.Add(this.label91);
            this.pnlSTConfig.Controls.Add(this.label90);
            this.pnlSTConfig.Controls.Add(this.label92);
            this.pnlSTConfig.Controls.Add(this.btnSpeedTestMaxTime);
            this.pnlSTConfig.Controls.Add(this.btnSpeedTestMinPos);
            this.pnlSTConfig.Controls.Add(this.label93);
            this.pnlSTConfig.Controls.Add(this.label94);
            this.pnlSTConfig.Controls.Add(this.btnSpeedTestMaxPos);
            this.pnlSTConfig.Controls.Add(this.label95);
            this.pnlSTConfig.Controls.Add(this.btnSpeedTestStart);
            this.pnlSTConfig.Controls.Add(this.btnSpeedTestStop);
            this.pnlSTConfig.Name = "pnlSTConfig";
            this.toolTip.SetToolTip(this.pnlSTConfig, resources.GetString("pnlSTConfig.ToolTip"));
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Name = "label9";
            this.toolTip.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            // 
            // ledSTPermissivePh3
            // 
            resources.ApplyResources(this.ledSTPermissivePh3, "ledSTPermissivePh3");
            this.ledSTPermissivePh3.LedColor = SelviVex.Widgets.LedColor.Gray;
            this.ledSTPermissivePh3.Name = "ledSTPermissivePh3";
            this.ledSTPermissivePh3.Tag = "3";
            this.ledSTPermissivePh3.ValueChanged += new System.EventHandler(this.ledSTPermissivePh_ValueChanged);
            this.ledSTPermissivePh3.Click += new System.EventHandler(this.ledSTPermissivePh_Click);
            // 
            // ledSTPermissivePh2
            // 
            resources.ApplyResources(this.ledSTPermissivePh2, "ledSTPermissivePh2");
            this.ledSTPermissivePh2.LedColor = SelviVex.Widgets.LedColor.Gray;
            this.ledSTPermissivePh2.Name = "ledSTPermissivePh2";
            this.ledSTPermissivePh2.Tag = "2";
            this.ledSTPermissivePh2.ValueChanged += new System.EventHandler(this.ledSTPermissivePh_ValueChanged);
            this.ledSTPermissivePh2.Click += new System.EventHandler(this.ledSTPermissivePh_Click);
            // 
            // ledSTPermissivePh1
            // 
            resources.ApplyResources(this.ledSTPermissivePh1, "ledSTPermissivePh1");
            this.ledSTPermissivePh1.LedColor = SelviVex.Widgets.LedColor.Gray;
            this.ledSTPermissivePh1.Name = "ledSTPermissivePh1";
            this.ledSTPermissivePh1.Tag = "1";
            this.ledSTPermissivePh1.ValueChanged += new System.EventHandler(this.ledSTPermissivePh_ValueChanged);
            this.ledSTPermissivePh1.Click += new System.EventHandler(this.ledSTPermissivePh_Click);
            // 
            // numericDisplay7
            // 
            resources.ApplyResources(this.numericDisplay7, "numericDisplay7");
            this.numericDisplay7.DataSourcePath = "CaveInBreakpoints.CommandIdentifier";
            this.numericDisplay7.Format = "0";
            this.numericDisplay7.Name = "numericDisplay7";
            this.numericDisplay7.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // ledSTIdAbortedPh3
            // 
            resources.ApplyResources(this.ledSTIdAbortedPh3, "ledSTIdAbortedPh3");
            this.ledSTIdAbortedPh3.DataSourcePath = "RegStatus.IdAbortedPhase3";
            this.ledSTIdAbortedPh3.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledSTIdAbortedPh3.Name = "ledSTIdAbortedPh3";
            this.ledSTIdAbortedPh3.ValueChanged += new System.EventHandler(this.dhSTIdSucceeded_ValueChanged);
            // 
            // ledSTIdFailedPh3
            // 
            resources.ApplyResources(this.ledSTIdFailedPh3, "ledSTIdFailedPh3");
            this.ledSTIdFailedPh3.DataSourcePath = "RegStatus.IdFailedPhase3";
            this.ledSTIdFailedPh3.LedColor = SelviVex.Widgets.LedColor.DarkGreen;
            this.ledSTIdFailedPh3.Name = "ledSTIdFailedPh3";
            this.ledSTIdFailedPh3.ValueChanged += new System.EventHandler(this.dhSTIdSucceeded_ValueChanged);
            // 
            // ledSTIdSucceededPh3
            // 
            resources.ApplyResources(this.ledSTIdSucceededPh3, "ledSTIdSucceededPh3");
            this.ledSTIdSucceededPh3.DataSourcePath = "RegStatus.IdSucceededPhase3";
            this.ledSTIdSucceededPh3.Name = "ledSTIdSucceededPh3";
            this.ledSTIdSucceededPh3.ValueChanged += new System.EventHandler(this.dhSTIdSucceeded_ValueChanged);
            // 
            // ledSTIdExecutedPh3
            // 
            resources.ApplyResources(this.ledSTIdExecutedPh3, "ledSTIdExecutedPh3");
            this.ledSTIdExecutedPh3.DataSourcePath = "RegStatus.IdExecutedPhase3";
            this.ledSTIdExecutedPh3.Name = "ledSTIdExecutedPh3";
            this.ledSTIdExecutedPh3.ValueChanged += new System.EventHandler(this.dhSTIdStarted_ValueChanged);
            // 
            // ledSTIdStartedPh3
            // 
            resources.ApplyResources(this.ledSTIdStartedPh3, "ledSTIdStartedPh3");
            this.ledSTIdStartedPh3.DataSourcePath = "RegStatus.IdStartedPhase3";
            this.ledSTIdStartedPh3.Name = "ledSTIdStartedPh3";
            this.ledSTIdStartedPh3.ValueChanged += new System.EventHandler(this.dhSTIdStarted_ValueChanged);
            // 
            // ledSTIdAbortedPh2
            // 
            resources.ApplyResources(this.ledSTIdAbortedPh2, "ledSTIdAbortedPh2");
            this.ledSTIdAbortedPh2.DataSourcePath = "RegStatus.IdAbortedPhase2";
            this.ledSTIdAbortedPh2.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledSTIdAbortedPh2.Name = "ledSTIdAbortedPh2";
            this.ledSTIdAbortedPh2.ValueChanged += new System.EventHandler(this.dhSTIdSucceeded_ValueChanged);
            // 
            // ledSTIdFailedPh2
            // 
            resources.ApplyResources(this.ledSTIdFailedPh2, "ledSTIdFailedPh2");
            this.ledSTIdFailedPh2.DataSourcePath = "RegStatus.IdFailedPhase2";
            this.ledSTIdFailedPh2.LedColor = SelviVex.Widgets.LedColor.DarkGreen;
            this.ledSTIdFailedPh2.Name = "ledSTIdFailedPh2";
            this.ledSTIdFailedPh2.ValueChanged += new System.EventHandler(this.dhSTIdSucceeded_ValueChanged);
            // 
            // ledSTIdSucceededPh2
            // 
            resources.ApplyResources(this.ledSTIdSucceededPh2, "ledSTIdSucceededPh2");
            this.ledSTIdSucceededPh2.DataSourcePath = "RegStatus.IdSucceededPhase2";
            this.ledSTIdSucceededPh2.Name = "ledSTIdSucceededPh2";
            this.ledSTIdSucceededPh2.ValueChanged += new System.EventHandler(this.dhSTIdSucceeded_ValueChanged);
            // 
            // ledSTIdExecutedPh2
            // 
            resources.ApplyResources(this.ledSTIdExecutedPh2, "ledSTIdExecutedPh2");
            this.ledSTIdExecutedPh2.DataSourcePath = "RegStatus.IdExecutedPhase2";
            this.ledSTIdExecutedPh2.Name = "ledSTIdExecutedPh2";
            this.ledSTIdExecutedPh2.ValueChanged += new System.EventHandler(this.dhSTIdStarted_ValueChanged);
            // 
            // ledSTIdStartedPh2
            // 
            resources.ApplyResources(this.ledSTIdStartedPh2, "ledSTIdStartedPh2");
            this.ledSTIdStartedPh2.DataSourcePath = "RegStatus.IdStartedPhase2";
            this.ledSTIdStartedPh2.Name = "ledSTIdStartedPh2";
            this.ledSTIdStartedPh2.ValueChanged += new System.EventHandler(this.dhSTIdStarted_ValueChanged);
            // 
            // ledSTIdAbortedPh1
            // 
            resources.ApplyResources(this.ledSTIdAbortedPh1, "ledSTIdAbortedPh1");
            this.ledSTIdAbortedPh1.DataSourcePath = "RegStatus.IdAbortedPhase1";
            this.ledSTIdAbortedPh1.LedColor = SelviVex.Widgets.LedColor.Red;
            this.ledSTIdAbortedPh1.Name = "ledSTIdAbortedPh1";
            this.ledSTIdAbortedPh1.ValueChanged += new System.EventHandler(this.dhSTIdSucceeded_ValueChanged);
            // 
            // ledSTIdFailedPh1
            // 
            resources.ApplyResources(this.ledSTIdFailedPh1, "ledSTIdFailedPh1");
            this.ledSTIdFailedPh1.DataSourcePath = "RegStatus.IdFailedPhase1";
            this.ledSTIdFailedPh1.LedColor = SelviVex.Widgets.LedColor.DarkGreen;
            this.ledSTIdFailedPh1.Name = "ledSTIdFailedPh1";
            this.ledSTIdFailedPh1.ValueChanged += new System.EventHandler(this.dhSTIdSucceeded_ValueChanged);
            // 
            // ledSTIdSucceededPh1
            // 
            resources.ApplyResources(this.ledSTIdSucceededPh1, "ledSTIdSucceededPh1");
            this.ledSTIdSucceededPh1.DataSourcePath = "RegStatus.IdSucceededPhase1";
            this.ledSTIdSucceededPh1.Name = "ledSTIdSucceededPh1";
            this.ledSTIdSucceededPh1.ValueChanged += new System.EventHandler(this.dhSTIdSucceeded_ValueChanged);
            // 
            // ledSTIdExecutedPh1
            // 
            resources.ApplyResources(this.ledSTIdExecutedPh1, "ledSTIdExecutedPh1");
            this.ledSTIdExecutedPh1.DataSourcePath = "RegStatus.IdExecutedPhase1";
            this.ledSTIdExecutedPh1.Name = "ledSTIdExecutedPh1";
            this.ledSTIdExecutedPh1.ValueChanged += new System.EventHandler(this.dhSTIdStarted_ValueChanged);
            // 
            // ledSTIdStartedPh1
            // 
            resources.ApplyResources(this.ledSTIdStartedPh1, "ledSTIdStartedPh1");
            this.ledSTIdStartedPh1.DataSourcePath = "RegStatus.IdStartedPhase1";
            this.ledSTIdStartedPh1.Name = "ledSTIdStartedPh1";
            this.ledSTIdStartedPh1.ValueChanged += new System.EventHandler(this.dhSTIdStarted_ValueChanged);
            // 
            // label84
            // 
            resources.ApplyResources(this.label84, "label84");
            this.label84.BackColor = System.Drawing.Color.Transparent;
            this.label84.ForeColor = System.Drawing.Color.Black;
            this.label84.Name = "label84";
            this.toolTip.SetToolTip(this.label84, resources.GetString("label84.ToolTip"));
            // 
            // label86
            // 
            resources.ApplyResources(this.label86, "label86");
            this.label86.BackColor = System.Drawing.Color.Transparent;
            this.label86.ForeColor = System.Drawing.Color.Black;
            this.label86.Name = "label86";
            this.toolTip.SetToolTip(this.label86, resources.GetString("label86.ToolTip"));
            // 
            // label85
            // 
            resources.ApplyResources(this.label85, "label85");
            this.label85.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label85.ForeColor = System.Drawing.Color.Black;
            this.label85.Name = "label85";
            this.toolTip.SetToolTip(this.label85, resources.GetString("label85.ToolTip"));
            // 
            // label87
            // 
            resources.ApplyResources(this.label87, "label87");
            this.label87.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label87.ForeColor = System.Drawing.Color.Black;
            this.label87.Name = "label87";
            this.toolTip.SetToolTip(this.label87, resources.GetString("label87.ToolTip"));
            // 
            // ckbSpeedTestForPh3
            // 
            resources.ApplyResources(this.ckbSpeedTestForPh3, "ckbSpeedTestForPh3");
            this.ckbSpeedTestForPh3.BackColor = System.Drawing.Color.Transparent;
            this.ckbSpeedTestForPh3.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbSpeedTestForPh3.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbSpeedTestForPh3.ForeColor = System.Drawing.Color.Green;
            this.ckbSpeedTestForPh3.Name = "ckbSpeedTestForPh3";
            this.toolTip.SetToolTip(this.ckbSpeedTestForPh3, resources.GetString("ckbSpeedTestForPh3.ToolTip"));
            this.ckbSpeedTestForPh3.UseVisualStyleBackColor = false;
            this.ckbSpeedTestForPh3.CheckedChanged += new System.EventHandler(this.ckbSpeedTestForPh3_CheckedChanged);
            // 
            // label88
            // 
            resources.ApplyResources(this.label88, "label88");
            this.label88.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label88.ForeColor = System.Drawing.Color.Black;
            this.label88.Name = "label88";
            this.toolTip.SetToolTip(this.label88, resources.GetString("label88.ToolTip"));
            // 
            // ckbSpeedTestForPh2
            // 
            resources.ApplyResources(this.ckbSpeedTestForPh2, "ckbSpeedTestForPh2");
            this.ckbSpeedTestForPh2.BackColor = System.Drawing.Color.Transparent;
            this.ckbSpeedTestForPh2.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbSpeedTestForPh2.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbSpeedTestForPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbSpeedTestForPh2.Name = "ckbSpeedTestForPh2";
            this.toolTip.SetToolTip(this.ckbSpeedTestForPh2, resources.GetString("ckbSpeedTestForPh2.ToolTip"));
            this.ckbSpeedTestForPh2.UseVisualStyleBackColor = false;
            this.ckbSpeedTestForPh2.CheckedChanged += new System.EventHandler(this.ckbSpeedTestForPh2_CheckedChanged);
            // 
            // btnSpeedTestFreq
            // 
            resources.ApplyResources(this.btnSpeedTestFreq, "btnSpeedTestFreq");
            this.btnSpeedTestFreq.DataSourcePath = "Edit.ElectrodeSpeedTest.Frequency";
            this.btnSpeedTestFreq.MaxValue = "1";
            this.btnSpeedTestFreq.Name = "btnSpeedTestFreq";
            this.btnSpeedTestFreq.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckbSpeedTestForPh1
            // 
            resources.ApplyResources(this.ckbSpeedTestForPh1, "ckbSpeedTestForPh1");
            this.ckbSpeedTestForPh1.BackColor = System.Drawing.Color.Transparent;
            this.ckbSpeedTestForPh1.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbSpeedTestForPh1.Checked = true;
            this.ckbSpeedTestForPh1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbSpeedTestForPh1.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbSpeedTestForPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbSpeedTestForPh1.Name = "ckbSpeedTestForPh1";
            this.toolTip.SetToolTip(this.ckbSpeedTestForPh1, resources.GetString("ckbSpeedTestForPh1.ToolTip"));
            this.ckbSpeedTestForPh1.UseVisualStyleBackColor = false;
            this.ckbSpeedTestForPh1.CheckedChanged += new System.EventHandler(this.ckbSpeedTestForPh1_CheckedChanged);
            // 
            // btnSpeedTestAmpl
            // 
            resources.ApplyResources(this.btnSpeedTestAmpl, "btnSpeedTestAmpl");
            this.btnSpeedTestAmpl.DataSourcePath = "Edit.ElectrodeSpeedTest.Amplitude";
            this.btnSpeedTestAmpl.MaxValue = "10000";
            this.btnSpeedTestAmpl.MinValue = "-10000";
            this.btnSpeedTestAmpl.Name = "btnSpeedTestAmpl";
            this.btnSpeedTestAmpl.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnSpeedTestCycles
            // 
            resources.ApplyResources(this.btnSpeedTestCycles, "btnSpeedTestCycles");
            this.btnSpeedTestCycles.DataSourcePath = "Edit.ElectrodeSpeedTest.Cycles";
            this.btnSpeedTestCycles.Format = "0";
            this.btnSpeedTestCycles.Name = "btnSpeedTestCycles";
            this.btnSpeedTestCycles.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnSpeedTestCycles.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // label89
            // 
            resources.ApplyResources(this.label89, "label89");
            this.label89.ForeColor = System.Drawing.Color.Black;
            this.label89.Name = "label89";
            this.toolTip.SetToolTip(this.label89, resources.GetString("label89.ToolTip"));
            // 
            // label91
            // 
            resources.ApplyResources(this.label91, "label91");
            this.label91.BackColor = System.Drawing.Color.Transparent;
            this.label91.ForeColor = System.Drawing.Color.Black;
            this.label91.Name = "label91";
            this.toolTip.SetToolTip(this.label91, resources.GetString("label91.ToolTip"));
            // 
            // label90
            // 
            resources.ApplyResources(this.label90, "label90");
            this.label90.ForeColor = System.Drawing.Color.Black;
            this.label90.Name = "label90";
            this.toolTip.SetToolTip(this.label90, resources.GetString("label90.ToolTip"));
            // 
            // label92
            // 
            resources.ApplyResources(this.label92, "label92");
            this.label92.ForeColor = System.Drawing.Color.Black;
            this.label92.Name = "label92";
            this.toolTip.SetToolTip(this.label92, resources.GetString("label92.ToolTip"));
            // 
            // btnSpeedTestMaxTime
            // 
            resources.ApplyResources(this.btnSpeedTestMaxTime, "btnSpeedTestMaxTime");
            this.btnSpeedTestMaxTime.DataSourcePath = "Edit.ElectrodeSpeedTest.MaxTime";
            this.btnSpeedTestMaxTime.Format = "0";
            this.btnSpeedTestMaxTime.MaxValue = "32000";
            this.btnSpeedTestMaxTime.Name = "btnSpeedTestMaxTime";
            this.btnSpeedTestMaxTime.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnSpeedTestMaxTime.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnSpeedTestMinPos
            // 
            resources.ApplyResources(this.btnSpeedTestMinPos, "btnSpeedTestMinPos");
            this.btnSpeedTestMinPos.DataSourcePath = "Edit.ElectrodeSpeedTest.MinPosition";
            this.btnSpeedTestMinPos.MaxValue = "10000";
            this.btnSpeedTestMinPos.MinValue = "-10000";
            this.btnSpeedTestMinPos.Name = "btnSpeedTestMinPos";
            this.btnSpeedTestMinPos.ValueChanged += new System.EventHandler(this.btnSpeedTestMinPos_ValueChanged);
            this.btnSpeedTestMinPos.ValueChangedUI += new System.EventHandler(this.btnSpeedTestMinPos_ValueChangedUI);
            // 
            // label93
            // 
            resources.ApplyResources(this.label93, "label93");
            this.label93.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label93.ForeColor = System.Drawing.Color.Black;
            this.label93.Name = "label93";
            this.toolTip.SetToolTip(this.label93, resources.GetString("label93.ToolTip"));
            // 
            // label94
            // 
            resources.ApplyResources(this.label94, "label94");
            this.label94.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label94.ForeColor = System.Drawing.Color.Black;
            this.label94.Name = "label94";
            this.toolTip.SetToolTip(this.label94, resources.GetString("label94.ToolTip"));
            // 
            // btnSpeedTestMaxPos
            // 
            resources.ApplyResources(this.btnSpeedTestMaxPos, "btnSpeedTestMaxPos");
            this.btnSpeedTestMaxPos.DataSourcePath = "Edit.ElectrodeSpeedTest.MaxPosition";
            this.btnSpeedTestMaxPos.MaxValue = "10000";
            this.btnSpeedTestMaxPos.MinValue = "-10000";
            this.btnSpeedTestMaxPos.Name = "btnSpeedTestMaxPos";
            this.btnSpeedTestMaxPos.ValueChanged += new System.EventHandler(this.btnSpeedTestMaxPos_ValueChanged);
            this.btnSpeedTestMaxPos.ValueChangedUI += new System.EventHandler(this.btnSpeedTestMaxPos_ValueChangedUI);
            // 
            // label95
            // 
            resources.ApplyResources(this.label95, "label95");
            this.label95.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label95.ForeColor = System.Drawing.Color.Black;
            this.label95.Name = "label95";
            this.toolTip.SetToolTip(this.label95, resources.GetString("label95.ToolTip"));
            // 
            // btnSpeedTestStart
            // 
            resources.ApplyResources(this.btnSpeedTestStart, "btnSpeedTestStart");
            this.btnSpeedTestStart.Name = "btnSpeedTestStart";
            this.toolTip.SetToolTip(this.btnSpeedTestStart, resources.GetString("btnSpeedTestStart.ToolTip"));
            this.btnSpeedTestStart.VisualStyle = SelviVex.Widgets.ButtonStyle.GreenVx45;
            this.btnSpeedTestStart.EnabledChanged += new System.EventHandler(this.btnSpeedTestStart_EnabledChanged);
            this.btnSpeedTestStart.Click += new System.EventHandler(this.btnSpeedTestStart_Click);
            // 
            // btnSpeedTestStop
            // 
            resources.ApplyResources(this.btnSpeedTestStop, "btnSpeedTestStop");
            this.btnSpeedTestStop.Name = "btnSpeedTestStop";
            this.toolTip.SetToolTip(this.btnSpeedTestStop, resources.GetString("btnSpeedTestStop.ToolTip"));
            this.btnSpeedTestStop.VisualStyle = SelviVex.Widgets.ButtonStyle.GreenVx45_Hold;
            this.btnSpeedTestStop.Click += new System.EventHandler(this.btnSpeedTestStop_Click);
            // 
            // pnlSTPermissives
            // 
            resources.ApplyResources(this.pnlSTPermissives, "pnlSTPermissives");
            this.pnlSTPermissives.BackColor = System.Drawing.Color.White;
            this.pnlSTPermissives.InvertPosition = false;
            this.pnlSTPermissives.Name = "pnlSTPermissives";
            this.pnlSTPermissives.ParamMaxPos = 0D;
            this.pnlSTPermissives.ParamMinPos = 0D;
            this.pnlSTPermissives.PermissiveType = SelviVex.Hmi.TestPermisiveType.OffLine;
            this.pnlSTPermissives.TestPath = "ElectrodeSpeedTest";
            this.toolTip.SetToolTip(this.pnlSTPermissives, resources.GetString("pnlSTPermissives.ToolTip"));
            this.pnlSTPermissives.PermissiveChange += new System.EventHandler(this.pnlSTPermissives_PermissiveChange);
            this.pnlSTPermissives.Click += new System.EventHandler(this.pnlSTPermissives_Click);
            // 
            // gpbTrendings
            // 
            resources.ApplyResources(this.gpbTrendings, "gpbTrendings");
            this.gpbTrendings.Controls.Add(this.btnSTZoomV);
            this.gpbTrendings.Controls.Add(this.btnSTZoomH);
            this.gpbTrendings.Controls.Add(this.ckbSTRegOut1);
            this.gpbTrendings.Controls.Add(this.ckbSTRegOut3);
            this.gpbTrendings.Controls.Add(this.ckbSTRegOut2);
            this.gpbTrendings.Controls.Add(this.lblSTRegulatorOut);
            this.gpbTrendings.Controls.Add(this.customLabel66);
            this.gpbTrendings.Controls.Add(this.ckbSTElectrodePos1);
            this.gpbTrendings.Controls.Add(this.ckbSTElectrodePos3);
            this.gpbTrendings.Controls.Add(this.ckbSTElectrodePos2);
            this.gpbTrendings.Controls.Add(this.lblSTElectrodePosition);
            this.gpbTrendings.Controls.Add(this.customLabel46);
            this.gpbTrendings.Controls.Add(this.ckbSTElectrodeSpeed1);
            this.gpbTrendings.Controls.Add(this.ckbSTElectrodeSpeed3);
            this.gpbTrendings.Controls.Add(this.ckbSTElectrodeSpeed2);
            this.gpbTrendings.Controls.Add(this.lblSTElectrodeSpeed);
            this.gpbTrendings.Controls.Add(this.customLabel40);
            this.gpbTrendings.Controls.Add(this.btnSTUnzoomAll);
        }
    }
}
