namespace SelviVex.Hmi.Screens
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using SelviVex.Domain;
    using SelviVex.Widgets;
    using SelviVex.Widgets.Data;
    using SelviVex.Hmi.Client;

    public partial class NewElectrodeSpeedTest : BaseScreen, IView
    {
        /// <summary>
        /// Builds the gain test tab; shared permissive LED handlers read the phase number from each
        /// string Tag.
        /// </summary>
        private void InitializeComponentPart4()
        {
            #region AUTOMATIC INITIALIZATION
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewElectrodeSpeedTest));
            this.lblSTMaxSpeedT1Ph3.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblSTMaxSpeedT1Ph3.Format = "0.##";
            this.lblSTMaxSpeedT1Ph3.Name = "lblSTMaxSpeedT1Ph3";
            this.lblSTMaxSpeedT1Ph3.NumberColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(this.lblSTMaxSpeedT1Ph1, "lblSTMaxSpeedT1Ph1");
            this.lblSTMaxSpeedT1Ph1.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblSTMaxSpeedT1Ph1.Format = "0.##";
            this.lblSTMaxSpeedT1Ph1.Name = "lblSTMaxSpeedT1Ph1";
            this.lblSTMaxSpeedT1Ph1.NumberColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(this.label82, "label82");
            this.label82.BackColor = System.Drawing.Color.Transparent;
            this.label82.ForeColor = System.Drawing.Color.Black;
            this.label82.Name = "label82";
            resources.ApplyResources(this.label81, "label81");
            this.label81.BackColor = System.Drawing.Color.Transparent;
            this.label81.ForeColor = System.Drawing.Color.Black;
            this.label81.Name = "label81";
            resources.ApplyResources(this.lblSTMinSpeedT1Ph3, "lblSTMinSpeedT1Ph3");
            this.lblSTMinSpeedT1Ph3.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblSTMinSpeedT1Ph3.Format = "0.##";
            this.lblSTMinSpeedT1Ph3.Name = "lblSTMinSpeedT1Ph3";
            this.lblSTMinSpeedT1Ph3.NumberColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(this.label80, "label80");
            this.label80.BackColor = System.Drawing.Color.Transparent;
            this.label80.ForeColor = System.Drawing.Color.Green;
            this.label80.Name = "label80";
            resources.ApplyResources(this.label79, "label79");
            this.label79.BackColor = System.Drawing.Color.Transparent;
            this.label79.ForeColor = System.Drawing.Color.Firebrick;
            this.label79.Name = "label79";
            resources.ApplyResources(this.label78, "label78");
            this.label78.BackColor = System.Drawing.Color.Transparent;
            this.label78.ForeColor = System.Drawing.Color.MediumBlue;
            this.label78.Name = "label78";
            this.xtraTabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPage2.Controls.Add(this.tabGainTest);
            this.xtraTabPage2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xtraTabPage2.Image = null;
            this.xtraTabPage2.ImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.ShowCloseButton = true;
            this.xtraTabPage2.ThemesEnabled = false;

            // 
            // tabGainTest
            // 
            resources.ApplyResources(this.tabGainTest, "tabGainTest");
            this.tabGainTest.Controls.Add(this.tabGTExec);
            this.tabGainTest.Controls.Add(this.tabGTAnalysis);
            this.tabGainTest.Name = "tabGainTest";
            this.tabGainTest.TabPanelBackColor = System.Drawing.SystemColors.ControlLight;
            this.tabGainTest.TabStyle = typeof(Syncfusion.Windows.Forms.Tools.TabRendererDockingWhidbey);
            this.tabGainTest.SelectedIndexChanged += new System.EventHandler(this.tabControlTest_SelectedPageChanged);

            // 
            // tabGTExec
            // 
            this.tabGTExec.Controls.Add(this.customGroupBox1);
            this.tabGTExec.Controls.Add(this.pnlSetUpGainTest);
            resources.ApplyResources(this.tabGTExec, "tabGTExec");
            this.tabGTExec.Image = null;
            this.tabGTExec.ImageSize = new System.Drawing.Size(16, 16);
            this.tabGTExec.Name = "tabGTExec";
            this.tabGTExec.ShowCloseButton = true;
            this.tabGTExec.ThemesEnabled = false;

            // 
            // customGroupBox1
            // 
            resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
            this.customGroupBox1.Controls.Add(this.btnGTZoomV);
            this.customGroupBox1.Controls.Add(this.btnGTZoomH);
            this.customGroupBox1.Controls.Add(this.ckbGTRegOut1);
            this.customGroupBox1.Controls.Add(this.ckbGTRegOut3);
            this.customGroupBox1.Controls.Add(this.ckbGTRegOut2);
            this.customGroupBox1.Controls.Add(this.lblGTRegOut);
            this.customGroupBox1.Controls.Add(this.customLabel57);
            this.customGroupBox1.Controls.Add(this.ckbGTElectrodePos1);
            this.customGroupBox1.Controls.Add(this.ckbGTElectrodePos3);
            this.customGroupBox1.Controls.Add(this.ckbGTElectrodePos2);
            this.customGroupBox1.Controls.Add(this.lblGTElectrodePosition);
            this.customGroupBox1.Controls.Add(this.customlabel59);
            this.customGroupBox1.Controls.Add(this.ckbGTElectrodeSpeed1);
            this.customGroupBox1.Controls.Add(this.ckbGTElectrodeSpeed3);
            this.customGroupBox1.Controls.Add(this.ckbGTElectrodeSpeed2);
            this.customGroupBox1.Controls.Add(this.lblGTElectrodeSpeed);
            this.customGroupBox1.Controls.Add(this.customLabel67);
            this.customGroupBox1.Controls.Add(this.btnGTUnzoomAll);
            this.customGroupBox1.Controls.Add(this.btnGTUnzoom);
            this.customGroupBox1.Controls.Add(this.btnGTScaling);
            this.customGroupBox1.Controls.Add(this.graphGainTestRT);
            this.customGroupBox1.Name = "customGroupBox1";
            this.customGroupBox1.TitleHeight = 18;

            // 
            // btnGTZoomV
            // 
            resources.ApplyResources(this.btnGTZoomV, "btnGTZoomV");
            this.btnGTZoomV.ButtonType = ButtonType.Zoom;
            this.btnGTZoomV.Name = "btnGTZoomV";
            this.btnGTZoomV.StyleSize = 1.3F;
            this.btnGTZoomV.VisualStyle = ButtonStyle.UncoloredStyle;
            this.btnGTZoomV.Click += new System.EventHandler(this.btnGTZoomV_Click);

            // 
            // btnGTZoomH
            // 
            resources.ApplyResources(this.btnGTZoomH, "btnGTZoomH");
            this.btnGTZoomH.ButtonType = ButtonType.Zoom;
            this.btnGTZoomH.Name = "btnGTZoomH";
            this.btnGTZoomH.StyleSize = 1.3F;
            this.btnGTZoomH.VisualStyle = ButtonStyle.UncoloredStyle;
            this.btnGTZoomH.Click += new System.EventHandler(this.btnGTZoomH_Click);

            // 
            // ckbGTRegOut1
            // 
            resources.ApplyResources(this.ckbGTRegOut1, "ckbGTRegOut1");
            this.ckbGTRegOut1.BackColor = System.Drawing.Color.Transparent;
            this.ckbGTRegOut1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbGTRegOut1.Font2 = new Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbGTRegOut1.ForeColor = System.Drawing.Color.SteelBlue;
            this.ckbGTRegOut1.Name = "ckbGTRegOut1";
            this.ckbGTRegOut1.Tag = "RegOutputs.RegulatorOutPhase1";
            this.ckbGTRegOut1.UseVisualStyleBackColor = false;
            this.ckbGTRegOut1.CheckedChanged += new System.EventHandler(this.ckbGTRegOut1_CheckedChanged);

            // 
            // ckbGTRegOut3
            // 
            resources.ApplyResources(this.ckbGTRegOut3, "ckbGTRegOut3");
            this.ckbGTRegOut3.BackColor = System.Drawing.Color.Transparent;
            this.ckbGTRegOut3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbGTRegOut3.Font2 = new Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbGTRegOut3.ForeColor = System.Drawing.Color.OliveDrab;
            this.ckbGTRegOut3.Name = "ckbGTRegOut3";
            this.ckbGTRegOut3.Tag = "RegOutputs.RegulatorOutPhase3";
            this.ckbGTRegOut3.UseVisualStyleBackColor = false;
            this.ckbGTRegOut3.CheckedChanged += new System.EventHandler(this.ckbGTRegOut3_CheckedChanged);

            // 
            // ckbGTRegOut2
            // 
            resources.ApplyResources(this.ckbGTRegOut2, "ckbGTRegOut2");
            this.ckbGTRegOut2.BackColor = System.Drawing.Color.Transparent;
            this.ckbGTRegOut2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbGTRegOut2.Font2 = new Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbGTRegOut2.ForeColor = System.Drawing.Color.OrangeRed;
            this.ckbGTRegOut2.Name = "ckbGTRegOut2";
            this.ckbGTRegOut2.Tag = "RegOutputs.RegulatorOutPhase2";
            this.ckbGTRegOut2.UseVisualStyleBackColor = false;
            this.ckbGTRegOut2.CheckedChanged += new System.EventHandler(this.ckbGTRegOut2_CheckedChanged);

            // 
            // lblGTRegOut
            // 
            resources.ApplyResources(this.lblGTRegOut, "lblGTRegOut");
            this.lblGTRegOut.BackColor = System.Drawing.Color.Transparent;
            this.lblGTRegOut.ForeColor = System.Drawing.Color.Black;
            this.lblGTRegOut.Name = "lblGTRegOut";

            // 
            // customLabel57
            // 
            this.customLabel57.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.customLabel57, "customLabel57");
            this.customLabel57.Name = "customLabel57";
            this.customLabel57.Orientation = System.Windows.Forms.Orientation.Horizontal;

            // 
            // ckbGTElectrodePos1
            // 
            resources.ApplyResources(this.ckbGTElectrodePos1, "ckbGTElectrodePos1");
            this.ckbGTElectrodePos1.BackColor = System.Drawing.Color.Transparent;
            this.ckbGTElectrodePos1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbGTElectrodePos1.Font2 = new Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbGTElectrodePos1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckbGTElectrodePos1.Name = "ckbGTElectrodePos1";
            this.ckbGTElectrodePos1.Tag = "PhysicalFrame.ElectrodePosition1";
            this.ckbGTElectrodePos1.UseVisualStyleBackColor = false;
            this.ckbGTElectrodePos1.CheckedChanged += new System.EventHandler(this.ckbGTElectrodePos1_CheckedChanged);

            // 
            // ckbGTElectrodePos3
            // 
            resources.ApplyResources(this.ckbGTElectrodePos3, "ckbGTElectrodePos3");
            this.ckbGTElectrodePos3.BackColor = System.Drawing.Color.Transparent;
            this.ckbGTElectrodePos3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbGTElectrodePos3.Font2 = new Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbGTElectrodePos3.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.ckbGTElectrodePos3.Name = "ckbGTElectrodePos3";
            this.ckbGTElectrodePos3.Tag = "PhysicalFrame.ElectrodePosition3";
            this.ckbGTElectrodePos3.UseVisualStyleBackColor = false;
            this.ckbGTElectrodePos3.CheckedChanged += new System.EventHandler(this.ckbGTElectrodePos3_CheckedChanged);

            // 
            // ckbGTElectrodePos2
            // 
            resources.ApplyResources(this.ckbGTElectrodePos2, "ckbGTElectrodePos2");
            this.ckbGTElectrodePos2.BackColor = System.Drawing.Color.Transparent;
            this.ckbGTElectrodePos2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbGTElectrodePos2.Font2 = new Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbGTElectrodePos2.ForeColor = System.Drawing.Color.IndianRed;
            this.ckbGTElectrodePos2.Name = "ckbGTElectrodePos2";
            this.ckbGTElectrodePos2.Tag = "PhysicalFrame.ElectrodePosition2";
            this.ckbGTElectrodePos2.UseVisualStyleBackColor = false;
            this.ckbGTElectrodePos2.CheckedChanged += new System.EventHandler(this.ckbGTElectrodePos2_CheckedChanged);

            // 
            // lblGTElectrodePosition
            // 
            resources.ApplyResources(this.lblGTElectrodePosition, "lblGTElectrodePosition");
            this.lblGTElectrodePosition.BackColor = System.Drawing.Color.Transparent;
            this.lblGTElectrodePosition.ForeColor = System.Drawing.Color.Black;
            this.lblGTElectrodePosition.Name = "lblGTElectrodePosition";

            // 
            // customlabel59
            // 
            this.customlabel59.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.customlabel59, "customlabel59");
            this.customlabel59.Name = "customlabel59";
            this.customlabel59.Orientation = System.Windows.Forms.Orientation.Horizontal;

            // 
            // ckbGTElectrodeSpeed1
            // 
            resources.ApplyResources(this.ckbGTElectrodeSpeed1, "ckbGTElectrodeSpeed1");
            this.ckbGTElectrodeSpeed1.BackColor = System.Drawing.Color.Transparent;
            this.ckbGTElectrodeSpeed1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbGTElectrodeSpeed1.Font2 = new Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbGTElectrodeSpeed1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbGTElectrodeSpeed1.Name = "ckbGTElectrodeSpeed1";
            this.ckbGTElectrodeSpeed1.Tag = "PhysicalFrame.ElectrodeSpeed1";
            this.ckbGTElectrodeSpeed1.UseVisualStyleBackColor = false;
            this.ckbGTElectrodeSpeed1.CheckedChanged += new System.EventHandler(this.ckbGTElectrodeSpeed1_CheckedChanged);

            // 
            // ckbGTElectrodeSpeed3
            // 
            resources.ApplyResources(this.ckbGTElectrodeSpeed3, "ckbGTElectrodeSpeed3");
            this.ckbGTElectrodeSpeed3.BackColor = System.Drawing.Color.Transparent;
            this.ckbGTElectrodeSpeed3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbGTElectrodeSpeed3.Font2 = new Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbGTElectrodeSpeed3.ForeColor = System.Drawing.Color.Green;
            this.ckbGTElectrodeSpeed3.Name = "ckbGTElectrodeSpeed3";
            this.ckbGTElectrodeSpeed3.Tag = "PhysicalFrame.ElectrodeSpeed3";
            this.ckbGTElectrodeSpeed3.UseVisualStyleBackColor = false;
            this.ckbGTElectrodeSpeed3.CheckedChanged += new System.EventHandler(this.ckbGTElectrodeSpeed3_CheckedChanged);

            // 
            // ckbGTElectrodeSpeed2
            // 
            resources.ApplyResources(this.ckbGTElectrodeSpeed2, "ckbGTElectrodeSpeed2");
            this.ckbGTElectrodeSpeed2.BackColor = System.Drawing.Color.Transparent;
            this.ckbGTElectrodeSpeed2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbGTElectrodeSpeed2.Font2 = new Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbGTElectrodeSpeed2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbGTElectrodeSpeed2.Name = "ckbGTElectrodeSpeed2";
            this.ckbGTElectrodeSpeed2.Tag = "PhysicalFrame.ElectrodeSpeed2";
            this.ckbGTElectrodeSpeed2.UseVisualStyleBackColor = false;
            this.ckbGTElectrodeSpeed2.CheckedChanged += new System.EventHandler(this.ckbGTElectrodeSpeed2_CheckedChanged);

            // 
            // lblGTElectrodeSpeed
            // 
            resources.ApplyResources(this.lblGTElectrodeSpeed, "lblGTElectrodeSpeed");
            this.lblGTElectrodeSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblGTElectrodeSpeed.ForeColor = System.Drawing.Color.Black;
            this.lblGTElectrodeSpeed.Name = "lblGTElectrodeSpeed";

            // 
            // customLabel67
            // 
            this.customLabel67.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.customLabel67, "customLabel67");
            this.customLabel67.Name = "customLabel67";
            this.customLabel67.Orientation = System.Windows.Forms.Orientation.Horizontal;

            // 
            // btnGTUnzoomAll
            // 
            resources.ApplyResources(this.btnGTUnzoomAll, "btnGTUnzoomAll");
            this.btnGTUnzoomAll.ButtonType = ButtonType.Zoom;
            this.btnGTUnzoomAll.Name = "btnGTUnzoomAll";
            this.btnGTUnzoomAll.StyleSize = 1.3F;
            this.btnGTUnzoomAll.VisualStyle = ButtonStyle.UncoloredStyle;
            this.btnGTUnzoomAll.Click += new System.EventHandler(this.btnGTUnzoomAll_Click);

            // 
            // btnGTUnzoom
            // 
            resources.ApplyResources(this.btnGTUnzoom, "btnGTUnzoom");
            this.btnGTUnzoom.ButtonType = ButtonType.Zoom;
            this.btnGTUnzoom.Name = "btnGTUnzoom";
            this.btnGTUnzoom.StyleSize = 1.3F;
            this.btnGTUnzoom.VisualStyle = ButtonStyle.UncoloredStyle;
            this.btnGTUnzoom.Click += new System.EventHandler(this.btnGTUnzoom_Click);

            // 
            // btnGTScaling
            // 
            resources.ApplyResources(this.btnGTScaling, "btnGTScaling");
            this.btnGTScaling.ButtonType = ButtonType.ScaleHandle;
            this.btnGTScaling.Name = "btnGTScaling";
            this.btnGTScaling.StyleSize = 1.25F;
            this.btnGTScaling.VisualStyle = ButtonStyle.UncoloredStyle;
            this.btnGTScaling.Click += new System.EventHandler(this.btnGTScaling_Click);

            // 
            // graphGainTestRT
            // 
            resources.ApplyResources(this.graphGainTestRT, "graphGainTestRT");
            this.graphGainTestRT.ClickZoom = true;
            this.graphGainTestRT.IsXYColorBlur = false;
            this.graphGainTestRT.MaxUserCurvePts = 2147483647;
            this.graphGainTestRT.Name = "graphGainTestRT";
            this.graphGainTestRT.NumberOfBins = 50;
            this.graphGainTestRT.PointDateFormat = "h:mm:ss.fff tt";
            this.graphGainTestRT.PointValueFormat = "0.####";
            this.graphGainTestRT.ShowCreateEvent = true;
            this.graphGainTestRT.ShowCurvesColorStamp = true;
            this.graphGainTestRT.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol12;
            this.graphGainTestRT.XHistogramNBins = -1;
            this.graphGainTestRT.XHistogramVisible = false;
            this.graphGainTestRT.Y2Axis2ScaleMax = 1D;
            this.graphGainTestRT.Y2AxisName = "Regulator ut";
            this.graphGainTestRT.YAxis2ScaleAuto = false;
            this.graphGainTestRT.YAxis2ScaleMax = 1D;
            this.graphGainTestRT.YAxisScaleAuto = false;
            this.graphGainTestRT.YAxisScaleMax = 1D;
            this.graphGainTestRT.YHistogramNBins = -1;
            this.graphGainTestRT.YHistogramVisible = false;
            this.graphGainTestRT.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphGainTestRT.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphGainTestRT.ZColorAxisVisible = false;
            this.graphGainTestRT.ZHistogramNBins = -1;
            this.graphGainTestRT.ZHistogramVisible = false;
            this.graphGainTestRT.RulerEventCreated += new SelviVex.Widgets.CreateEventHandler(this.graphSpeedTestRT_RulerEventCreated);
            this.graphGainTestRT.ZoomStackChanged += new System.EventHandler(this.graphGainTestRT_ZoomStackChanged);

            // 
            // pnlSetUpGainTest
            // 
            this.pnlSetUpGainTest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSetUpGainTest.Controls.Add(this.label118);
            this.pnlSetUpGainTest.Controls.Add(this.btnShaperProfile);
            this.pnlSetUpGainTest.Controls.Add(this.label24);
            this.pnlSetUpGainTest.Controls.Add(this.label33);
            this.pnlSetUpGainTest.Controls.Add(this.label48);
            this.pnlSetUpGainTest.Controls.Add(this.label55);
            this.pnlSetUpGainTest.Controls.Add(this.tbGainTest);
            this.pnlSetUpGainTest.Controls.Add(this.dplyGainTestValveStatusPh3);
            this.pnlSetUpGainTest.Controls.Add(this.dplyGainTestValveStatusPh2);
            this.pnlSetUpGainTest.Controls.Add(this.dplyGainTestValveStatusPh1);
            this.pnlSetUpGainTest.Controls.Add(this.dplyGTRegOutPh1);
            this.pnlSetUpGainTest.Controls.Add(this.dplyGTRegOutPh3);
            this.pnlSetUpGainTest.Controls.Add(this.dplyGTRegOutPh2);
            this.pnlSetUpGainTest.Controls.Add(this.dplyGTElectrodeSpeedPh1);
            this.pnlSetUpGainTest.Controls.Add(this.dplyGTElectrodeSpeedPh3);
            this.pnlSetUpGainTest.Controls.Add(this.dplyGTElectrodeSpeedPh2);
            this.pnlSetUpGainTest.Controls.Add(this.dplyGTElectrodePositionPh1);
            this.pnlSetUpGainTest.Controls.Add(this.dplyGTElectrodePositionPh3);
            this.pnlSetUpGainTest.Controls.Add(this.dplyGTElectrodePositionPh2);
            this.pnlSetUpGainTest.Controls.Add(this.label70);
            this.pnlSetUpGainTest.Controls.Add(this.label72);
            this.pnlSetUpGainTest.Controls.Add(this.label98);
            this.pnlSetUpGainTest.Controls.Add(this.label104);
            this.pnlSetUpGainTest.Controls.Add(this.label105);
            this.pnlSetUpGainTest.Controls.Add(this.label106);
            this.pnlSetUpGainTest.Controls.Add(this.label76);
            this.pnlSetUpGainTest.Controls.Add(this.pnlGTConfig);
            this.pnlSetUpGainTest.Controls.Add(this.pnlGTPermissives);
            resources.ApplyResources(this.pnlSetUpGainTest, "pnlSetUpGainTest");
            this.pnlSetUpGainTest.Name = "pnlSetUpGainTest";

            // 
            // label118
            // 
            resources.ApplyResources(this.label118, "label118");
            this.label118.BackColor = System.Drawing.Color.Transparent;
            this.label118.ForeColor = System.Drawing.Color.Black;
            this.label118.Name = "label118";

            // 
            // btnShaperProfile
            // 
            this.btnShaperProfile.AltTag = "ShaperGains";
            resources.ApplyResources(this.btnShaperProfile, "btnShaperProfile");
            this.btnShaperProfile.Name = "btnShaperProfile";
            this.btnShaperProfile.VisualStyle = ButtonStyle.StyleNoboard;
            this.btnShaperProfile.Click += new System.EventHandler(this.btnShaperProfile_Click);

            // 
            // label24
            // 
            this.label24.BorderStyle = BorderStyle.Fixed3D;
            this.label24.FlatStyle = FlatStyle.Flat;
            this.label24.ForeColor = Color.Silver;
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";

            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.ForeColor = System.Drawing.Color.Green;
            this.label33.Name = "label33";

            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.ForeColor = System.Drawing.Color.Firebrick;
            this.label48.Name = "label48";

            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.ForeColor = System.Drawing.Color.MediumBlue;
            this.label55.Name = "label55";

            // 
            // tbGainTest
            // 
            resources.ApplyResources(this.tbGainTest, "tbGainTest");
            this.tbGainTest.BackColor = Color.FromArgb(((byte)(236)), ((byte)(236)), ((byte)(236)));
            this.tbGainTest.Name = "tbGainTest";
            this.tbGainTest.Title = "";
            this.tbGainTest.ImportButtonPressed += new System.EventHandler(this.tbGainTest_ImportButtonPressed);

            // 
            // dplyGainTestValveStatusPh3
            // 
            this.dplyGainTestValveStatusPh3.DataSourcePath = "RegStatus.ElectrodePhase3";
            resources.ApplyResources(this.dplyGainTestValveStatusPh3, "dplyGainTestValveStatusPh3");
            this.dplyGainTestValveStatusPh3.Name = "dplyGainTestValveStatusPh3";
            this.dplyGainTestValveStatusPh3.ValueChanged += new System.EventHandler(this.dplyGainTestValveStatusPh1_ValueChanged);

            // 
            // dplyGainTestValveStatusPh2
            // 
            this.dplyGainTestValveStatusPh2.DataSourcePath = "RegStatus.ElectrodePhase2";
            resources.ApplyResources(this.dplyGainTestValveStatusPh2, "dplyGainTestValveStatusPh2");
            this.dplyGainTestValveStatusPh2.Name = "dplyGainTestValveStatusPh2";
            this.dplyGainTestValveStatusPh2.ValueChanged += new System.EventHandler(this.dplyGainTestValveStatusPh1_ValueChanged);

            // 
            // dplyGainTestValveStatusPh1
            // 
            this.dplyGainTestValveStatusPh1.DataSourcePath = "RegStatus.ElectrodePhase1";
            resources.ApplyResources(this.dplyGainTestValveStatusPh1, "dplyGainTestValveStatusPh1");
            this.dplyGainTestValveStatusPh1.Name = "dplyGainTestValveStatusPh1";
            this.dplyGainTestValveStatusPh1.ValueChanged += new System.EventHandler(this.dplyGainTestValveStatusPh1_ValueChanged);

            // 
            // dplyGTRegOutPh1
            // 
            this.dplyGTRegOutPh1.DataSourcePath = "RegOutputs.RegulatorOutPhase1";
            this.dplyGTRegOutPh1.Format = "0.0";
            resources.ApplyResources(this.dplyGTRegOutPh1, "dplyGTRegOutPh1");
            this.dplyGTRegOutPh1.Name = "dplyGTRegOutPh1";
            this.dplyGTRegOutPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyGTRegOutPh1.Smooth = true;

            // 
            // dplyGTRegOutPh3
            // 
            this.dplyGTRegOutPh3.DataSourcePath = "RegOutputs.RegulatorOutPhase3";
            this.dplyGTRegOutPh3.Format = "0.0";
            resources.ApplyResources(this.dplyGTRegOutPh3, "dplyGTRegOutPh3");
            this.dplyGTRegOutPh3.Name = "dplyGTRegOutPh3";
            this.dplyGTRegOutPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyGTRegOutPh3.Smooth = true;

            // 
            // dplyGTRegOutPh2
            // 
            this.dplyGTRegOutPh2.DataSourcePath = "RegOutputs.RegulatorOutPhase2";
            this.dplyGTRegOutPh2.Format = "0.0";
            resources.ApplyResources(this.dplyGTRegOutPh2, "dplyGTRegOutPh2");
            this.dplyGTRegOutPh2.Name = "dplyGTRegOutPh2";
            this.dplyGTRegOutPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyGTRegOutPh2.Smooth = true;

            // 
            // dplyGTElectrodeSpeedPh1
            // 
            this.dplyGTElectrodeSpeedPh1.DataSourcePath = "PhysicalFrame.ElectrodeSpeed1";
            this.dplyGTElectrodeSpeedPh1.Format = "0.0";
            resources.ApplyResources(this.dplyGTElectrodeSpeedPh1, "dplyGTElectrodeSpeedPh1");
            this.dplyGTElectrodeSpeedPh1.Name = "dplyGTElectrodeSpeedPh1";
            this.dplyGTElectrodeSpeedPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyGTElectrodeSpeedPh1.Smooth = true;

            // 
            // dplyGTElectrodeSpeedPh3
            // 
            this.dplyGTElectrodeSpeedPh3.DataSourcePath = "PhysicalFrame.ElectrodeSpeed3";
            this.dplyGTElectrodeSpeedPh3.Format = "0.0";
            resources.ApplyResources(this.dplyGTElectrodeSpeedPh3, "dplyGTElectrodeSpeedPh3");
            this.dplyGTElectrodeSpeedPh3.Name = "dplyGTElectrodeSpeedPh3";
            this.dplyGTElectrodeSpeedPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyGTElectrodeSpeedPh3.Smooth = true;

            // 
            // dplyGTElectrodeSpeedPh2
            // 
            this.dplyGTElectrodeSpeedPh2.DataSourcePath = "PhysicalFrame.ElectrodeSpeed2";
            this.dplyGTElectrodeSpeedPh2.Format = "0.0";
            resources.ApplyResources(this.dplyGTElectrodeSpeedPh2, "dplyGTElectrodeSpeedPh2");
            this.dplyGTElectrodeSpeedPh2.Name = "dplyGTElectrodeSpeedPh2";
            this.dplyGTElectrodeSpeedPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyGTElectrodeSpeedPh2.Smooth = true;

            // 
            // dplyGTElectrodePositionPh1
            // 
            this.dplyGTElectrodePositionPh1.DataSourcePath = "PhysicalFrame.ElectrodePosition1";
            this.dplyGTElectrodePositionPh1.Format = "0.0";
            resources.ApplyResources(this.dplyGTElectrodePositionPh1, "dplyGTElectrodePositionPh1");
            this.dplyGTElectrodePositionPh1.Name = "dplyGTElectrodePositionPh1";
            this.dplyGTElectrodePositionPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyGTElectrodePositionPh1.Smooth = true;

            // 
            // dplyGTElectrodePositionPh3
            // 
            this.dplyGTElectrodePositionPh3.DataSourcePath = "PhysicalFrame.ElectrodePosition3";
            this.dplyGTElectrodePositionPh3.Format = "0.0";
            resources.ApplyResources(this.dplyGTElectrodePositionPh3, "dplyGTElectrodePositionPh3");
            this.dplyGTElectrodePositionPh3.Name = "dplyGTElectrodePositionPh3";
            this.dplyGTElectrodePositionPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyGTElectrodePositionPh3.Smooth = true;

            // 
            // dplyGTElectrodePositionPh2
            // 
            this.dplyGTElectrodePositionPh2.DataSourcePath = "PhysicalFrame.ElectrodePosition2";
            this.dplyGTElectrodePositionPh2.Format = "0.0";
            resources.ApplyResources(this.dplyGTElectrodePositionPh2, "dplyGTElectrodePositionPh2");
            this.dplyGTElectrodePositionPh2.Name = "dplyGTElectrodePositionPh2";
            this.dplyGTElectrodePositionPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyGTElectrodePositionPh2.Smooth = true;

            // 
            // label70
            // 
            resources.ApplyResources(this.label70, "label70");
            this.label70.BackColor = System.Drawing.Color.Transparent;
            this.label70.ForeColor = System.Drawing.Color.Black;
            this.label70.Name = "label70";

            // 
            // label72
            // 
            resources.ApplyResources(this.label72, "label72");
            this.label72.BackColor = System.Drawing.Color.Transparent;
            this.label72.ForeColor = System.Drawing.Color.Black;
            this.label72.Name = "label72";

            // 
            // label98
            // 
            resources.ApplyResources(this.label98, "label98");
            this.label98.BackColor = System.Drawing.Color.Transparent;
            this.label98.ForeColor = System.Drawing.Color.Black;
            this.label98.Name = "label98";

            // 
            // label104
            // 
            resources.ApplyResources(this.label104, "label104");
            this.label104.BackColor = System.Drawing.Color.Transparent;
            this.label104.ForeColor = System.Drawing.Color.MediumBlue;
            this.label104.Name = "label104";

            // 
            // label105
            // 
            resources.ApplyResources(this.label105, "label105");
            this.label105.BackColor = System.Drawing.Color.Transparent;
            this.label105.ForeColor = System.Drawing.Color.Firebrick;
            this.label105.Name = "label105";

            // 
            // label106
            // 
            resources.ApplyResources(this.label106, "label106");
            this.label106.BackColor = System.Drawing.Color.Transparent;
            this.label106.ForeColor = System.Drawing.Color.Green;
            this.label106.Name = "label106";

            // 
            // label76
            // 
            resources.ApplyResources(this.label76, "label76");
            this.label76.BackColor = System.Drawing.Color.Transparent;
            this.label76.ForeColor = System.Drawing.Color.Black;
            this.label76.Name = "label76";

            // 
            // pnlGTConfig
            // 
            this.pnlGTConfig.BackColor = Color.WhiteSmoke;
            this.pnlGTConfig.Controls.Add(this.lblEstimatedTestTimeUnits);
            this.pnlGTConfig.Controls.Add(this.lblEstimatedTestTime);
            this.pnlGTConfig.Controls.Add(this.dplyGTEstimatedTestTime);
            this.pnlGTConfig.Controls.Add(this.lblGTMaxSteadyTimeUnits);
            this.pnlGTConfig.Controls.Add(this.lblGTMaxSteadyTime);
            this.pnlGTConfig.Controls.Add(this.dplyGTMaxSteadyTime);
            this.pnlGTConfig.Controls.Add(this.lblGTSpeedDurationMs);
            this.pnlGTConfig.Controls.Add(this.btnGTSpeedDurationMs);
            this.pnlGTConfig.Controls.Add(this.label144);
            this.pnlGTConfig.Controls.Add(this.btnGTDwnDec);
            this.pnlGTConfig.Controls.Add(this.label146);
            this.pnlGTConfig.Controls.Add(this.label132);
            this.pnlGTConfig.Controls.Add(this.label135);
            this.pnlGTConfig.Controls.Add(this.label136);
            this.pnlGTConfig.Controls.Add(this.label140);
            this.pnlGTConfig.Controls.Add(this.label141);
            this.pnlGTConfig.Controls.Add(this.btnGTUpAcc);
            this.pnlGTConfig.Controls.Add(this.btnGTDwnAcc);
            this.pnlGTConfig.Controls.Add(this.btnGTUpDec);
            this.pnlGTConfig.Controls.Add(this.label142);
            this.pnlGTConfig.Controls.Add(this.label143);
            this.pnlGTConfig.Controls.Add(this.label21);
            this.pnlGTConfig.Controls.Add(this.ledGTPermissivePh3);
            this.pnlGTConfig.Controls.Add(this.ledGTPermissivePh2);
            this.pnlGTConfig.Controls.Add(this.ledGTPermissivePh1);
            this.pnlGTConfig.Controls.Add(this.numericDisplay8);
            this.pnlGTConfig.Controls.Add(this.ledGTIdAbortedPh3);
            this.pnlGTConfig.Controls.Add(this.ledGTIdFailedPh3);
            this.pnlGTConfig.Controls.Add(this.ledGTIdSucceededPh3);
            this.pnlGTConfig.Controls.Add(this.ledGTIdExecutedPh3);
            this.pnlGTConfig.Controls.Add(this.ledGTIdStartedPh3);
            this.pnlGTConfig.Controls.Add(this.ledGTIdAbortedPh2);
            this.pnlGTConfig.Controls.Add(this.ledGTIdFailedPh2);
            this.pnlGTConfig.Controls.Add(this.ledGTIdSucceededPh2);
            this.pnlGTConfig.Controls.Add(this.ledGTIdExecutedPh2);
            this.pnlGTConfig.Controls.Add(this.ledGTIdStartedPh2);
            this.pnlGTConfig.Controls.Add(this.ledGTIdAbortedPh1);
            this.pnlGTConfig.Controls.Add(this.ledGTIdFailedPh1);
            this.pnlGTConfig.Controls.Add(this.ledGTIdSucceededPh1);
            this.pnlGTConfig.Controls.Add(this.ledGTIdExecutedPh1);
            this.pnlGTConfig.Controls.Add(this.ledGTIdStartedPh1);
            this.pnlGTConfig.Controls.Add(this.label107);
            this.pnlGTConfig.Controls.Add(this.label34);
            this.pnlGTConfig.Controls.Add(this.label54);
            this.pnlGTConfig.Controls.Add(this.label56);
            this.pnlGTConfig.Controls.Add(this.label67);
            this.pnlGTConfig.Controls.Add(this.btnGainTestStart);
            this.pnlGTConfig.Controls.Add(this.ckbGainTestForPh3);
            this.pnlGTConfig.Controls.Add(this.label68);
            this.pnlGTConfig.Controls.Add(this.ckbGainTestForPh2);
            this.pnlGTConfig.Controls.Add(this.btnGTIniSpeed);
            this.pnlGTConfig.Controls.Add(this.ckbGainTestForPh1);
            this.pnlGTConfig.Controls.Add(this.btnGTSpeedDuration);
            this.pnlGTConfig.Controls.Add(this.btnGTSpeedInterval);
            this.pnlGTConfig.Controls.Add(this.label69);
            this.pnlGTConfig.Controls.Add(this.label71);
            this.pnlGTConfig.Controls.Add(this.label73);
            this.pnlGTConfig.Controls.Add(this.lblGTSpeedDuration);
            this.pnlGTConfig.Controls.Add(this.btnGTMaxTime);
            this.pnlGTConfig.Controls.Add(this.btnGTMinPos);
            this.pnlGTConfig.Controls.Add(this.label83);
            this.pnlGTConfig.Controls.Add(this.label97);
            this.pnlGTConfig.Controls.Add(this.btnGTMaxPos);
            this.pnlGTConfig.Controls.Add(this.label103);
            this.pnlGTConfig.Controls.Add(this.btnGainTestStop);
            resources.ApplyResources(this.pnlGTConfig, "pnlGTConfig");
            this.pnlGTConfig.Name = "pnlGTConfig";

            // 
            // lblEstimatedTestTimeUnits
            // 
            resources.ApplyResources(this.lblEstimatedTestTimeUnits, "lblEstimatedTestTimeUnits");
            this.lblEstimatedTestTimeUnits.ForeColor = System.Drawing.Color.Black;
            this.lblEstimatedTestTimeUnits.Name = "lblEstimatedTestTimeUnits";

            // 
            // lblEstimatedTestTime
            // 
            resources.ApplyResources(this.lblEstimatedTestTime, "lblEstimatedTestTime");
            this.lblEstimatedTestTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblEstimatedTestTime.ForeColor = System.Drawing.Color.Black;
            this.lblEstimatedTestTime.Name = "lblEstimatedTestTime";

            // 
            // dplyGTEstimatedTestTime
            // 
            this.dplyGTEstimatedTestTime.Format = "0.0";
            resources.ApplyResources(this.dplyGTEstimatedTestTime, "dplyGTEstimatedTestTime");
            this.dplyGTEstimatedTestTime.Name = "dplyGTEstimatedTestTime";
            this.dplyGTEstimatedTestTime.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyGTEstimatedTestTime.Smooth = true;

            // 
            // lblGTMaxSteadyTimeUnits
            // 
            resources.ApplyResources(this.lblGTMaxSteadyTimeUnits, "lblGTMaxSteadyTimeUnits");
            this.lblGTMaxSteadyTimeUnits.ForeColor = System.Drawing.Color.Black;
            this.lblGTMaxSteadyTimeUnits.Name = "lblGTMaxSteadyTimeUnits";

            // 
            // lblGTMaxSteadyTime
            // 
            resources.ApplyResources(this.lblGTMaxSteadyTime, "lblGTMaxSteadyTime");
            this.lblGTMaxSteadyTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblGTMaxSteadyTime.ForeColor = System.Drawing.Color.Black;
            this.lblGTMaxSteadyTime.Name = "lblGTMaxSteadyTime";

            // 
            // dplyGTMaxSteadyTime
            // 
            this.dplyGTMaxSteadyTime.Format = "0.0";
            resources.ApplyResources(this.dplyGTMaxSteadyTime, "dplyGTMaxSteadyTime");
            this.dplyGTMaxSteadyTime.Name = "dplyGTMaxSteadyTime";
            this.dplyGTMaxSteadyTime.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyGTMaxSteadyTime.Smooth = true;

            // 
            // lblGTSpeedDurationMs
            // 
            resources.ApplyResources(this.lblGTSpeedDurationMs, "lblGTSpeedDurationMs");
            this.lblGTSpeedDurationMs.ForeColor = System.Drawing.Color.Black;
            this.lblGTSpeedDurationMs.Name = "lblGTSpeedDurationMs";

            // 
            // btnGTSpeedDurationMs
            // 
            this.btnGTSpeedDurationMs.DataSourcePath = "Edit.GainTest.StepDurationMs";
            this.btnGTSpeedDurationMs.Format = "0";
            resources.ApplyResources(this.btnGTSpeedDurationMs, "btnGTSpeedDurationMs");
            this.btnGTSpeedDurationMs.MaxValue = "32000";
            this.btnGTSpeedDurationMs.Name = "btnGTSpeedDurationMs";
            this.btnGTSpeedDurationMs.NumericType = NumericType.Integer;
            this.btnGTSpeedDurationMs.ValueChangedUI += new System.EventHandler(this.DataInputGT_ValueChangedUI);

            // 
            // label144
            // 
            resources.ApplyResources(this.label144, "label144");
            this.label144.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label144.ForeColor = System.Drawing.Color.Black;
            this.label144.Name = "label144";

            // 
            // btnGTDwnDec
            // 
            this.btnGTDwnDec.DataSourcePath = "Edit.GainTest.DownDecelerating";
            resources.ApplyResources(this.btnGTDwnDec, "btnGTDwnDec");
            this.btnGTDwnDec.MaxValue = "30000";
            this.btnGTDwnDec.Name = "btnGTDwnDec";
            this.btnGTDwnDec.ValueChangedUI += new System.EventHandler(this.DataInputGT_ValueChangedUI);

            // label146
            // 
            resources.ApplyResources(this.label146, "label146");
            this.label146.ForeColor = System.Drawing.Color.Black;
            this.label146.Name = "label146";

            // label132
            // 
            resources.ApplyResources(this.label132, "label132");
            this.label132.ForeColor = System.Drawing.Color.Black;
            this.label132.Name = "label132";

            // label135
            // 
            resources.ApplyResources(this.label135, "label135");
            this.label135.BackColor = System.Drawing.Color.Transparent;
            this.label135.ForeColor = System.Drawing.Color.Black;
            this.label135.Name = "label135";

            // label136
            // 
            resources.ApplyResources(this.label136, "label136");
            this.label136.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label136.ForeColor = System.Drawing.Color.Black;
            this.label136.Name = "label136";

            // label140
            // 
            resources.ApplyResources(this.label140, "label140");
            this.label140.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label140.ForeColor = System.Drawing.Color.Black;
            this.label140.Name = "label140";

            // label141
            // 
            resources.ApplyResources(this.label141, "label141");
            this.label141.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label141.ForeColor = System.Drawing.Color.Black;
            this.label141.Name = "label141";

            // btnGTUpAcc
            // 
            this.btnGTUpAcc.DataSourcePath = "Edit.GainTest.UpAccelerating";
            resources.ApplyResources(this.btnGTUpAcc, "btnGTUpAcc");
            this.btnGTUpAcc.MaxValue = "30000";
            this.btnGTUpAcc.Name = "btnGTUpAcc";
            this.btnGTUpAcc.ValueChangedUI += new System.EventHandler(this.DataInputGT_ValueChangedUI);

            // btnGTDwnAcc
            // 
            this.btnGTDwnAcc.DataSourcePath = "Edit.GainTest.DownAccelerating";
            resources.ApplyResources(this.btnGTDwnAcc, "btnGTDwnAcc");
            this.btnGTDwnAcc.MaxValue = "30000";
            this.btnGTDwnAcc.Name = "btnGTDwnAcc";
            this.btnGTDwnAcc.ValueChangedUI += new System.EventHandler(this.DataInputGT_ValueChangedUI);

            // btnGTUpDec
            // 
            this.btnGTUpDec.DataSourcePath = "Edit.GainTest.UpDecelerating";
            resources.ApplyResources(this.btnGTUpDec, "btnGTUpDec");
            this.btnGTUpDec.MaxValue = "30000";
            this.btnGTUpDec.Name = "btnGTUpDec";
            this.btnGTUpDec.ValueChangedUI += new System.EventHandler(this.DataInputGT_ValueChangedUI);

            // label142
            // 
            resources.ApplyResources(this.label142, "label142");
            this.label142.ForeColor = System.Drawing.Color.Black;
            this.label142.Name = "label142";

            // label143
            // 
            resources.ApplyResources(this.label143, "label143");
            this.label143.ForeColor = System.Drawing.Color.Black;
            this.label143.Name = "label143";

            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Name = "label21";

            // ledGTPermissivePh3
            // 
            this.ledGTPermissivePh3.LedColor = SelviVex.Widgets.LedColor.Lime;
            resources.ApplyResources(this.ledGTPermissivePh3, "ledGTPermissivePh3");
            this.ledGTPermissivePh3.Name = "ledGTPermissivePh3";
            this.ledGTPermissivePh3.Tag = "3";
            this.ledGTPermissivePh3.ValueChanged += new System.EventHandler(this.ledGTPermissivePh_ValueChanged);
            this.ledGTPermissivePh3.Click += new System.EventHandler(ledGTPermissivePh_Click);

            // ledGTPermissivePh2
            // 
            this.ledGTPermissivePh2.LedColor = SelviVex.Widgets.LedColor.Lime;
            resources.ApplyResources(this.ledGTPermissivePh2, "ledGTPermissivePh2");
            this.ledGTPermissivePh2.Name = "ledGTPermissivePh2";
            this.ledGTPermissivePh2.Tag = "2";
            this.ledGTPermissivePh2.ValueChanged += new System.EventHandler(this.ledGTPermissivePh_ValueChanged);
            this.ledGTPermissivePh2.Click += new System.EventHandler(ledGTPermissivePh_Click);

            // ledGTPermissivePh1
            // 
            this.ledGTPermissivePh1.LedColor = SelviVex.Widgets.LedColor.Lime;
            resources.ApplyResources(this.ledGTPermissivePh1, "ledGTPermissivePh1");
            this.ledGTPermissivePh1.Name = "ledGTPermissivePh1";
            this.ledGTPermissivePh1.Tag = "1";
            this.ledGTPermissivePh1.ValueChanged += new System.EventHandler(this.ledGTPermissivePh_ValueChanged);
            this.ledGTPermissivePh1.Click += new System.EventHandler(ledGTPermissivePh_Click);

            // 
            // numericDisplay8
            // 
            this.numericDisplay8.DataSourcePath = "CaveInBreakpoints.CommandIdentifier";
            this.numericDisplay8.Format = "0";
            resources.ApplyResources(this.numericDisplay8, "numericDisplay8");
            this.numericDisplay8.Name = "numericDisplay8";
            this.numericDisplay8.NumberColor = System.Drawing.Color.DarkGreen;

            // 
            // ledGTIdAbortedPh3
            // 
            this.ledGTIdAbortedPh3.DataSourcePath = "RegStatus.IdAbortedPhase3";
            this.ledGTIdAbortedPh3.LedColor = SelviVex.Widgets.LedColor.DimGray;
            resources.ApplyResources(this.ledGTIdAbortedPh3, "ledGTIdAbortedPh3");
            this.ledGTIdAbortedPh3.Name = "ledGTIdAbortedPh3";
            this.ledGTIdAbortedPh3.ValueChanged += new System.EventHandler(this.dhGTIdSucceeded_ValueChanged);

            // 
            // ledGTIdFailedPh3
            // 
            this.ledGTIdFailedPh3.DataSourcePath = "RegStatus.IdFailedPhase3";
            this.ledGTIdFailedPh3.LedColor = SelviVex.Widgets.LedColor.Red;
            resources.ApplyResources(this.ledGTIdFailedPh3, "ledGTIdFailedPh3");
            this.ledGTIdFailedPh3.Name = "ledGTIdFailedPh3";
            this.ledGTIdFailedPh3.ValueChanged += new System.EventHandler(this.dhGTIdSucceeded_ValueChanged);

            // 
            // ledGTIdSucceededPh3
            // 
            this.ledGTIdSucceededPh3.DataSourcePath = "RegStatus.IdSucceededPhase3";
            resources.ApplyResources(this.ledGTIdSucceededPh3, "ledGTIdSucceededPh3");
            this.ledGTIdSucceededPh3.Name = "ledGTIdSucceededPh3";
            this.ledGTIdSucceededPh3.ValueChanged += new System.EventHandler(this.dhGTIdSucceeded_ValueChanged);

            // 
            // ledGTIdExecutedPh3
            // 
            this.ledGTIdExecutedPh3.DataSourcePath = "RegStatus.IdExecutedPhase3";
            resources.ApplyResources(this.ledGTIdExecutedPh3, "ledGTIdExecutedPh3");
            this.ledGTIdExecutedPh3.Name = "ledGTIdExecutedPh3";
            this.ledGTIdExecutedPh3.ValueChanged += new System.EventHandler(this.dhGTIdStarted_ValueChanged);

            // 
            // ledGTIdStartedPh3
            // 
            this.ledGTIdStartedPh3.DataSourcePath = "RegStatus.IdStartedPhase3";
            resources.ApplyResources(this.ledGTIdStartedPh3, "ledGTIdStartedPh3");
            this.ledGTIdStartedPh3.Name = "ledGTIdStartedPh3";
            this.ledGTIdStartedPh3.ValueChanged += new System.EventHandler(this.dhGTIdStarted_ValueChanged);

            // 
            // ledGTIdAbortedPh2
            // 
            this.ledGTIdAbortedPh2.DataSourcePath = "RegStatus.IdAbortedPhase2";
            this.ledGTIdAbortedPh2.LedColor = SelviVex.Widgets.LedColor.DimGray;
            resources.ApplyResources(this.ledGTIdAbortedPh2, "ledGTIdAbortedPh2");
            this.ledGTIdAbortedPh2.Name = "ledGTIdAbortedPh2";
            this.ledGTIdAbortedPh2.ValueChanged += new System.EventHandler(this.dhGTIdSucceeded_ValueChanged);

            // 
            // ledGTIdFailedPh2
            // 
            this.ledGTIdFailedPh2.DataSourcePath = "RegStatus.IdFailedPhase2";
            this.ledGTIdFailedPh2.LedColor = SelviVex.Widgets.LedColor.Red;
            resources.ApplyResources(this.ledGTIdFailedPh2, "ledGTIdFailedPh2");
            this.ledGTIdFailedPh2.Name = "ledGTIdFailedPh2";
            this.ledGTIdFailedPh2.ValueChanged += new System.EventHandler(this.dhGTIdSucceeded_ValueChanged);

            // 
            // ledGTIdSucceededPh2
            // 
            this.ledGTIdSucceededPh2.DataSourcePath = "RegStatus.IdSucceededPhase2";
            resources.ApplyResources(this.ledGTIdSucceededPh2, "ledGTIdSucceededPh2");
            this.ledGTIdSucceededPh2.Name = "ledGTIdSucceededPh2";
            this.ledGTIdSucceededPh2.ValueChanged += new System.EventHandler(this.dhGTIdSucceeded_ValueChanged);

            // 
            // ledGTIdExecutedPh2
            // 
            this.ledGTIdExecutedPh2.DataSourcePath = "RegStatus.IdExecutedPhase2";
            resources.ApplyResources(this.ledGTIdExecutedPh2, "ledGTIdExecutedPh2");
            this.ledGTIdExecutedPh2.Name = "ledGTIdExecutedPh2";
            this.ledGTIdExecutedPh2.ValueChanged += new System.EventHandler(this.dhGTIdStarted_ValueChanged);

            // 
            // ledGTIdStartedPh2
            // 
            this.ledGTIdStartedPh2.DataSourcePath = "RegStatus.IdStartedPhase2";
            resources.ApplyResources(this.ledGTIdStartedPh2, "ledGTIdStartedPh2");
            this.ledGTIdStartedPh2.Name = "ledGTIdStartedPh2";
            this.ledGTIdStartedPh2.ValueChanged += new System.EventHandler(this.dhGTIdStarted_ValueChanged);

            // 
            // ledGTIdAbortedPh1
            // 
            this.ledGTIdAbortedPh1.DataSourcePath = "RegStatus.IdAbortedPhase1";
            this.ledGTIdAbortedPh1.LedColor = SelviVex.Widgets.LedColor.DimGray;
            resources.ApplyResources(this.ledGTIdAbortedPh1, "ledGTIdAbortedPh1");
            this.ledGTIdAbortedPh1.Name = "ledGTIdAbortedPh1";
            this.ledGTIdAbortedPh1.ValueChanged += new System.EventHandler(this.dhGTIdSucceeded_ValueChanged);

            // 
            // ledGTIdFailedPh1
            // 
            this.ledGTIdFailedPh1.DataSourcePath = "RegStatus.IdFailedPhase1";
            this.ledGTIdFailedPh1.LedColor = SelviVex.Widgets.LedColor.Red;
            resources.ApplyResources(this.ledGTIdFailedPh1, "ledGTIdFailedPh1");
            this.ledGTIdFailedPh1.Name = "ledGTIdFailedPh1";
            this.ledGTIdFailedPh1.ValueChanged += new System.EventHandler(this.dhGTIdSucceeded_ValueChanged);

            // 
            // ledGTIdSucceededPh1
            // 
            this.ledGTIdSucceededPh1.DataSourcePath = "RegStatus.IdSucceededPhase1";
            resources.ApplyResources(this.ledGTIdSucceededPh1, "ledGTIdSucceededPh1");
            this.ledGTIdSucceededPh1.Name = "ledGTIdSucceededPh1";
            this.ledGTIdSucceededPh1.ValueChanged += new System.EventHandler(this.dhGTIdSucceeded_ValueChanged);

            // 
            // ledGTIdExecutedPh1
            // 
            this.ledGTIdExecutedPh1.DataSourcePath = "RegStatus.IdExecutedPhase1";
            resources.ApplyResources(this.ledGTIdExecutedPh1, "ledGTIdExecutedPh1");
            this.ledGTIdExecutedPh1.Name = "ledGTIdExecutedPh1";
            this.ledGTIdExecutedPh1.ValueChanged += new System.EventHandler(this.dhGTIdStarted_ValueChanged);

            // 
            // ledGTIdStartedPh1
            // 
            this.ledGTIdStartedPh1.DataSourcePath = "RegStatus.IdStartedPhase1";
            resources.ApplyResources(this.ledGTIdStartedPh1, "ledGTIdStartedPh1");
            this.ledGTIdStartedPh1.Name = "ledGTIdStartedPh1";
            this.ledGTIdStartedPh1.ValueChanged += new System.EventHandler(this.dhGTIdStarted_ValueChanged);

            // 
            // label107
            // 
            resources.ApplyResources(this.label107, "label107");
            this.label107.ForeColor = System.Drawing.Color.Black;
            this.label107.Name = "label107";

            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Name = "label34";

            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.ForeColor = System.Drawing.Color.Black;
            this.label54.Name = "label54";

            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label56.ForeColor = System.Drawing.Color.Black;
            this.label56.Name = "label56";

            // 
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.label67.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label67.ForeColor = System.Drawing.Color.Black;
            this.label67.Name = "label67";

            // 
            // btnGainTestStart
            // 
            resources.ApplyResources(this.btnGainTestStart, "btnGainTestStart");
            this.btnGainTestStart.Name = "btnGainTestStart";
            this.btnGainTestStart.VisualStyle = ButtonStyle.XPStyle;
            this.btnGainTestStart.EnabledChanged += new System.EventHandler(this.btnGainTestStart_EnabledChanged);
            this.btnGainTestStart.Click += new System.EventHandler(this.btnGainTestStart_Click);

            // 
            // ckbGainTestForPh3
            // 
            resources.ApplyResources(this.ckbGainTestForPh3, "ckbGainTestForPh3");
            this.ckbGainTestForPh3.BackColor = System.Drawing.Color.Transparent;
            this.ckbGainTestForPh3.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbGainTestForPh3.Checked = true;
            this.ckbGainTestForPh3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbGainTestForPh3.Font2 = new Font("Arial", 12F);
            this.ckbGainTestForPh3.ForeColor = System.Drawing.Color.Green;
            this.ckbGainTestForPh3.Name = "ckbGainTestForPh3";
            this.ckbGainTestForPh3.UseVisualStyleBackColor = false;
            #endregion
        }
    }
}
