using SelviVex.Widgets;
namespace SelviVex.Hmi.Screens
{
    public partial class NewElectrodeSpeedTest : BaseScreen, IView
    {
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewElectrodeSpeedTest));
            this.pnlVTPermissives.ParamMinPos = 0;
            this.pnlVTPermissives.PermissiveType = SelviVex.Hmi.TestPermisiveType.OnLine;
            this.pnlVTPermissives.TestPath = "ValveTest";
            this.pnlVTPermissives.PermissiveChange += new System.EventHandler(this.pnlVTPermissives_PermissiveChange);
            this.tabVTAnalysis.Controls.Add(this.customGroupBox7);
            this.tabVTAnalysis.Image = null;
            this.tabVTAnalysis.ImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(this.tabVTAnalysis, "tabVTAnalysis");
            this.tabVTAnalysis.Name = "tabVTAnalysis";
            this.tabVTAnalysis.ShowCloseButton = true;
            this.tabVTAnalysis.ThemesEnabled = false;
            // 
            // customGroupBox7
            // 
            resources.ApplyResources(this.customGroupBox7, "customGroupBox7");
            this.customGroupBox7.Controls.Add(this.ckbVTElectSpeed);
            this.customGroupBox7.Controls.Add(this.ckbVTRegOut);
            this.customGroupBox7.Controls.Add(this.ckbVTElectPos);
            this.customGroupBox7.Controls.Add(this.ckbVTImpedance);
            this.customGroupBox7.Controls.Add(this.customLabel17);
            this.customGroupBox7.Controls.Add(this.lblNotice);
            this.customGroupBox7.Controls.Add(this.btnVTAnalysisExport);
            this.customGroupBox7.Controls.Add(this.btnVTAnalysisUnzoomAll);
            this.customGroupBox7.Controls.Add(this.btnVTAnalysisUnzoom);
            this.customGroupBox7.Controls.Add(this.btnVTAnalysisScaling);
            this.customGroupBox7.Controls.Add(this.graphValveTestAnalysis);
            this.customGroupBox7.Controls.Add(this.pnlVTAnalisisHeader);
            this.customGroupBox7.Name = "customGroupBox7";
            this.customGroupBox7.TitleHeight = 18;
            // 
            // ckbVTElectSpeed
            // 
            resources.ApplyResources(this.ckbVTElectSpeed, "ckbVTElectSpeed");
            this.ckbVTElectSpeed.BackColor = System.Drawing.Color.Transparent;
            this.ckbVTElectSpeed.BackColor2 = System.Drawing.Color.Empty;
            this.ckbVTElectSpeed.Checked = true;
            this.ckbVTElectSpeed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbVTElectSpeed.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbVTElectSpeed.ForeColor = System.Drawing.Color.Black;
            this.ckbVTElectSpeed.Name = "ckbVTElectSpeed";
            this.ckbVTElectSpeed.Tag = "PhysicalFrame.ElectrodeSpeed";
            this.ckbVTElectSpeed.UseVisualStyleBackColor = false;
            this.ckbVTElectSpeed.Click += new System.EventHandler(this.ckbVT_Variable_Click);
            // 
            // ckbVTRegOut
            // 
            resources.ApplyResources(this.ckbVTRegOut, "ckbVTRegOut");
            this.ckbVTRegOut.BackColor = System.Drawing.Color.Transparent;
            this.ckbVTRegOut.BackColor2 = System.Drawing.Color.Empty;
            this.ckbVTRegOut.Checked = true;
            this.ckbVTRegOut.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbVTRegOut.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbVTRegOut.ForeColor = System.Drawing.Color.Black;
            this.ckbVTRegOut.Name = "ckbVTRegOut";
            this.ckbVTRegOut.Tag = "RegOutputs.RegulatorOutPhase";
            this.ckbVTRegOut.UseVisualStyleBackColor = false;
            this.ckbVTRegOut.Click += new System.EventHandler(this.ckbVT_Variable_Click);
            // 
            // ckbVTElectPos
            // 
            resources.ApplyResources(this.ckbVTElectPos, "ckbVTElectPos");
            this.ckbVTElectPos.BackColor = System.Drawing.Color.Transparent;
            this.ckbVTElectPos.BackColor2 = System.Drawing.Color.Empty;
            this.ckbVTElectPos.Checked = true;
            this.ckbVTElectPos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbVTElectPos.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbVTElectPos.ForeColor = System.Drawing.Color.Black;
            this.ckbVTElectPos.Name = "ckbVTElectPos";
            this.ckbVTElectPos.Tag = "PhysicalFrame.ElectrodePosition";
            this.ckbVTElectPos.UseVisualStyleBackColor = false;
            this.ckbVTElectPos.Click += new System.EventHandler(this.ckbVT_Variable_Click);
            // 
            // ckbVTImpedance
            // 
            resources.ApplyResources(this.ckbVTImpedance, "ckbVTImpedance");
            this.ckbVTImpedance.BackColor = System.Drawing.Color.Transparent;
            this.ckbVTImpedance.BackColor2 = System.Drawing.Color.Empty;
            this.ckbVTImpedance.Checked = true;
            this.ckbVTImpedance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbVTImpedance.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbVTImpedance.ForeColor = System.Drawing.Color.Black;
            this.ckbVTImpedance.Name = "ckbVTImpedance";
            this.ckbVTImpedance.Tag = "IOFrame.Z";
            this.ckbVTImpedance.UseVisualStyleBackColor = false;
            this.ckbVTImpedance.Click += new System.EventHandler(this.ckbVT_Variable_Click);
            // 
            // customLabel17
            // 
            this.customLabel17.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.customLabel17, "customLabel17");
            this.customLabel17.Name = "customLabel17";
            this.customLabel17.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblNotice
            // 
            this.lblNotice.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblNotice, "lblNotice");
            this.lblNotice.ForeColor = System.Drawing.Color.DarkRed;
            this.lblNotice.Name = "lblNotice";
            // 
            // btnVTAnalysisExport
            // 
            resources.ApplyResources(this.btnVTAnalysisExport, "btnVTAnalysisExport");
            this.btnVTAnalysisExport.ButtonType = SelviVex.Widgets.ButtonType.Generic_New;
            this.btnVTAnalysisExport.Name = "btnVTAnalysisExport";
            this.btnVTAnalysisExport.StyleSize = 1.35F;
            this.btnVTAnalysisExport.Tag = "";
            this.btnVTAnalysisExport.VisualStyle = SelviVex.Widgets.ButtonStyle.Style2;
            this.btnVTAnalysisExport.Click += new System.EventHandler(this.btnVTAnalysisExport_Click);
            // 
            // btnVTAnalysisUnzoomAll
            // 
            resources.ApplyResources(this.btnVTAnalysisUnzoomAll, "btnVTAnalysisUnzoomAll");
            this.btnVTAnalysisUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.Graphic_Trends;
            this.btnVTAnalysisUnzoomAll.Name = "btnVTAnalysisUnzoomAll";
            this.btnVTAnalysisUnzoomAll.StyleSize = 1.3F;
            this.btnVTAnalysisUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Style4;
            this.btnVTAnalysisUnzoomAll.Click += new System.EventHandler(this.btnVTAnalysisUnzoomAll_Click);
            // 
            // btnVTAnalysisUnzoom
            // 
            resources.ApplyResources(this.btnVTAnalysisUnzoom, "btnVTAnalysisUnzoom");
            this.btnVTAnalysisUnzoom.ButtonType = SelviVex.Widgets.ButtonType.Graphic_Trends;
            this.btnVTAnalysisUnzoom.Name = "btnVTAnalysisUnzoom";
            this.btnVTAnalysisUnzoom.StyleSize = 1.3F;
            this.btnVTAnalysisUnzoom.VisualStyle = SelviVex.Widgets.ButtonStyle.Style4;
            this.btnVTAnalysisUnzoom.Click += new System.EventHandler(this.btnVTAnalysisUnzoom_Click);
            // 
            // btnVTAnalysisScaling
            // 
            resources.ApplyResources(this.btnVTAnalysisScaling, "btnVTAnalysisScaling");
            this.btnVTAnalysisScaling.ButtonType = SelviVex.Widgets.ButtonType.Blank_02;
            this.btnVTAnalysisScaling.Name = "btnVTAnalysisScaling";
            this.btnVTAnalysisScaling.StyleSize = 1.25F;
            this.btnVTAnalysisScaling.VisualStyle = SelviVex.Widgets.ButtonStyle.Style4;
            this.btnVTAnalysisScaling.Click += new System.EventHandler(this.btnVTAnalysisScaling_Click);
            // 
            // graphValveTestAnalysis
            // 
            resources.ApplyResources(this.graphValveTestAnalysis, "graphValveTestAnalysis");
            this.graphValveTestAnalysis.ClickZoom = true;
            this.graphValveTestAnalysis.IsXYColorBlur = false;
            this.graphValveTestAnalysis.MaxUserCurvePts = int.MaxValue;
            this.graphValveTestAnalysis.Name = "graphValveTestAnalysis";
            this.graphValveTestAnalysis.NumberOfBins = 50;
            this.graphValveTestAnalysis.PointDateFormat = "h:mm:ss.fff tt";
            this.graphValveTestAnalysis.PointValueFormat = "0.####";
            this.graphValveTestAnalysis.ShowCreateEvent = true;
            this.graphValveTestAnalysis.ShowCurvesColorStamp = true;
            this.graphValveTestAnalysis.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol12;
            this.graphValveTestAnalysis.XHistogramNBins = -1;
            this.graphValveTestAnalysis.XHistogramVisible = false;
            this.graphValveTestAnalysis.Y2Axis2Name = "Elektroden Hastighet";
            this.graphValveTestAnalysis.Y2Axis2ScaleAuto = false;
            this.graphValveTestAnalysis.Y2Axis2ScaleMax = 1;
            this.graphValveTestAnalysis.Y2AxisName = "Regulator ut";
            this.graphValveTestAnalysis.YAxis2ScaleAuto = false;
            this.graphValveTestAnalysis.YAxis2ScaleMax = 1;
            this.graphValveTestAnalysis.YAxisScaleAuto = false;
            this.graphValveTestAnalysis.YAxisScaleMax = 1;
            this.graphValveTestAnalysis.YHistogramNBins = -1;
            this.graphValveTestAnalysis.YHistogramVisible = false;
            this.graphValveTestAnalysis.YTickValuesFormat = "g";
            this.graphValveTestAnalysis.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphValveTestAnalysis.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphValveTestAnalysis.ZColorAxisVisible = false;
            this.graphValveTestAnalysis.ZHistogramNBins = -1;
            this.graphValveTestAnalysis.ZHistogramVisible = false;
            this.graphValveTestAnalysis.RulerEventCreated += new SelviVex.Widgets.CreateEventHandler(this.graphSpeedTestRT_RulerEventCreated);
            this.graphValveTestAnalysis.ZoomStackChanged += new System.EventHandler(this.graphValveTestAnalysis_ZoomStackChanged);
            // 
            // pnlVTAnalisisHeader
            // 
            this.pnlVTAnalisisHeader.Controls.Add(this.customPanel5);
            this.pnlVTAnalisisHeader.Controls.Add(this.customPanel6);
            resources.ApplyResources(this.pnlVTAnalisisHeader, "pnlVTAnalisisHeader");
            this.pnlVTAnalisisHeader.Name = "pnlVTAnalisisHeader";
            // 
            // customPanel5
            // 
            this.customPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel5.Controls.Add(this.lstVTParamsT1);
            this.customPanel5.Controls.Add(this.btnVTLoadFromDate);
            this.customPanel5.Controls.Add(this.customLabel42);
            this.customPanel5.Controls.Add(this.ckbVTAnalysisT1Ph3);
            this.customPanel5.Controls.Add(this.btnVTSaveT1);
            this.customPanel5.Controls.Add(this.ckbVTAnalysisT1Ph2);
            this.customPanel5.Controls.Add(this.btnVTLoadT1);
            this.customPanel5.Controls.Add(this.ckbVTAnalysisT1Ph1);
            this.customPanel5.Controls.Add(this.lblVT1Name);
            resources.ApplyResources(this.customPanel5, "customPanel5");
            this.customPanel5.Name = "customPanel5";
            // 
            // lstVTParamsT1
            // 
            this.lstVTParamsT1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.lstVTParamsT1, "lstVTParamsT1");
            this.lstVTParamsT1.FormattingEnabled = true;
            this.lstVTParamsT1.Name = "lstVTParamsT1";
            // 
            // btnVTLoadFromDate
            // 
            resources.ApplyResources(this.btnVTLoadFromDate, "btnVTLoadFromDate");
            this.btnVTLoadFromDate.Name = "btnVTLoadFromDate";
            this.btnVTLoadFromDate.VisualStyle = SelviVex.Widgets.ButtonStyle.Style4;
            this.btnVTLoadFromDate.Click += new System.EventHandler(this.btnVTLoadFromDate_Click);
            // 
            // customLabel42
            // 
            this.customLabel42.BackColor = System.Drawing.SystemColors.Info;
            this.customLabel42.BackColor2 = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.customLabel42, "customLabel42");
            this.customLabel42.Name = "customLabel42";
            this.customLabel42.Orientation = System.Windows.Forms.Orientation.Horizontal;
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
            this.ckbVTAnalysisT1Ph3.UseVisualStyleBackColor = false;
            this.ckbVTAnalysisT1Ph3.Click += new System.EventHandler(this.ckbVT_T1_Ph_Click);
            // 
            // btnVTSaveT1
            // 
            resources.ApplyResources(this.btnVTSaveT1, "btnVTSaveT1");
            this.btnVTSaveT1.ButtonType = SelviVex.Widgets.ButtonType.Cancel;
            this.btnVTSaveT1.Name = "btnVTSaveT1";
            this.btnVTSaveT1.Tag = "";
            this.btnVTSaveT1.VisualStyle = SelviVex.Widgets.ButtonStyle.Style2;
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
            this.ckbVTAnalysisT1Ph2.UseVisualStyleBackColor = false;
            this.ckbVTAnalysisT1Ph2.Click += new System.EventHandler(this.ckbVT_T1_Ph_Click);
            // 
            // btnVTLoadT1
            // 
            resources.ApplyResources(this.btnVTLoadT1, "btnVTLoadT1");
            this.btnVTLoadT1.Name = "btnVTLoadT1";
            this.btnVTLoadT1.VisualStyle = SelviVex.Widgets.ButtonStyle.Style2;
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
            this.ckbVTAnalysisT1Ph1.UseVisualStyleBackColor = false;
            this.ckbVTAnalysisT1Ph1.Click += new System.EventHandler(this.ckbVT_T1_Ph_Click);
            // 
            // lblVT1Name
            // 
            this.lblVT1Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lblVT1Name, "lblVT1Name");
            this.lblVT1Name.Name = "lblVT1Name";
            this.lblVT1Name.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblVT1Name.Click += new System.EventHandler(this.lblVT1Name_Click);
            // 
            // customPanel6
            // 
            this.customPanel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel6.Controls.Add(this.lstVTParamsT2);
            this.customPanel6.Controls.Add(this.customLabel44);
            this.customPanel6.Controls.Add(this.ckbVTAnalysisT2Ph3);
            this.customPanel6.Controls.Add(this.btnVTSaveT2);
            this.customPanel6.Controls.Add(this.ckbVTAnalysisT2Ph2);
            this.customPanel6.Controls.Add(this.btnVTLoadT2);
            this.customPanel6.Controls.Add(this.ckbVTAnalysisT2Ph1);
            this.customPanel6.Controls.Add(this.lblVT2Name);
            resources.ApplyResources(this.customPanel6, "customPanel6");
            this.customPanel6.Name = "customPanel6";
            // 
            // lstVTParamsT2
            // 
            this.lstVTParamsT2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.lstVTParamsT2, "lstVTParamsT2");
            this.lstVTParamsT2.FormattingEnabled = true;
            this.lstVTParamsT2.Name = "lstVTParamsT2";
            // 
            // customLabel44
            // 
            this.customLabel44.BackColor = System.Drawing.SystemColors.Info;
            this.customLabel44.BackColor2 = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.customLabel44, "customLabel44");
            this.customLabel44.Name = "customLabel44";
            this.customLabel44.Orientation = System.Windows.Forms.Orientation.Horizontal;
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
            this.ckbVTAnalysisT2Ph3.UseVisualStyleBackColor = false;
            this.ckbVTAnalysisT2Ph3.Click += new System.EventHandler(this.ckbVT_T2_Ph_Click);
            // 
            // btnVTSaveT2
            // 
            resources.ApplyResources(this.btnVTSaveT2, "btnVTSaveT2");
            this.btnVTSaveT2.ButtonType = SelviVex.Widgets.ButtonType.Cancel;
            this.btnVTSaveT2.Name = "btnVTSaveT2";
            this.btnVTSaveT2.Tag = "";
            this.btnVTSaveT2.VisualStyle = SelviVex.Widgets.ButtonStyle.Style2;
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
            this.ckbVTAnalysisT2Ph2.UseVisualStyleBackColor = false;
            this.ckbVTAnalysisT2Ph2.Click += new System.EventHandler(this.ckbVT_T2_Ph_Click);
            // 
            // btnVTLoadT2
            // 
            resources.ApplyResources(this.btnVTLoadT2, "btnVTLoadT2");
            this.btnVTLoadT2.Name = "btnVTLoadT2";
            this.btnVTLoadT2.VisualStyle = SelviVex.Widgets.ButtonStyle.Style2;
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
            this.ckbVTAnalysisT2Ph1.UseVisualStyleBackColor = false;
            this.ckbVTAnalysisT2Ph1.Click += new System.EventHandler(this.ckbVT_T2_Ph_Click);
            // 
            // lblVT2Name
            // 
            this.lblVT2Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lblVT2Name, "lblVT2Name");
            this.lblVT2Name.Name = "lblVT2Name";
            this.lblVT2Name.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlTestsStatus
            // 
            resources.ApplyResources(this.pnlTestsStatus, "pnlTestsStatus");
            this.pnlTestsStatus.Controls.Add(this.lblTestsStatus);
            this.pnlTestsStatus.Controls.Add(this.picSTStatus);
            this.pnlTestsStatus.Controls.Add(this.picGTStatus);
            this.pnlTestsStatus.Controls.Add(this.picFRTStatus);
            this.pnlTestsStatus.Controls.Add(this.picVTStatus);
            this.pnlTestsStatus.Name = "pnlTestsStatus";
            // 
            // lblTestsStatus
            // 
            resources.ApplyResources(this.lblTestsStatus, "lblTestsStatus");
            this.lblTestsStatus.Name = "lblTestsStatus";
            this.lblTestsStatus.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // picSTStatus
            // 
            this.picSTStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.picSTStatus, "picSTStatus");
            this.picSTStatus.InitialImage = global::SelviVex.Hmi.Properties.Resources.ImgTestNotReady;
            this.picSTStatus.Name = "picSTStatus";
            this.picSTStatus.TabStop = false;
            this.picSTStatus.Click += new System.EventHandler(this.picSTStatus_Click);
            // 
            // picGTStatus
            // 
            this.picGTStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.picGTStatus, "picGTStatus");
            this.picGTStatus.InitialImage = global::SelviVex.Hmi.Properties.Resources.ImgTestNotReady;
            this.picGTStatus.Name = "picGTStatus";
            this.picGTStatus.TabStop = false;
            this.picGTStatus.Click += new System.EventHandler(this.picGTStatus_Click);
            // 
            // picFRTStatus
            // 
            this.picFRTStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.picFRTStatus, "picFRTStatus");
            this.picFRTStatus.InitialImage = global::SelviVex.Hmi.Properties.Resources.ImgTestNotReady;
            this.picFRTStatus.Name = "picFRTStatus";
            this.picFRTStatus.TabStop = false;
            this.picFRTStatus.Click += new System.EventHandler(this.picFRTStatus_Click);
            // 
            // picVTStatus
            // 
            this.picVTStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.picVTStatus, "picVTStatus");
            this.picVTStatus.InitialImage = global::SelviVex.Hmi.Properties.Resources.ImgTestNotReady;
            this.picVTStatus.Name = "picVTStatus";
            this.picVTStatus.TabStop = false;
            this.picVTStatus.Click += new System.EventHandler(this.picVTStatus_Click);
            // 
            // dhGainTestTimeStamp
            // 
            this.dhGainTestTimeStamp.DataSourcePath = "Edit.GainTest.TimeStamp";
            this.dhGainTestTimeStamp.Tag = null;
            this.dhGainTestTimeStamp.ValueChanged += new System.EventHandler(this.DataInputGT_ValueChangedUI);
            // 
            // dhGTShaperT1
            // 
            this.dhGTShaperT1.Tag = null;
            this.dhGTShaperT1.ValueChanged += new System.EventHandler(this.dhGTShaperT1_ValueChanged);
            // 
            // dhGTShaperT2
            // 
            this.dhGTShaperT2.Tag = null;
            this.dhGTShaperT2.ValueChanged += new System.EventHandler(this.dhGTShaperT2_ValueChanged);
            // 
            // imageList
            // 
            // The list's images are not in the tree: three blank ones stand for them.
            this.imageList.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16) });
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "testOK.gif");
            this.imageList.Images.SetKeyName(1, "TestFailured.gif");
            this.imageList.Images.SetKeyName(2, "TestRunning.gif");
            // 
            // dataHolderDrivesBased
            // 
            this.dataHolderDrivesBased.DataSourcePath = "GeneralSettings.Facility.DrivesBasedSystem";
            this.dataHolderDrivesBased.Tag = null;
            this.dataHolderDrivesBased.ValueChanged += new System.EventHandler(this.dataHolderDrivesBased_ValueChanged);
            // 
            // dhGainTestModelVersion
            // 
            this.dhGainTestModelVersion.DataSourcePath = "Edit.GainTest.ModelVersion";
            this.dhGainTestModelVersion.Tag = null;
            this.dhGainTestModelVersion.ValueChanged += new System.EventHandler(this.dhGainTestModelVersion_ValueChanged);
            // 
            // dhFurnaceType
            // 
            this.dhFurnaceType.DataSourcePath = "FurnaceType.TimeStamp";
            this.dhFurnaceType.Tag = null;
            this.dhFurnaceType.ValueChanged += new System.EventHandler(this.dhFurnaceType_ValueChanged);
            // 
            // dhUserPreferences
            // 
            this.dhUserPreferences.DataSourcePath = "Edit.UserPreferences.TrendsFreq";
            this.dhUserPreferences.Tag = null;
            this.dhUserPreferences.ValueChanged += new System.EventHandler(this.dhUserPreferences_ValueChanged);
            // 
            // NewElectrodeSpeedTest
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlTestsStatus);
            this.Controls.Add(this.tabControlTest);
            this.Name = "NewElectrodeSpeedTest";
            this.Load += new System.EventHandler(this.ElectrodeSpeedTest_Load);
            this.Resize += new System.EventHandler(this.ElectrodeSpeedTest_Resize);
            this.Controls.SetChildIndex(this.tabControlTest, 0);
            this.Controls.SetChildIndex(this.pnlTestsStatus, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlTest)).EndInit();
            this.tabControlTest.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSpeedTest)).EndInit();
            this.tabSpeedTest.ResumeLayout(false);
            this.tabSTExecution.ResumeLayout(false);
            this.pnlSetUpSpeedTest.ResumeLayout(false);
            this.pnlSetUpSpeedTest.PerformLayout();
            this.pnlSTConfig.ResumeLayout(false);
            this.pnlSTConfig.PerformLayout();
            this.gpbTrendings.ResumeLayout(false);
            this.gpbTrendings.PerformLayout();
            this.tabSTAnalysis.ResumeLayout(false);
            this.customGroupBox6.ResumeLayout(false);
            this.customGroupBox6.PerformLayout();
            this.customGroupBox2.ResumeLayout(false);
            this.customPanel12.ResumeLayout(false);
            this.pnlSTAnalysisHeader.ResumeLayout(false);
            this.pnlShiftOptions.ResumeLayout(false);
            this.pnlShiftOptions.PerformLayout();
            this.pnlSTShiftOptPh1.ResumeLayout(false);
            this.pnlSTShiftOptPh2.ResumeLayout(false);
            this.pnlSTShiftOptPh3.ResumeLayout(false);
            this.customPanel2.ResumeLayout(false);
            this.customPanel2.PerformLayout();
            this.pnlAnalysisTest1.ResumeLayout(false);
            this.pnlAnalysisTest1.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabGainTest)).EndInit();
            this.tabGainTest.ResumeLayout(false);
            this.tabGTExec.ResumeLayout(false);
            this.customGroupBox1.ResumeLayout(false);
            this.customGroupBox1.PerformLayout();
            this.pnlSetUpGainTest.ResumeLayout(false);
            this.pnlSetUpGainTest.PerformLayout();
            this.pnlGTConfig.ResumeLayout(false);
            this.pnlGTConfig.PerformLayout();
            this.tabGTAnalysis.ResumeLayout(false);
            this.customGroupBox4.ResumeLayout(false);
            this.customGroupBox4.PerformLayout();
            this.customGroupBox5.ResumeLayout(false);
            this.pnlGTAnalysisHeader.ResumeLayout(false);
            this.customPanel4.ResumeLayout(false);
            this.customPanel4.PerformLayout();
            this.customPanel10.ResumeLayout(false);
            this.customPanel10.PerformLayout();
            this.customPanel3.ResumeLayout(false);
            this.customPanel3.PerformLayout();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabFRTest)).EndInit();
            this.tabFRTest.ResumeLayout(false);
            this.tabExecution.ResumeLayout(false);
            this.customGroupBox10.ResumeLayout(false);
            this.customGroupBox10.PerformLayout();
            this.pnlFRTSetUp.ResumeLayout(false);
            this.pnlFRTSetUp.PerformLayout();
            this.pnlFRTConfig.ResumeLayout(false);
            this.pnlFRTConfig.PerformLayout();
            this.tabAnalysis.ResumeLayout(false);
            this.customGroupBox11.ResumeLayout(false);
            this.customGroupBox11.PerformLayout();
            this.customGroupBox12.ResumeLayout(false);
            this.customPanel11.ResumeLayout(false);
            this.customPanel11.PerformLayout();
            this.pnlFRTAnalysisHeader.ResumeLayout(false);
            this.customPanel13.ResumeLayout(false);
            this.customPanel13.PerformLayout();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabValveTest)).EndInit();
            this.tabValveTest.ResumeLayout(false);
            this.tabVTExec.ResumeLayout(false);
            this.customGroupBox8.ResumeLayout(false);
            this.customGroupBox8.PerformLayout();
            this.pnlSetUpValveTest.ResumeLayout(false);
            this.pnlSetUpValveTest.PerformLayout();
            this.pnlVTConfig.ResumeLayout(false);
            this.pnlVTConfig.PerformLayout();
            this.tabVTAnalysis.ResumeLayout(false);
            this.customGroupBox7.ResumeLayout(false);
            this.customGroupBox7.PerformLayout();
            this.pnlVTAnalisisHeader.ResumeLayout(false);
            this.customPanel5.ResumeLayout(false);
            this.customPanel5.PerformLayout();
            this.customPanel6.ResumeLayout(false);
            this.customPanel6.PerformLayout();
            this.pnlTestsStatus.ResumeLayout(false);
            this.pnlTestsStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSTStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGTStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFRTStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVTStatus)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
