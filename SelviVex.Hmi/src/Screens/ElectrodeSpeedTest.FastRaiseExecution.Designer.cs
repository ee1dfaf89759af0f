#region Using directives
using System;
using System.Drawing;
using System.Collections.Generic;

using SelviVex.Data;
using SelviVex.Model;
using SelviVex.Domain;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Common;
using SelviVex.Hmi.Server;

using SelviVex.Widgets.Data;

using System.Xml.Serialization;
#endregion

namespace SelviVex.Hmi.Screens
{
	/// <summary>
	/// Class that represent the ElectrodeSpeedTest.
	/// </summary>
	public partial class ElectrodeSpeedTest : BaseScreen, IView
	{
        #region Designer generated code
        
        /// <summary>
        /// Designer layout for the fast-raise test tab; phase checkboxes and permissive lamps share
        /// click handlers, differing only by Tag.
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelviVex.Hmi.Screens.ElectrodeSpeedTest));
            // 
            // ckbGTRegOut
            // 
            this.ckbGTRegOut.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ckbGTRegOut.ForeColor = System.Drawing.Color.Black;
            this.ckbGTRegOut.Name = "ckbGTRegOut";
            this.ckbGTRegOut.Tag = "RegOutputs.RegulatorOutPhase";
            this.toolTip.SetToolTip(this.ckbGTRegOut, resources.GetString("ckbGTRegOut.ToolTip"));
            this.ckbGTRegOut.UseVisualStyleBackColor = false;
            this.ckbGTRegOut.Click += new System.EventHandler(this.ckbGT_Variable_Click);
            // 
            // ckbGTElectSpeed
            // 
            resources.ApplyResources(this.ckbGTElectSpeed, "ckbGTElectSpeed");
            this.ckbGTElectSpeed.BackColor = System.Drawing.Color.Transparent;
            this.ckbGTElectSpeed.BackColor2 = System.Drawing.Color.Empty;
            this.ckbGTElectSpeed.Checked = true;
            this.ckbGTElectSpeed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbGTElectSpeed.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ckbGTElectSpeed.ForeColor = System.Drawing.Color.Black;
            this.ckbGTElectSpeed.Name = "ckbGTElectSpeed";
            this.ckbGTElectSpeed.Tag = "PhysicalFrame.ElectrodeSpeed";
            this.toolTip.SetToolTip(this.ckbGTElectSpeed, resources.GetString("ckbGTElectSpeed.ToolTip"));
            this.ckbGTElectSpeed.UseVisualStyleBackColor = false;
            this.ckbGTElectSpeed.Click += new System.EventHandler(this.ckbGT_Variable_Click);
            // 
            // ckbGTElectPos
            // 
            resources.ApplyResources(this.ckbGTElectPos, "ckbGTElectPos");
            this.ckbGTElectPos.BackColor = System.Drawing.Color.Transparent;
            this.ckbGTElectPos.BackColor2 = System.Drawing.Color.Empty;
            this.ckbGTElectPos.Checked = true;
            this.ckbGTElectPos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbGTElectPos.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ckbGTElectPos.ForeColor = System.Drawing.Color.Black;
            this.ckbGTElectPos.Name = "ckbGTElectPos";
            this.ckbGTElectPos.Tag = "PhysicalFrame.ElectrodePosition";
            this.toolTip.SetToolTip(this.ckbGTElectPos, resources.GetString("ckbGTElectPos.ToolTip"));
            this.ckbGTElectPos.UseVisualStyleBackColor = false;
            this.ckbGTElectPos.Click += new System.EventHandler(this.ckbGT_Variable_Click);
            // 
            // customLabel2
            // 
            resources.ApplyResources(this.customLabel2, "customLabel2");
            this.customLabel2.BackColor2 = System.Drawing.Color.White;
            this.customLabel2.Name = "customLabel2";
            this.customLabel2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel2, resources.GetString("customLabel2.ToolTip"));
            // 
            // ckbGT_T2_Ph3
            // 
            resources.ApplyResources(this.ckbGT_T2_Ph3, "ckbGT_T2_Ph3");
            this.ckbGT_T2_Ph3.BackColor = System.Drawing.Color.Transparent;
            this.ckbGT_T2_Ph3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbGT_T2_Ph3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ckbGT_T2_Ph3.ForeColor = System.Drawing.Color.Black;
            this.ckbGT_T2_Ph3.Name = "ckbGT_T2_Ph3";
            this.ckbGT_T2_Ph3.Tag = "3";
            this.toolTip.SetToolTip(this.ckbGT_T2_Ph3, resources.GetString("ckbGT_T2_Ph3.ToolTip"));
            this.ckbGT_T2_Ph3.UseVisualStyleBackColor = false;
            this.ckbGT_T2_Ph3.Click += new System.EventHandler(this.ckbGT_T2_Ph_Click);
            // 
            // ckbGT_T2_Ph2
            // 
            resources.ApplyResources(this.ckbGT_T2_Ph2, "ckbGT_T2_Ph2");
            this.ckbGT_T2_Ph2.BackColor = System.Drawing.Color.Transparent;
            this.ckbGT_T2_Ph2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbGT_T2_Ph2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ckbGT_T2_Ph2.ForeColor = System.Drawing.Color.Black;
            this.ckbGT_T2_Ph2.Name = "ckbGT_T2_Ph2";
            this.ckbGT_T2_Ph2.Tag = "2";
            this.toolTip.SetToolTip(this.ckbGT_T2_Ph2, resources.GetString("ckbGT_T2_Ph2.ToolTip"));
            this.ckbGT_T2_Ph2.UseVisualStyleBackColor = false;
            this.ckbGT_T2_Ph2.Click += new System.EventHandler(this.ckbGT_T2_Ph_Click);
            // 
            // ckbGT_T2_Ph1
            // 
            resources.ApplyResources(this.ckbGT_T2_Ph1, "ckbGT_T2_Ph1");
            this.ckbGT_T2_Ph1.BackColor = System.Drawing.Color.Transparent;
            this.ckbGT_T2_Ph1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbGT_T2_Ph1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ckbGT_T2_Ph1.ForeColor = System.Drawing.Color.Black;
            this.ckbGT_T2_Ph1.Name = "ckbGT_T2_Ph1";
            this.ckbGT_T2_Ph1.Tag = "1";
            this.toolTip.SetToolTip(this.ckbGT_T2_Ph1, resources.GetString("ckbGT_T2_Ph1.ToolTip"));
            this.ckbGT_T2_Ph1.UseVisualStyleBackColor = false;
            this.ckbGT_T2_Ph1.Click += new System.EventHandler(this.ckbGT_T2_Ph_Click);
            // 
            // lblGTAnalysisLogDataT2Fake
            // 
            resources.ApplyResources(this.lblGTAnalysisLogDataT2Fake, "lblGTAnalysisLogDataT2Fake");
            this.lblGTAnalysisLogDataT2Fake.BackColor2 = System.Drawing.Color.White;
            this.lblGTAnalysisLogDataT2Fake.Name = "lblGTAnalysisLogDataT2Fake";
            this.lblGTAnalysisLogDataT2Fake.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblGTAnalysisLogDataT2Fake, resources.GetString("lblGTAnalysisLogDataT2Fake.ToolTip"));
            // 
            // ckbGT_T1_Ph3
            // 
            resources.ApplyResources(this.ckbGT_T1_Ph3, "ckbGT_T1_Ph3");
            this.ckbGT_T1_Ph3.BackColor = System.Drawing.Color.Transparent;
            this.ckbGT_T1_Ph3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbGT_T1_Ph3.Checked = true;
            this.ckbGT_T1_Ph3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbGT_T1_Ph3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ckbGT_T1_Ph3.ForeColor = System.Drawing.Color.Black;
            this.ckbGT_T1_Ph3.Name = "ckbGT_T1_Ph3";
            this.ckbGT_T1_Ph3.Tag = "3";
            this.toolTip.SetToolTip(this.ckbGT_T1_Ph3, resources.GetString("ckbGT_T1_Ph3.ToolTip"));
            this.ckbGT_T1_Ph3.UseVisualStyleBackColor = false;
            this.ckbGT_T1_Ph3.Click += new System.EventHandler(this.ckbGT_T1_Ph_Click);
            // 
            // ckbGT_T1_Ph2
            // 
            resources.ApplyResources(this.ckbGT_T1_Ph2, "ckbGT_T1_Ph2");
            this.ckbGT_T1_Ph2.BackColor = System.Drawing.Color.Transparent;
            this.ckbGT_T1_Ph2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbGT_T1_Ph2.Checked = true;
            this.ckbGT_T1_Ph2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbGT_T1_Ph2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ckbGT_T1_Ph2.ForeColor = System.Drawing.Color.Black;
            this.ckbGT_T1_Ph2.Name = "ckbGT_T1_Ph2";
            this.ckbGT_T1_Ph2.Tag = "2";
            this.toolTip.SetToolTip(this.ckbGT_T1_Ph2, resources.GetString("ckbGT_T1_Ph2.ToolTip"));
            this.ckbGT_T1_Ph2.UseVisualStyleBackColor = false;
            this.ckbGT_T1_Ph2.Click += new System.EventHandler(this.ckbGT_T1_Ph_Click);
            // 
            // ckbGT_T1_Ph1
            // 
            resources.ApplyResources(this.ckbGT_T1_Ph1, "ckbGT_T1_Ph1");
            this.ckbGT_T1_Ph1.BackColor = System.Drawing.Color.Transparent;
            this.ckbGT_T1_Ph1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbGT_T1_Ph1.Checked = true;
            this.ckbGT_T1_Ph1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbGT_T1_Ph1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ckbGT_T1_Ph1.ForeColor = System.Drawing.Color.Black;
            this.ckbGT_T1_Ph1.Name = "ckbGT_T1_Ph1";
            this.ckbGT_T1_Ph1.Tag = "1";
            this.toolTip.SetToolTip(this.ckbGT_T1_Ph1, resources.GetString("ckbGT_T1_Ph1.ToolTip"));
            this.ckbGT_T1_Ph1.UseVisualStyleBackColor = false;
            this.ckbGT_T1_Ph1.Click += new System.EventHandler(this.ckbGT_T1_Ph_Click);
            // 
            // lblGTAnalysisLogDataT1Fake
            // 
            resources.ApplyResources(this.lblGTAnalysisLogDataT1Fake, "lblGTAnalysisLogDataT1Fake");
            this.lblGTAnalysisLogDataT1Fake.BackColor2 = System.Drawing.Color.White;
            this.lblGTAnalysisLogDataT1Fake.Name = "lblGTAnalysisLogDataT1Fake";
            this.lblGTAnalysisLogDataT1Fake.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblGTAnalysisLogDataT1Fake, resources.GetString("lblGTAnalysisLogDataT1Fake.ToolTip"));
            // 
            // btnGTAnalysisUnzoomAll
            // 
            resources.ApplyResources(this.btnGTAnalysisUnzoomAll, "btnGTAnalysisUnzoomAll");
            this.btnGTAnalysisUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.Zoom;
            this.btnGTAnalysisUnzoomAll.Name = "btnGTAnalysisUnzoomAll";
            this.btnGTAnalysisUnzoomAll.StyleSize = 1.3F;
            this.toolTip.SetToolTip(this.btnGTAnalysisUnzoomAll, resources.GetString("btnGTAnalysisUnzoomAll.ToolTip"));
            this.btnGTAnalysisUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2007;
            this.btnGTAnalysisUnzoomAll.Click += new System.EventHandler(this.btnGTAnalisisUnzoomAll_Click);
            // 
            // btnGTAnalysisUnzoom
            // 
            resources.ApplyResources(this.btnGTAnalysisUnzoom, "btnGTAnalysisUnzoom");
            this.btnGTAnalysisUnzoom.ButtonType = SelviVex.Widgets.ButtonType.Zoom;
            this.btnGTAnalysisUnzoom.Name = "btnGTAnalysisUnzoom";
            this.btnGTAnalysisUnzoom.StyleSize = 1.3F;
            this.toolTip.SetToolTip(this.btnGTAnalysisUnzoom, resources.GetString("btnGTAnalysisUnzoom.ToolTip"));
            this.btnGTAnalysisUnzoom.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2007;
            this.btnGTAnalysisUnzoom.Click += new System.EventHandler(this.btnGTAnalisisUnzoom_Click);
            // 
            // btnGTAnalysisScaling
            // 
            resources.ApplyResources(this.btnGTAnalysisScaling, "btnGTAnalysisScaling");
            this.btnGTAnalysisScaling.ButtonType = SelviVex.Widgets.ButtonType.Scaling;
            this.btnGTAnalysisScaling.Name = "btnGTAnalysisScaling";
            this.btnGTAnalysisScaling.StyleSize = 1.25F;
            this.toolTip.SetToolTip(this.btnGTAnalysisScaling, resources.GetString("btnGTAnalysisScaling.ToolTip"));
            this.btnGTAnalysisScaling.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2007;
            this.btnGTAnalysisScaling.Click += new System.EventHandler(this.btnGTAnalisisScaling_Click);
            // 
            // xtraTabPage4
            // 
            resources.ApplyResources(this.xtraTabPage4, "xtraTabPage4");
            this.xtraTabPage4.Controls.Add(this.tabFRTest);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.toolTip.SetToolTip(this.xtraTabPage4, resources.GetString("xtraTabPage4.ToolTip"));
            // 
            // tabFRTest
            // 
            resources.ApplyResources(this.tabFRTest, "tabFRTest");
            this.tabFRTest.Appearance.BackColor = System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(236)), ((byte)(236)));
            this.tabFRTest.Appearance.Options.UseBackColor = true;
            this.tabFRTest.AppearancePage.Header.BackColor = System.Drawing.Color.LightGray;
            this.tabFRTest.AppearancePage.Header.BorderColor = System.Drawing.Color.Silver;
            this.tabFRTest.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tabFRTest.AppearancePage.Header.ForeColor = System.Drawing.Color.DimGray;
            this.tabFRTest.AppearancePage.Header.Options.UseBackColor = true;
            this.tabFRTest.AppearancePage.Header.Options.UseBorderColor = true;
            this.tabFRTest.AppearancePage.Header.Options.UseFont = true;
            this.tabFRTest.AppearancePage.Header.Options.UseForeColor = true;
            this.tabFRTest.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabFRTest.AppearancePage.HeaderActive.BackColor2 = System.Drawing.Color.Silver;
            this.tabFRTest.AppearancePage.HeaderActive.BorderColor = System.Drawing.Color.Black;
            this.tabFRTest.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tabFRTest.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.Black;
            this.tabFRTest.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.tabFRTest.AppearancePage.HeaderActive.Options.UseBorderColor = true;
            this.tabFRTest.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabFRTest.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.tabFRTest.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tabFRTest.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabFRTest.Name = "tabFRTest";
            this.tabFRTest.SelectedTabPage = this.tabExecution;
            this.tabFRTest.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabExecution,
            this.tabAnalysis});
            this.toolTip.SetToolTip(this.tabFRTest, resources.GetString("tabFRTest.ToolTip"));
            this.tabFRTest.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlTest_SelectedPageChanged);
            // 
            // tabExecution
            // 
            resources.ApplyResources(this.tabExecution, "tabExecution");
            this.tabExecution.Controls.Add(this.customGroupBox10);
            this.tabExecution.Controls.Add(this.pnlFRTSetUp);
            this.tabExecution.Name = "tabExecution";
            this.toolTip.SetToolTip(this.tabExecution, resources.GetString("tabExecution.ToolTip"));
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
            this.toolTip.SetToolTip(this.customGroupBox10, resources.GetString("customGroupBox10.ToolTip"));
            // 
            // btnFRTZoomV
            // 
            resources.ApplyResources(this.btnFRTZoomV, "btnFRTZoomV");
            this.btnFRTZoomV.ButtonType = SelviVex.Widgets.ButtonType.Zoom;
            this.btnFRTZoomV.Name = "btnFRTZoomV";
            this.btnFRTZoomV.StyleSize = 1.3F;
            this.toolTip.SetToolTip(this.btnFRTZoomV, resources.GetString("btnFRTZoomV.ToolTip"));
            this.btnFRTZoomV.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2007;
            this.btnFRTZoomV.Click += new System.EventHandler(this.btnFRTZoomV_Click);
            // 
            // btnFRTZoomH
            // 
            resources.ApplyResources(this.btnFRTZoomH, "btnFRTZoomH");
            this.btnFRTZoomH.ButtonType = SelviVex.Widgets.ButtonType.Zoom;
            this.btnFRTZoomH.Name = "btnFRTZoomH";
            this.btnFRTZoomH.StyleSize = 1.3F;
            this.toolTip.SetToolTip(this.btnFRTZoomH, resources.GetString("btnFRTZoomH.ToolTip"));
            this.btnFRTZoomH.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2007;
            this.btnFRTZoomH.Click += new System.EventHandler(this.btnFRTZoomH_Click);
            // 
            // ckbFRTRegOut1
            // 
            resources.ApplyResources(this.ckbFRTRegOut1, "ckbFRTRegOut1");
            this.ckbFRTRegOut1.BackColor = System.Drawing.Color.Transparent;
            this.ckbFRTRegOut1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFRTRegOut1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ckbFRTRegOut1.ForeColor = System.Drawing.Color.SteelBlue;
            this.ckbFRTRegOut1.Name = "ckbFRTRegOut1";
            this.ckbFRTRegOut1.Tag = "RegOutputs.FastRaisePhase1";
            this.toolTip.SetToolTip(this.ckbFRTRegOut1, resources.GetString("ckbFRTRegOut1.ToolTip"));
            this.ckbFRTRegOut1.UseVisualStyleBackColor = false;
            this.ckbFRTRegOut1.CheckedChanged += new System.EventHandler(this.ckbFRTRegOut1_CheckedChanged);
            // 
            // ckbFRTRegOut3
            // 
            resources.ApplyResources(this.ckbFRTRegOut3, "ckbFRTRegOut3");
            this.ckbFRTRegOut3.BackColor = System.Drawing.Color.Transparent;
            this.ckbFRTRegOut3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFRTRegOut3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ckbFRTRegOut3.ForeColor = System.Drawing.Color.OliveDrab;
            this.ckbFRTRegOut3.Name = "ckbFRTRegOut3";
            this.ckbFRTRegOut3.Tag = "RegOutputs.FastRaisePhase3";
            this.toolTip.SetToolTip(this.ckbFRTRegOut3, resources.GetString("ckbFRTRegOut3.ToolTip"));
            this.ckbFRTRegOut3.UseVisualStyleBackColor = false;
            this.ckbFRTRegOut3.CheckedChanged += new System.EventHandler(this.ckbFRTRegOut3_CheckedChanged);
            // 
            // ckbFRTRegOut2
            // 
            resources.ApplyResources(this.ckbFRTRegOut2, "ckbFRTRegOut2");
            this.ckbFRTRegOut2.BackColor = System.Drawing.Color.Transparent;
            this.ckbFRTRegOut2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFRTRegOut2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ckbFRTRegOut2.ForeColor = System.Drawing.Color.OrangeRed;
            this.ckbFRTRegOut2.Name = "ckbFRTRegOut2";
            this.ckbFRTRegOut2.Tag = "RegOutputs.FastRaisePhase2";
            this.toolTip.SetToolTip(this.ckbFRTRegOut2, resources.GetString("ckbFRTRegOut2.ToolTip"));
            this.ckbFRTRegOut2.UseVisualStyleBackColor = false;
            this.ckbFRTRegOut2.CheckedChanged += new System.EventHandler(this.ckbFRTRegOut2_CheckedChanged);
            // 
            // lblFRTFastRaise
            // 
            resources.ApplyResources(this.lblFRTFastRaise, "lblFRTFastRaise");
            this.lblFRTFastRaise.BackColor = System.Drawing.Color.Transparent;
            this.lblFRTFastRaise.ForeColor = System.Drawing.Color.Black;
            this.lblFRTFastRaise.Name = "lblFRTFastRaise";
            this.toolTip.SetToolTip(this.lblFRTFastRaise, resources.GetString("lblFRTFastRaise.ToolTip"));
            // 
            // customLabel6
            // 
            resources.ApplyResources(this.customLabel6, "customLabel6");
            this.customLabel6.BackColor2 = System.Drawing.Color.White;
            this.customLabel6.Name = "customLabel6";
            this.customLabel6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel6, resources.GetString("customLabel6.ToolTip"));
            // 
            // ckbFRTElectrodePos1
            // 
            resources.ApplyResources(this.ckbFRTElectrodePos1, "ckbFRTElectrodePos1");
            this.ckbFRTElectrodePos1.BackColor = System.Drawing.Color.Transparent;
            this.ckbFRTElectrodePos1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFRTElectrodePos1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ckbFRTElectrodePos1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckbFRTElectrodePos1.Name = "ckbFRTElectrodePos1";
            this.ckbFRTElectrodePos1.Tag = "PhysicalFrame.ElectrodePosition1";
            this.toolTip.SetToolTip(this.ckbFRTElectrodePos1, resources.GetString("ckbFRTElectrodePos1.ToolTip"));
            this.ckbFRTElectrodePos1.UseVisualStyleBackColor = false;
            this.ckbFRTElectrodePos1.CheckedChanged += new System.EventHandler(this.ckbFRTElectrodePos1_CheckedChanged);
            // 
            // ckbFRTElectrodePos3
            // 
            resources.ApplyResources(this.ckbFRTElectrodePos3, "ckbFRTElectrodePos3");
            this.ckbFRTElectrodePos3.BackColor = System.Drawing.Color.Transparent;
            this.ckbFRTElectrodePos3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFRTElectrodePos3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ckbFRTElectrodePos3.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.ckbFRTElectrodePos3.Name = "ckbFRTElectrodePos3";
            this.ckbFRTElectrodePos3.Tag = "PhysicalFrame.ElectrodePosition3";
            this.toolTip.SetToolTip(this.ckbFRTElectrodePos3, resources.GetString("ckbFRTElectrodePos3.ToolTip"));
            this.ckbFRTElectrodePos3.UseVisualStyleBackColor = false;
            this.ckbFRTElectrodePos3.CheckedChanged += new System.EventHandler(this.ckbFRTElectrodePos3_CheckedChanged);
            // 
            // ckbFRTElectrodePos2
            // 
            resources.ApplyResources(this.ckbFRTElectrodePos2, "ckbFRTElectrodePos2");
            this.ckbFRTElectrodePos2.BackColor = System.Drawing.Color.Transparent;
            this.ckbFRTElectrodePos2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFRTElectrodePos2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ckbFRTElectrodePos2.ForeColor = System.Drawing.Color.IndianRed;
            this.ckbFRTElectrodePos2.Name = "ckbFRTElectrodePos2";
            this.ckbFRTElectrodePos2.Tag = "PhysicalFrame.ElectrodePosition2";
            this.toolTip.SetToolTip(this.ckbFRTElectrodePos2, resources.GetString("ckbFRTElectrodePos2.ToolTip"));
            this.ckbFRTElectrodePos2.UseVisualStyleBackColor = false;
            this.ckbFRTElectrodePos2.CheckedChanged += new System.EventHandler(this.ckbFRTElectrodePos2_CheckedChanged);
            // 
            // lblFRTElectrodePosition
            // 
            resources.ApplyResources(this.lblFRTElectrodePosition, "lblFRTElectrodePosition");
            this.lblFRTElectrodePosition.BackColor = System.Drawing.Color.Transparent;
            this.lblFRTElectrodePosition.ForeColor = System.Drawing.Color.Black;
            this.lblFRTElectrodePosition.Name = "lblFRTElectrodePosition";
            this.toolTip.SetToolTip(this.lblFRTElectrodePosition, resources.GetString("lblFRTElectrodePosition.ToolTip"));
            // 
            // customLabel7
            // 
            resources.ApplyResources(this.customLabel7, "customLabel7");
            this.customLabel7.BackColor2 = System.Drawing.Color.White;
            this.customLabel7.Name = "customLabel7";
            this.customLabel7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel7, resources.GetString("customLabel7.ToolTip"));
            // 
            // ckbFRTElectrodeSpeed1
            // 
            resources.ApplyResources(this.ckbFRTElectrodeSpeed1, "ckbFRTElectrodeSpeed1");
            this.ckbFRTElectrodeSpeed1.BackColor = System.Drawing.Color.Transparent;
            this.ckbFRTElectrodeSpeed1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFRTElectrodeSpeed1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ckbFRTElectrodeSpeed1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbFRTElectrodeSpeed1.Name = "ckbFRTElectrodeSpeed1";
            this.ckbFRTElectrodeSpeed1.Tag = "PhysicalFrame.ElectrodeSpeed1";
            this.toolTip.SetToolTip(this.ckbFRTElectrodeSpeed1, resources.GetString("ckbFRTElectrodeSpeed1.ToolTip"));
            this.ckbFRTElectrodeSpeed1.UseVisualStyleBackColor = false;
            this.ckbFRTElectrodeSpeed1.CheckedChanged += new System.EventHandler(this.ckbFRTElectrodeSpeed1_CheckedChanged);
            // 
            // ckbFRTElectrodeSpeed3
            // 
            resources.ApplyResources(this.ckbFRTElectrodeSpeed3, "ckbFRTElectrodeSpeed3");
            this.ckbFRTElectrodeSpeed3.BackColor = System.Drawing.Color.Transparent;
            this.ckbFRTElectrodeSpeed3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFRTElectrodeSpeed3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ckbFRTElectrodeSpeed3.ForeColor = System.Drawing.Color.Green;
            this.ckbFRTElectrodeSpeed3.Name = "ckbFRTElectrodeSpeed3";
            this.ckbFRTElectrodeSpeed3.Tag = "PhysicalFrame.ElectrodeSpeed3";
            this.toolTip.SetToolTip(this.ckbFRTElectrodeSpeed3, resources.GetString("ckbFRTElectrodeSpeed3.ToolTip"));
            this.ckbFRTElectrodeSpeed3.UseVisualStyleBackColor = false;
            this.ckbFRTElectrodeSpeed3.CheckedChanged += new System.EventHandler(this.ckbFRTElectrodeSpeed3_CheckedChanged);
            // 
            // ckbFRTElectrodeSpeed2
            // 
            resources.ApplyResources(this.ckbFRTElectrodeSpeed2, "ckbFRTElectrodeSpeed2");
            this.ckbFRTElectrodeSpeed2.BackColor = System.Drawing.Color.Transparent;
            this.ckbFRTElectrodeSpeed2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbFRTElectrodeSpeed2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ckbFRTElectrodeSpeed2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbFRTElectrodeSpeed2.Name = "ckbFRTElectrodeSpeed2";
            this.ckbFRTElectrodeSpeed2.Tag = "PhysicalFrame.ElectrodeSpeed2";
            this.toolTip.SetToolTip(this.ckbFRTElectrodeSpeed2, resources.GetString("ckbFRTElectrodeSpeed2.ToolTip"));
            this.ckbFRTElectrodeSpeed2.UseVisualStyleBackColor = false;
            this.ckbFRTElectrodeSpeed2.CheckedChanged += new System.EventHandler(this.ckbFRTElectrodeSpeed2_CheckedChanged);
            // 
            // lblFRTElectrodeSpeed
            // 
            resources.ApplyResources(this.lblFRTElectrodeSpeed, "lblFRTElectrodeSpeed");
            this.lblFRTElectrodeSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblFRTElectrodeSpeed.ForeColor = System.Drawing.Color.Black;
            this.lblFRTElectrodeSpeed.Name = "lblFRTElectrodeSpeed";
            this.toolTip.SetToolTip(this.lblFRTElectrodeSpeed, resources.GetString("lblFRTElectrodeSpeed.ToolTip"));
            // 
            // customLabel9
            // 
            resources.ApplyResources(this.customLabel9, "customLabel9");
            this.customLabel9.BackColor2 = System.Drawing.Color.White;
            this.customLabel9.Name = "customLabel9";
            this.customLabel9.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel9, resources.GetString("customLabel9.ToolTip"));
            // 
            // btnFRTUnzoomAll
            // 
            resources.ApplyResources(this.btnFRTUnzoomAll, "btnFRTUnzoomAll");
            this.btnFRTUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.Zoom;
            this.btnFRTUnzoomAll.Name = "btnFRTUnzoomAll";
            this.btnFRTUnzoomAll.StyleSize = 1.3F;
            this.toolTip.SetToolTip(this.btnFRTUnzoomAll, resources.GetString("btnFRTUnzoomAll.ToolTip"));
            this.btnFRTUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2007;
            this.btnFRTUnzoomAll.Click += new System.EventHandler(this.btnFRTUnzoomAll_Click);
            // 
            // btnFRTUnzoom
            // 
            resources.ApplyResources(this.btnFRTUnzoom, "btnFRTUnzoom");
            this.btnFRTUnzoom.ButtonType = SelviVex.Widgets.ButtonType.Zoom;
            this.btnFRTUnzoom.Name = "btnFRTUnzoom";
            this.btnFRTUnzoom.StyleSize = 1.3F;
            this.toolTip.SetToolTip(this.btnFRTUnzoom, resources.GetString("btnFRTUnzoom.ToolTip"));
            this.btnFRTUnzoom.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2007;
            this.btnFRTUnzoom.Click += new System.EventHandler(this.btnFRTUnzoom_Click);
            // 
            // btnFRTScaling
            // 
            resources.ApplyResources(this.btnFRTScaling, "btnFRTScaling");
            this.btnFRTScaling.ButtonType = SelviVex.Widgets.ButtonType.Scaling;
            this.btnFRTScaling.Name = "btnFRTScaling";
            this.btnFRTScaling.StyleSize = 1.25F;
            this.toolTip.SetToolTip(this.btnFRTScaling, resources.GetString("btnFRTScaling.ToolTip"));
            this.btnFRTScaling.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2007;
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
            this.toolTip.SetToolTip(this.graphFastRaiseTestRT, resources.GetString("graphFastRaiseTestRT.ToolTip"));
            this.graphFastRaiseTestRT.Y2Axis2ScaleMax = 1;
            this.graphFastRaiseTestRT.Y2AxisName = "Fast Raise";
            this.graphFastRaiseTestRT.YAxis2ScaleAuto = false;
            this.graphFastRaiseTestRT.YAxis2ScaleMax = 1;
            this.graphFastRaiseTestRT.YAxisScaleAuto = false;
            this.graphFastRaiseTestRT.YAxisScaleMax = 1;
            this.graphFastRaiseTestRT.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphFastRaiseTestRT.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphFastRaiseTestRT.ZColorAxisVisible = false;
			this.graphFastRaiseTestRT.RulerEventCreated += new SelviVex.Widgets.CreateEventHandler(this.graphSpeedTestRT_RulerEventCreated);
			this.graphFastRaiseTestRT.ZoomStackChanged += new System.EventHandler(this.graphFastRaiseTestRT_ZoomStackChanged);
            // 
            // pnlFRTSetUp
            // 
            resources.ApplyResources(this.pnlFRTSetUp, "pnlFRTSetUp");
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
            this.pnlFRTSetUp.Name = "pnlFRTSetUp";
            this.toolTip.SetToolTip(this.pnlFRTSetUp, resources.GetString("pnlFRTSetUp.ToolTip"));
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label39.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label39.ForeColor = System.Drawing.Color.Silver;
            this.label39.Name = "label39";
            this.toolTip.SetToolTip(this.label39, resources.GetString("label39.ToolTip"));
            // 
            // lblFRTElectrodeStatusPh3
            // 
            resources.ApplyResources(this.lblFRTElectrodeStatusPh3, "lblFRTElectrodeStatusPh3");
            this.lblFRTElectrodeStatusPh3.BackColor = System.Drawing.Color.Transparent;
            this.lblFRTElectrodeStatusPh3.ForeColor = System.Drawing.Color.Green;
            this.lblFRTElectrodeStatusPh3.Name = "lblFRTElectrodeStatusPh3";
            this.toolTip.SetToolTip(this.lblFRTElectrodeStatusPh3, resources.GetString("lblFRTElectrodeStatusPh3.ToolTip"));
            // 
            // lblFRTElectrodeStatusPh2
            // 
            resources.ApplyResources(this.lblFRTElectrodeStatusPh2, "lblFRTElectrodeStatusPh2");
            this.lblFRTElectrodeStatusPh2.BackColor = System.Drawing.Color.Transparent;
            this.lblFRTElectrodeStatusPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblFRTElectrodeStatusPh2.Name = "lblFRTElectrodeStatusPh2";
            this.toolTip.SetToolTip(this.lblFRTElectrodeStatusPh2, resources.GetString("lblFRTElectrodeStatusPh2.ToolTip"));
            // 
            // lblFRTElectrodeStatusPh1
            // 
            resources.ApplyResources(this.lblFRTElectrodeStatusPh1, "lblFRTElectrodeStatusPh1");
            this.lblFRTElectrodeStatusPh1.BackColor = System.Drawing.Color.Transparent;
            this.lblFRTElectrodeStatusPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblFRTElectrodeStatusPh1.Name = "lblFRTElectrodeStatusPh1";
            this.toolTip.SetToolTip(this.lblFRTElectrodeStatusPh1, resources.GetString("lblFRTElectrodeStatusPh1.ToolTip"));
            // 
            // tbFRTTest
            // 
            resources.ApplyResources(this.tbFRTTest, "tbFRTTest");
            this.tbFRTTest.BackColor = System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(236)), ((byte)(236)));
            this.tbFRTTest.Name = "tbFRTTest";
            this.tbFRTTest.Title = "";
            this.toolTip.SetToolTip(this.tbFRTTest, resources.GetString("tbFRTTest.ToolTip"));
            this.tbFRTTest.ImportButtonPressed += new System.EventHandler(this.tbFRTTest_ImportButtonPressed);
            // 
            // dplyFRTElectrodeStatusPh3
            // 
            resources.ApplyResources(this.dplyFRTElectrodeStatusPh3, "dplyFRTElectrodeStatusPh3");
            this.dplyFRTElectrodeStatusPh3.DataSourcePath = "RegStatus.ElectrodePhase3";
            this.dplyFRTElectrodeStatusPh3.Name = "dplyFRTElectrodeStatusPh3";
            this.dplyFRTElectrodeStatusPh3.ValueChanged += new System.EventHandler(this.dplyFastRaiseTestValveStatusPh1_ValueChanged);
            // 
            // dplyFRTElectrodeStatusPh2
            // 
            resources.ApplyResources(this.dplyFRTElectrodeStatusPh2, "dplyFRTElectrodeStatusPh2");
            this.dplyFRTElectrodeStatusPh2.DataSourcePath = "RegStatus.ElectrodePhase2";
            this.dplyFRTElectrodeStatusPh2.Name = "dplyFRTElectrodeStatusPh2";
            this.dplyFRTElectrodeStatusPh2.ValueChanged += new System.EventHandler(this.dplyFastRaiseTestValveStatusPh1_ValueChanged);
            // 
            // dplyFRTElectrodeStatusPh1
            // 
            resources.ApplyResources(this.dplyFRTElectrodeStatusPh1, "dplyFRTElectrodeStatusPh1");
            this.dplyFRTElectrodeStatusPh1.DataSourcePath = "RegStatus.ElectrodePhase1";
            this.dplyFRTElectrodeStatusPh1.Name = "dplyFRTElectrodeStatusPh1";
            this.dplyFRTElectrodeStatusPh1.ValueChanged += new System.EventHandler(this.dplyFastRaiseTestValveStatusPh1_ValueChanged);
            // 
            // dplyFRTRegOutPh1
            // 
            resources.ApplyResources(this.dplyFRTRegOutPh1, "dplyFRTRegOutPh1");
            this.dplyFRTRegOutPh1.DataSourcePath = "RegOutputs.RegulatorOutPhase1";
            this.dplyFRTRegOutPh1.Format = "0.0";
            this.dplyFRTRegOutPh1.Name = "dplyFRTRegOutPh1";
            this.dplyFRTRegOutPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyFRTRegOutPh1.Smooth = true;
            // 
            // dplyFRTRegOutPh3
            // 
            resources.ApplyResources(this.dplyFRTRegOutPh3, "dplyFRTRegOutPh3");
            this.dplyFRTRegOutPh3.DataSourcePath = "RegOutputs.RegulatorOutPhase3";
            this.dplyFRTRegOutPh3.Format = "0.0";
            this.dplyFRTRegOutPh3.Name = "dplyFRTRegOutPh3";
            this.dplyFRTRegOutPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyFRTRegOutPh3.Smooth = true;
            // 
            // dplyFRTRegOutPh2
            // 
            resources.ApplyResources(this.dplyFRTRegOutPh2, "dplyFRTRegOutPh2");
            this.dplyFRTRegOutPh2.DataSourcePath = "RegOutputs.RegulatorOutPhase2";
            this.dplyFRTRegOutPh2.Format = "0.0";
            this.dplyFRTRegOutPh2.Name = "dplyFRTRegOutPh2";
            this.dplyFRTRegOutPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyFRTRegOutPh2.Smooth = true;
            // 
            // dplyFRTElectrodeSeedPh1
            // 
            resources.ApplyResources(this.dplyFRTElectrodeSeedPh1, "dplyFRTElectrodeSeedPh1");
            this.dplyFRTElectrodeSeedPh1.DataSourcePath = "PhysicalFrame.ElectrodeSpeed1";
            this.dplyFRTElectrodeSeedPh1.Format = "0.0";
            this.dplyFRTElectrodeSeedPh1.Name = "dplyFRTElectrodeSeedPh1";
            this.dplyFRTElectrodeSeedPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyFRTElectrodeSeedPh1.Smooth = true;
            // 
            // dplyFRTElectrodeSeedPh3
            // 
            resources.ApplyResources(this.dplyFRTElectrodeSeedPh3, "dplyFRTElectrodeSeedPh3");
            this.dplyFRTElectrodeSeedPh3.DataSourcePath = "PhysicalFrame.ElectrodeSpeed3";
            this.dplyFRTElectrodeSeedPh3.Format = "0.0";
            this.dplyFRTElectrodeSeedPh3.Name = "dplyFRTElectrodeSeedPh3";
            this.dplyFRTElectrodeSeedPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyFRTElectrodeSeedPh3.Smooth = true;
            // 
            // dplyFRTElectrodeSeedPh2
            // 
            resources.ApplyResources(this.dplyFRTElectrodeSeedPh2, "dplyFRTElectrodeSeedPh2");
            this.dplyFRTElectrodeSeedPh2.DataSourcePath = "PhysicalFrame.ElectrodeSpeed2";
            this.dplyFRTElectrodeSeedPh2.Format = "0.0";
            this.dplyFRTElectrodeSeedPh2.Name = "dplyFRTElectrodeSeedPh2";
            this.dplyFRTElectrodeSeedPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyFRTElectrodeSeedPh2.Smooth = true;
            // 
            // dplyFRTElectrodePositionPh1
            // 
            resources.ApplyResources(this.dplyFRTElectrodePositionPh1, "dplyFRTElectrodePositionPh1");
            this.dplyFRTElectrodePositionPh1.DataSourcePath = "PhysicalFrame.ElectrodePosition1";
            this.dplyFRTElectrodePositionPh1.Format = "0.0";
            this.dplyFRTElectrodePositionPh1.Name = "dplyFRTElectrodePositionPh1";
            this.dplyFRTElectrodePositionPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyFRTElectrodePositionPh1.Smooth = true;
            // 
            // dplyFRTElectrodePositionPh3
            // 
            resources.ApplyResources(this.dplyFRTElectrodePositionPh3, "dplyFRTElectrodePositionPh3");
            this.dplyFRTElectrodePositionPh3.DataSourcePath = "PhysicalFrame.ElectrodePosition3";
            this.dplyFRTElectrodePositionPh3.Format = "0.0";
            this.dplyFRTElectrodePositionPh3.Name = "dplyFRTElectrodePositionPh3";
            this.dplyFRTElectrodePositionPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyFRTElectrodePositionPh3.Smooth = true;
            // 
            // dplyFRTElectrodePositionPh2
            // 
            resources.ApplyResources(this.dplyFRTElectrodePositionPh2, "dplyFRTElectrodePositionPh2");
            this.dplyFRTElectrodePositionPh2.DataSourcePath = "PhysicalFrame.ElectrodePosition2";
            this.dplyFRTElectrodePositionPh2.Format = "0.0";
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
            this.toolTip.SetToolTip(this.label120, resources.GetString("label120.ToolTip"));
            // 
            // label121
            // 
            resources.ApplyResources(this.label121, "label121");
            this.label121.BackColor = System.Drawing.Color.Transparent;
            this.label121.ForeColor = System.Drawing.Color.Black;
            this.label121.Name = "label121";
            this.toolTip.SetToolTip(this.label121, resources.GetString("label121.ToolTip"));
            // 
            // label122
            // 
            resources.ApplyResources(this.label122, "label122");
            this.label122.BackColor = System.Drawing.Color.Transparent;
            this.label122.ForeColor = System.Drawing.Color.Black;
            this.label122.Name = "label122";
            this.toolTip.SetToolTip(this.label122, resources.GetString("label122.ToolTip"));
            // 
            // label123
            // 
            resources.ApplyResources(this.label123, "label123");
            this.label123.BackColor = System.Drawing.Color.Transparent;
            this.label123.ForeColor = System.Drawing.Color.Black;
            this.label123.Name = "label123";
            this.toolTip.SetToolTip(this.label123, resources.GetString("label123.ToolTip"));
            // 
            // lblFRTElectrodePositionPh1
            // 
            resources.ApplyResources(this.lblFRTElectrodePositionPh1, "lblFRTElectrodePositionPh1");
            this.lblFRTElectrodePositionPh1.BackColor = System.Drawing.Color.Transparent;
            this.lblFRTElectrodePositionPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblFRTElectrodePositionPh1.Name = "lblFRTElectrodePositionPh1";
            this.toolTip.SetToolTip(this.lblFRTElectrodePositionPh1, resources.GetString("lblFRTElectrodePositionPh1.ToolTip"));
            // 
            // lblFRTElectrodePositionPh2
            // 
            resources.ApplyResources(this.lblFRTElectrodePositionPh2, "lblFRTElectrodePositionPh2");
            this.lblFRTElectrodePositionPh2.BackColor = System.Drawing.Color.Transparent;
            this.lblFRTElectrodePositionPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblFRTElectrodePositionPh2.Name = "lblFRTElectrodePositionPh2";
            this.toolTip.SetToolTip(this.lblFRTElectrodePositionPh2, resources.GetString("lblFRTElectrodePositionPh2.ToolTip"));
            // 
            // lblFRTElectrodePositionPh3
            // 
            resources.ApplyResources(this.lblFRTElectrodePositionPh3, "lblFRTElectrodePositionPh3");
            this.lblFRTElectrodePositionPh3.BackColor = System.Drawing.Color.Transparent;
            this.lblFRTElectrodePositionPh3.ForeColor = System.Drawing.Color.Green;
            this.lblFRTElectrodePositionPh3.Name = "lblFRTElectrodePositionPh3";
            this.toolTip.SetToolTip(this.lblFRTElectrodePositionPh3, resources.GetString("lblFRTElectrodePositionPh3.ToolTip"));
            // 
            // pnlFRTConfig
            // 
            resources.ApplyResources(this.pnlFRTConfig, "pnlFRTConfig");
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
            this.pnlFRTConfig.Name = "pnlFRTConfig";
            this.toolTip.SetToolTip(this.pnlFRTConfig, resources.GetString("pnlFRTConfig.ToolTip"));
            // 
            // btnFRTTimeOn
            // 
            resources.ApplyResources(this.btnFRTTimeOn, "btnFRTTimeOn");
            this.btnFRTTimeOn.DataSourcePath = "Edit.FastRaiseTest.TimeOn";
            this.btnFRTTimeOn.Format = "0";
            this.btnFRTTimeOn.Name = "btnFRTTimeOn";
            this.btnFRTTimeOn.NumericType = SelviVex.Widgets.Data.NumericType.Short;
            this.btnFRTTimeOn.ValueChangedUI += new System.EventHandler(this.DataInputFRT_ValueChangedUI);
            // 
            // btnFRTMaxPos
            // 
            resources.ApplyResources(this.btnFRTMaxPos, "btnFRTMaxPos");
            this.btnFRTMaxPos.DataSourcePath = "Edit.FastRaiseTest.MaxPosition";
            this.btnFRTMaxPos.MaxValue = "10000";
            this.btnFRTMaxPos.MinValue = "-10000";
            this.btnFRTMaxPos.Name = "btnFRTMaxPos";
            this.btnFRTMaxPos.ValueChanged += new System.EventHandler(this.btnFRTMaxPos_ValueChanged);
            this.btnFRTMaxPos.ValueChangedUI += new System.EventHandler(this.btnFRTMaxPos_ValueChangedUI);
            // 
            // btnFRTMinPos
            // 
            resources.ApplyResources(this.btnFRTMinPos, "btnFRTMinPos");
            this.btnFRTMinPos.DataSourcePath = "Edit.FastRaiseTest.MinPosition";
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
            this.toolTip.SetToolTip(this.label127, resources.GetString("label127.ToolTip"));
            // 
            // ledFRTPermissivePh3
            // 
            resources.ApplyResources(this.ledFRTPermissivePh3, "ledFRTPermissivePh3");
            this.ledFRTPermissivePh3.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledFRTPermissivePh3.Name = "ledFRTPermissivePh3";
            this.ledFRTPermissivePh3.Tag = "3";
            this.ledFRTPermissivePh3.ValueChanged += new System.EventHandler(this.ledFRTPermissivePh_ValueChanged);
            this.ledFRTPermissivePh3.Click += new System.EventHandler(this.ledFRTPermissivePh_Click);
            // 
            // ledFRTPermissivePh2
            // 
            resources.ApplyResources(this.ledFRTPermissivePh2, "ledFRTPermissivePh2");
            this.ledFRTPermissivePh2.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledFRTPermissivePh2.Name = "ledFRTPermissivePh2";
            this.ledFRTPermissivePh2.Tag = "2";
            this.ledFRTPermissivePh2.ValueChanged += new System.EventHandler(this.ledFRTPermissivePh_ValueChanged);
            this.ledFRTPermissivePh2.Click += new System.EventHandler(this.ledFRTPermissivePh_Click);
            // 
            // ledFRTPermissivePh1
            // 
            resources.ApplyResources(this.ledFRTPermissivePh1, "ledFRTPermissivePh1");
            this.ledFRTPermissivePh1.LedColor = SelviVex.Widgets.LedColor.Yellow;
            this.ledFRTPermissivePh1.Name = "ledFRTPermissivePh1";
            this.ledFRTPermissivePh1.Tag = "1";
            this.ledFRTPermissivePh1.ValueChanged += new System.EventHandler(this.ledFRTPermissivePh_ValueChanged);
            this.ledFRTPermissivePh1.Click += new System.EventHandler(this.ledFRTPermissivePh_Click);
            // 
            // numericDisplay42
            // 
            resources.ApplyResources(this.numericDisplay42, "numericDisplay42");
            this.numericDisplay42.DataSourcePath = "CaveInBreakpoints.CommandIdentifier";
            this.numericDisplay42.Format = "0";
            this.numericDisplay42.Name = "numericDisplay42";
            this.numericDisplay42.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // ledFRTIdAbortedPh3
            // 
            resources.ApplyResources(this.ledFRTIdAbortedPh3, "ledFRTIdAbortedPh3");
            this.ledFRTIdAbortedPh3.DataSourcePath = "RegStatus.IdAbortedPhase3";
            this.ledFRTIdAbortedPh3.LedColor = SelviVex.Widgets.LedColor.Green;
            this.ledFRTIdAbortedPh3.Name = "ledFRTIdAbortedPh3";
            this.ledFRTIdAbortedPh3.ValueChanged += new System.EventHandler(this.dhFRTIdSucceeded_ValueChanged);
            // 
            // ledFRTIdFailedPh3
            // 
            resources.ApplyResources(this.ledFRTIdFailedPh3, "ledFRTIdFailedPh3");
            this.ledFRTIdFailedPh3.DataSourcePath = "RegStatus.IdFailedPhase3";
        }
		#endregion
	}
}
