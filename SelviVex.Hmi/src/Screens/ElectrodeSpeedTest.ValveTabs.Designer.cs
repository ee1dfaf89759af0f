namespace SelviVex.Hmi.Screens
{
    public partial class ElectrodeSpeedTest
    {
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElectrodeSpeedTest));
            this.toolTip.SetToolTip(this.lstFRTParamsT1, resources.GetString("lstFRTParamsT1.ToolTip"));
            resources.ApplyResources(this.customLabel16, "customLabel16");
            this.customLabel16.BackColor = System.Drawing.SystemColors.Info;
            this.customLabel16.BackColor2 = System.Drawing.SystemColors.Info;
            this.customLabel16.Name = "customLabel16";
            this.customLabel16.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel16, resources.GetString("customLabel16.ToolTip"));
            resources.ApplyResources(this.ckbFRTAnalysisT1Ph3, "ckbFRTAnalysisT1Ph3");
            this.ckbFRTAnalysisT1Ph3.BackColor = System.Drawing.Color.Transparent;
            this.ckbFRTAnalysisT1Ph3.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbFRTAnalysisT1Ph3.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbFRTAnalysisT1Ph3.ForeColor = System.Drawing.Color.Green;
            this.ckbFRTAnalysisT1Ph3.Name = "ckbFRTAnalysisT1Ph3";
            this.ckbFRTAnalysisT1Ph3.Tag = "3";
            this.toolTip.SetToolTip(this.ckbFRTAnalysisT1Ph3, resources.GetString("ckbFRTAnalysisT1Ph3.ToolTip"));
            this.ckbFRTAnalysisT1Ph3.UseVisualStyleBackColor = false;
            resources.ApplyResources(this.btnFRTSaveAsT1, "btnFRTSaveAsT1");
            this.btnFRTSaveAsT1.ButtonType = SelviVex.Widgets.ButtonType.SaveAs;
            this.btnFRTSaveAsT1.Name = "btnFRTSaveAsT1";
            this.btnFRTSaveAsT1.Tag = "";
            this.toolTip.SetToolTip(this.btnFRTSaveAsT1, resources.GetString("btnFRTSaveAsT1.ToolTip"));
            this.btnFRTSaveAsT1.VisualStyle = SelviVex.Widgets.ButtonStyle.Rectangular;
            this.btnFRTSaveAsT1.Click += new System.EventHandler(this.btnFRTSaveAsT1_Click);
            resources.ApplyResources(this.ckbFRTAnalysisT1Ph2, "ckbFRTAnalysisT1Ph2");
            this.ckbFRTAnalysisT1Ph2.BackColor = System.Drawing.Color.Transparent;
            this.ckbFRTAnalysisT1Ph2.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbFRTAnalysisT1Ph2.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbFRTAnalysisT1Ph2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbFRTAnalysisT1Ph2.Name = "ckbFRTAnalysisT1Ph2";
            this.ckbFRTAnalysisT1Ph2.Tag = "2";
            this.toolTip.SetToolTip(this.ckbFRTAnalysisT1Ph2, resources.GetString("ckbFRTAnalysisT1Ph2.ToolTip"));
            this.ckbFRTAnalysisT1Ph2.UseVisualStyleBackColor = false;
            resources.ApplyResources(this.btnFRTLoadT1, "btnFRTLoadT1");
            this.btnFRTLoadT1.Name = "btnFRTLoadT1";
            this.toolTip.SetToolTip(this.btnFRTLoadT1, resources.GetString("btnFRTLoadT1.ToolTip"));
            this.btnFRTLoadT1.VisualStyle = SelviVex.Widgets.ButtonStyle.Rectangular;
            this.btnFRTLoadT1.Click += new System.EventHandler(this.btnFRTLoadT1_Click);
            resources.ApplyResources(this.ckbFRTAnalysisT1Ph1, "ckbFRTAnalysisT1Ph1");
            this.ckbFRTAnalysisT1Ph1.BackColor = System.Drawing.Color.Transparent;
            this.ckbFRTAnalysisT1Ph1.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbFRTAnalysisT1Ph1.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbFRTAnalysisT1Ph1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbFRTAnalysisT1Ph1.Name = "ckbFRTAnalysisT1Ph1";
            this.ckbFRTAnalysisT1Ph1.Tag = "1";
            this.toolTip.SetToolTip(this.ckbFRTAnalysisT1Ph1, resources.GetString("ckbFRTAnalysisT1Ph1.ToolTip"));
            this.ckbFRTAnalysisT1Ph1.UseVisualStyleBackColor = false;
            resources.ApplyResources(this.lblFRTNameT1, "lblFRTNameT1");
            this.lblFRTNameT1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblFRTNameT1.Name = "lblFRTNameT1";
            this.lblFRTNameT1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblFRTNameT1, resources.GetString("lblFRTNameT1.ToolTip"));
            this.lblFRTNameT1.Click += new System.EventHandler(this.lblFRTNameT1_Click);
            resources.ApplyResources(this.lblFRTMaxSpeedT1Ph2, "lblFRTMaxSpeedT1Ph2");
            this.lblFRTMaxSpeedT1Ph2.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFRTMaxSpeedT1Ph2.Format = "0.##";
            this.lblFRTMaxSpeedT1Ph2.Name = "lblFRTMaxSpeedT1Ph2";
            this.lblFRTMaxSpeedT1Ph2.NumberColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(this.lblFRTMaxSpeedT1Ph3, "lblFRTMaxSpeedT1Ph3");
            this.lblFRTMaxSpeedT1Ph3.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFRTMaxSpeedT1Ph3.Format = "0.##";
            this.lblFRTMaxSpeedT1Ph3.Name = "lblFRTMaxSpeedT1Ph3";
            this.lblFRTMaxSpeedT1Ph3.NumberColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(this.lblFRTMaxSpeedT1Ph1, "lblFRTMaxSpeedT1Ph1");
            this.lblFRTMaxSpeedT1Ph1.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFRTMaxSpeedT1Ph1.Format = "0.##";
            this.lblFRTMaxSpeedT1Ph1.Name = "lblFRTMaxSpeedT1Ph1";
            this.lblFRTMaxSpeedT1Ph1.NumberColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(this.label145, "label145");
            this.label145.BackColor = System.Drawing.Color.Transparent;
            this.label145.ForeColor = System.Drawing.Color.Black;
            this.label145.Name = "label145";
            this.toolTip.SetToolTip(this.label145, resources.GetString("label145.ToolTip"));
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            this.xtraTabPage3.Controls.Add(this.tabValveTest);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.toolTip.SetToolTip(this.xtraTabPage3, resources.GetString("xtraTabPage3.ToolTip"));
            resources.ApplyResources(this.tabValveTest, "tabValveTest");
            this.tabValveTest.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.tabValveTest.Appearance.Options.UseBackColor = true;
            this.tabValveTest.AppearancePage.Header.BackColor = System.Drawing.Color.LightGray;
            this.tabValveTest.AppearancePage.Header.BorderColor = System.Drawing.Color.Silver;
            this.tabValveTest.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabValveTest.AppearancePage.Header.ForeColor = System.Drawing.Color.DimGray;
            this.tabValveTest.AppearancePage.Header.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tabValveTest.AppearancePage.Header.Options.UseBackColor = true;
            this.tabValveTest.AppearancePage.Header.Options.UseBorderColor = true;
            this.tabValveTest.AppearancePage.Header.Options.UseFont = true;
            this.tabValveTest.AppearancePage.Header.Options.UseForeColor = true;
            this.tabValveTest.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabValveTest.AppearancePage.HeaderActive.BackColor2 = System.Drawing.Color.Silver;
            this.tabValveTest.AppearancePage.HeaderActive.BorderColor = System.Drawing.Color.Black;
            this.tabValveTest.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabValveTest.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.Black;
            this.tabValveTest.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.tabValveTest.AppearancePage.HeaderActive.Options.UseBorderColor = true;
            this.tabValveTest.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabValveTest.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.tabValveTest.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tabValveTest.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabValveTest.Name = "tabValveTest";
            this.tabValveTest.SelectedTabPage = this.tabVTExec;
            this.tabValveTest.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabVTExec,
            this.tabVTAnalysis});
            this.toolTip.SetToolTip(this.tabValveTest, resources.GetString("tabValveTest.ToolTip"));
            this.tabValveTest.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlTest_SelectedPageChanged);
            //
            // tabVTExec
            //
            resources.ApplyResources(this.tabVTExec, "tabVTExec");
            this.tabVTExec.Controls.Add(this.customGroupBox8);
            this.tabVTExec.Controls.Add(this.pnlSetUpValveTest);
            this.tabVTExec.Name = "tabVTExec";
            this.toolTip.SetToolTip(this.tabVTExec, resources.GetString("tabVTExec.ToolTip"));
            //
            // customGroupBox8
            //
            resources.ApplyResources(this.customGroupBox8, "customGroupBox8");
            this.customGroupBox8.Controls.Add(this.ckbVTElectrodoSpeed1);
            this.customGroupBox8.Controls.Add(this.ckbVTElectrodoSpeed3);
            this.customGroupBox8.Controls.Add(this.ckbVTElectrodoSpeed2);
            this.customGroupBox8.Controls.Add(this.lblVTElectrodeSpeed);
            this.customGroupBox8.Controls.Add(this.customLabel1);
            this.customGroupBox8.Controls.Add(this.btnVTZoomV);
            this.customGroupBox8.Controls.Add(this.btnVTZoomH);
            this.customGroupBox8.Controls.Add(this.ckbVTRegOut1);
            this.customGroupBox8.Controls.Add(this.ckbVTRegOut3);
            this.customGroupBox8.Controls.Add(this.ckbVTRegOut2);
            this.customGroupBox8.Controls.Add(this.lblVTRegOut);
            this.customGroupBox8.Controls.Add(this.lblx3);
            this.customGroupBox8.Controls.Add(this.ckbVTElectrodoPos1);
            this.customGroupBox8.Controls.Add(this.ckbVTElectrodoPos3);
            this.customGroupBox8.Controls.Add(this.ckbVTElectrodoPos2);
            this.customGroupBox8.Controls.Add(this.lblVTElectrodePos);
            this.customGroupBox8.Controls.Add(this.lblx2);
            this.customGroupBox8.Controls.Add(this.ckbVTImpedance1);
            this.customGroupBox8.Controls.Add(this.ckbVTImpedance3);
            this.customGroupBox8.Controls.Add(this.ckbVTImpedance2);
            this.customGroupBox8.Controls.Add(this.lblVTImpedance);
            this.customGroupBox8.Controls.Add(this.lblx1);
            this.customGroupBox8.Controls.Add(this.btnVTUnzoomAll);
            this.customGroupBox8.Controls.Add(this.btnVTUnzoom);
            this.customGroupBox8.Controls.Add(this.btnVTScaling);
            this.customGroupBox8.Controls.Add(this.graphValveTestRT);
            this.customGroupBox8.Name = "customGroupBox8";
            this.customGroupBox8.TitleHeight = 18;
            this.toolTip.SetToolTip(this.customGroupBox8, resources.GetString("customGroupBox8.ToolTip"));
            //
            // ckbVTElectrodoSpeed1
            //
            resources.ApplyResources(this.ckbVTElectrodoSpeed1, "ckbVTElectrodoSpeed1");
            this.ckbVTElectrodoSpeed1.BackColor = System.Drawing.Color.Transparent;
            this.ckbVTElectrodoSpeed1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbVTElectrodoSpeed1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbVTElectrodoSpeed1.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.ckbVTElectrodoSpeed1.Name = "ckbVTElectrodoSpeed1";
            this.ckbVTElectrodoSpeed1.Tag = "PhysicalFrame.ElectrodeSpeed1";
            this.toolTip.SetToolTip(this.ckbVTElectrodoSpeed1, resources.GetString("ckbVTElectrodoSpeed1.ToolTip"));
            this.ckbVTElectrodoSpeed1.UseVisualStyleBackColor = false;
            this.ckbVTElectrodoSpeed1.CheckedChanged += new System.EventHandler(this.ckbVTElectrodeSpeed1_CheckedChanged);
            //
            // ckbVTElectrodoSpeed3
            //
            resources.ApplyResources(this.ckbVTElectrodoSpeed3, "ckbVTElectrodoSpeed3");
            this.ckbVTElectrodoSpeed3.BackColor = System.Drawing.Color.Transparent;
            this.ckbVTElectrodoSpeed3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbVTElectrodoSpeed3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbVTElectrodoSpeed3.ForeColor = System.Drawing.Color.LightGreen;
            this.ckbVTElectrodoSpeed3.Name = "ckbVTElectrodoSpeed3";
            this.ckbVTElectrodoSpeed3.Tag = "PhysicalFrame.ElectrodeSpeed3";
            this.toolTip.SetToolTip(this.ckbVTElectrodoSpeed3, resources.GetString("ckbVTElectrodoSpeed3.ToolTip"));
            this.ckbVTElectrodoSpeed3.UseVisualStyleBackColor = false;
            this.ckbVTElectrodoSpeed3.CheckedChanged += new System.EventHandler(this.ckbVTElectrodeSpeed1_CheckedChanged);
            //
            // ckbVTElectrodoSpeed2
            //
            resources.ApplyResources(this.ckbVTElectrodoSpeed2, "ckbVTElectrodoSpeed2");
            this.ckbVTElectrodoSpeed2.BackColor = System.Drawing.Color.Transparent;
            this.ckbVTElectrodoSpeed2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbVTElectrodoSpeed2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbVTElectrodoSpeed2.ForeColor = System.Drawing.Color.RosyBrown;
            this.ckbVTElectrodoSpeed2.Name = "ckbVTElectrodoSpeed2";
            this.ckbVTElectrodoSpeed2.Tag = "PhysicalFrame.ElectrodeSpeed2";
            this.toolTip.SetToolTip(this.ckbVTElectrodoSpeed2, resources.GetString("ckbVTElectrodoSpeed2.ToolTip"));
            this.ckbVTElectrodoSpeed2.UseVisualStyleBackColor = false;
            this.ckbVTElectrodoSpeed2.CheckedChanged += new System.EventHandler(this.ckbVTElectrodeSpeed1_CheckedChanged);
            //
            // lblVTElectrodeSpeed
            //
            resources.ApplyResources(this.lblVTElectrodeSpeed, "lblVTElectrodeSpeed");
            this.lblVTElectrodeSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblVTElectrodeSpeed.ForeColor = System.Drawing.Color.Black;
            this.lblVTElectrodeSpeed.Name = "lblVTElectrodeSpeed";
            this.toolTip.SetToolTip(this.lblVTElectrodeSpeed, resources.GetString("lblVTElectrodeSpeed.ToolTip"));
            //
            // customLabel1
            //
            resources.ApplyResources(this.customLabel1, "customLabel1");
            this.customLabel1.BackColor2 = System.Drawing.Color.White;
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel1, resources.GetString("customLabel1.ToolTip"));
            //
            // btnVTZoomV
            //
            resources.ApplyResources(this.btnVTZoomV, "btnVTZoomV");
            this.btnVTZoomV.ButtonType = SelviVex.Widgets.ButtonType.Custom;
            this.btnVTZoomV.Name = "btnVTZoomV";
            this.btnVTZoomV.StyleSize = 1.3F;
            this.toolTip.SetToolTip(this.btnVTZoomV, resources.GetString("btnVTZoomV.ToolTip"));
            this.btnVTZoomV.VisualStyle = SelviVex.Widgets.ButtonStyle.BackColor_185_243_255;
            this.btnVTZoomV.Click += new System.EventHandler(this.btnVTZoomV_Click);
            //
            // btnVTZoomH
            //
            resources.ApplyResources(this.btnVTZoomH, "btnVTZoomH");
            this.btnVTZoomH.ButtonType = SelviVex.Widgets.ButtonType.Custom;
            this.btnVTZoomH.Name = "btnVTZoomH";
            this.btnVTZoomH.StyleSize = 1.3F;
            this.toolTip.SetToolTip(this.btnVTZoomH, resources.GetString("btnVTZoomH.ToolTip"));
            this.btnVTZoomH.VisualStyle = SelviVex.Widgets.ButtonStyle.BackColor_185_243_255;
            this.btnVTZoomH.Click += new System.EventHandler(this.btnVTZoomH_Click);
            //
            // ckbVTRegOut1
            //
            resources.ApplyResources(this.ckbVTRegOut1, "ckbVTRegOut1");
            this.ckbVTRegOut1.BackColor = System.Drawing.Color.Transparent;
            this.ckbVTRegOut1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbVTRegOut1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbVTRegOut1.ForeColor = System.Drawing.Color.SteelBlue;
            this.ckbVTRegOut1.Name = "ckbVTRegOut1";
            this.ckbVTRegOut1.Tag = "RegOutputs.RegulatorOutPhase1";
            this.toolTip.SetToolTip(this.ckbVTRegOut1, resources.GetString("ckbVTRegOut1.ToolTip"));
            this.ckbVTRegOut1.UseVisualStyleBackColor = false;
            this.ckbVTRegOut1.CheckedChanged += new System.EventHandler(this.ckbVTRegOut1_CheckedChanged);
            //
            // ckbVTRegOut3
            //
            resources.ApplyResources(this.ckbVTRegOut3, "ckbVTRegOut3");
            this.ckbVTRegOut3.BackColor = System.Drawing.Color.Transparent;
            this.ckbVTRegOut3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbVTRegOut3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbVTRegOut3.ForeColor = System.Drawing.Color.OliveDrab;
            this.ckbVTRegOut3.Name = "ckbVTRegOut3";
            this.ckbVTRegOut3.Tag = "RegOutputs.RegulatorOutPhase3";
            this.toolTip.SetToolTip(this.ckbVTRegOut3, resources.GetString("ckbVTRegOut3.ToolTip"));
            this.ckbVTRegOut3.UseVisualStyleBackColor = false;
            this.ckbVTRegOut3.CheckedChanged += new System.EventHandler(this.ckbVTRegOut3_CheckedChanged);
            //
            // ckbVTRegOut2
            //
            resources.ApplyResources(this.ckbVTRegOut2, "ckbVTRegOut2");
            this.ckbVTRegOut2.BackColor = System.Drawing.Color.Transparent;
            this.ckbVTRegOut2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbVTRegOut2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbVTRegOut2.ForeColor = System.Drawing.Color.OrangeRed;
            this.ckbVTRegOut2.Name = "ckbVTRegOut2";
            this.ckbVTRegOut2.Tag = "RegOutputs.RegulatorOutPhase2";
            this.toolTip.SetToolTip(this.ckbVTRegOut2, resources.GetString("ckbVTRegOut2.ToolTip"));
            this.ckbVTRegOut2.UseVisualStyleBackColor = false;
            this.ckbVTRegOut2.CheckedChanged += new System.EventHandler(this.ckbVTRegOut2_CheckedChanged);
            //
            // lblVTRegOut
            //
            resources.ApplyResources(this.lblVTRegOut, "lblVTRegOut");
            this.lblVTRegOut.BackColor = System.Drawing.Color.Transparent;
            this.lblVTRegOut.ForeColor = System.Drawing.Color.Black;
            this.lblVTRegOut.Name = "lblVTRegOut";
            this.toolTip.SetToolTip(this.lblVTRegOut, resources.GetString("lblVTRegOut.ToolTip"));
            //
            // lblx3
            //
            resources.ApplyResources(this.lblx3, "lblx3");
            this.lblx3.BackColor2 = System.Drawing.Color.White;
            this.lblx3.Name = "lblx3";
            this.lblx3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblx3, resources.GetString("lblx3.ToolTip"));
            //
            // ckbVTElectrodoPos1
            //
            resources.ApplyResources(this.ckbVTElectrodoPos1, "ckbVTElectrodoPos1");
            this.ckbVTElectrodoPos1.BackColor = System.Drawing.Color.Transparent;
            this.ckbVTElectrodoPos1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbVTElectrodoPos1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbVTElectrodoPos1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckbVTElectrodoPos1.Name = "ckbVTElectrodoPos1";
            this.ckbVTElectrodoPos1.Tag = "PhysicalFrame.ElectrodePosition1";
            this.toolTip.SetToolTip(this.ckbVTElectrodoPos1, resources.GetString("ckbVTElectrodoPos1.ToolTip"));
            this.ckbVTElectrodoPos1.UseVisualStyleBackColor = false;
            this.ckbVTElectrodoPos1.CheckedChanged += new System.EventHandler(this.ckbVTElectrodePos1_CheckedChanged);
            //
            // ckbVTElectrodoPos3
            //
            resources.ApplyResources(this.ckbVTElectrodoPos3, "ckbVTElectrodoPos3");
            this.ckbVTElectrodoPos3.BackColor = System.Drawing.Color.Transparent;
            this.ckbVTElectrodoPos3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbVTElectrodoPos3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbVTElectrodoPos3.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.ckbVTElectrodoPos3.Name = "ckbVTElectrodoPos3";
            this.ckbVTElectrodoPos3.Tag = "PhysicalFrame.ElectrodePosition3";
            this.toolTip.SetToolTip(this.ckbVTElectrodoPos3, resources.GetString("ckbVTElectrodoPos3.ToolTip"));
            this.ckbVTElectrodoPos3.UseVisualStyleBackColor = false;
            this.ckbVTElectrodoPos3.CheckedChanged += new System.EventHandler(this.ckbVTElectrodePos3_CheckedChanged);
            //
            // ckbVTElectrodoPos2
            //
            resources.ApplyResources(this.ckbVTElectrodoPos2, "ckbVTElectrodoPos2");
            this.ckbVTElectrodoPos2.BackColor = System.Drawing.Color.Transparent;
            this.ckbVTElectrodoPos2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbVTElectrodoPos2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbVTElectrodoPos2.ForeColor = System.Drawing.Color.IndianRed;
            this.ckbVTElectrodoPos2.Name = "ckbVTElectrodoPos2";
            this.ckbVTElectrodoPos2.Tag = "PhysicalFrame.ElectrodePosition2";
            this.toolTip.SetToolTip(this.ckbVTElectrodoPos2, resources.GetString("ckbVTElectrodoPos2.ToolTip"));
            this.ckbVTElectrodoPos2.UseVisualStyleBackColor = false;
            this.ckbVTElectrodoPos2.CheckedChanged += new System.EventHandler(this.ckbVTElectrodePos2_CheckedChanged);
            //
            // lblVTElectrodePos
            //
            resources.ApplyResources(this.lblVTElectrodePos, "lblVTElectrodePos");
            this.lblVTElectrodePos.BackColor = System.Drawing.Color.Transparent;
            this.lblVTElectrodePos.ForeColor = System.Drawing.Color.Black;
            this.lblVTElectrodePos.Name = "lblVTElectrodePos";
            this.toolTip.SetToolTip(this.lblVTElectrodePos, resources.GetString("lblVTElectrodePos.ToolTip"));
            //
            // lblx2
            //
            resources.ApplyResources(this.lblx2, "lblx2");
            this.lblx2.BackColor2 = System.Drawing.Color.White;
            this.lblx2.Name = "lblx2";
            this.lblx2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblx2, resources.GetString("lblx2.ToolTip"));
            //
            // ckbVTImpedance1
            //
            resources.ApplyResources(this.ckbVTImpedance1, "ckbVTImpedance1");
            this.ckbVTImpedance1.BackColor = System.Drawing.Color.Transparent;
            this.ckbVTImpedance1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbVTImpedance1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbVTImpedance1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbVTImpedance1.Name = "ckbVTImpedance1";
            this.ckbVTImpedance1.Tag = "IOFrame.Z1";
            this.toolTip.SetToolTip(this.ckbVTImpedance1, resources.GetString("ckbVTImpedance1.ToolTip"));
            this.ckbVTImpedance1.UseVisualStyleBackColor = false;
            this.ckbVTImpedance1.CheckedChanged += new System.EventHandler(this.ckbVTImpedance1_CheckedChanged);
            //
            // ckbVTImpedance3
            //
            resources.ApplyResources(this.ckbVTImpedance3, "ckbVTImpedance3");
            this.ckbVTImpedance3.BackColor = System.Drawing.Color.Transparent;
            this.ckbVTImpedance3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbVTImpedance3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbVTImpedance3.ForeColor = System.Drawing.Color.Green;
            this.ckbVTImpedance3.Name = "ckbVTImpedance3";
            this.ckbVTImpedance3.Tag = "IOFrame.Z3";
            this.toolTip.SetToolTip(this.ckbVTImpedance3, resources.GetString("ckbVTImpedance3.ToolTip"));
            this.ckbVTImpedance3.UseVisualStyleBackColor = false;
            this.ckbVTImpedance3.CheckedChanged += new System.EventHandler(this.ckbVTImpedance3_CheckedChanged);
            //
            // ckbVTImpedance2
            //
            resources.ApplyResources(this.ckbVTImpedance2, "ckbVTImpedance2");
            this.ckbVTImpedance2.BackColor = System.Drawing.Color.Transparent;
            this.ckbVTImpedance2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbVTImpedance2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbVTImpedance2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbVTImpedance2.Name = "ckbVTImpedance2";
            this.ckbVTImpedance2.Tag = "IOFrame.Z2";
            this.toolTip.SetToolTip(this.ckbVTImpedance2, resources.GetString("ckbVTImpedance2.ToolTip"));
            this.ckbVTImpedance2.UseVisualStyleBackColor = false;
            this.ckbVTImpedance2.CheckedChanged += new System.EventHandler(this.ckbVTImpedance2_CheckedChanged);
            //
            // lblVTImpedance
            //
            resources.ApplyResources(this.lblVTImpedance, "lblVTImpedance");
            this.lblVTImpedance.BackColor = System.Drawing.Color.Transparent;
            this.lblVTImpedance.ForeColor = System.Drawing.Color.Black;
            this.lblVTImpedance.Name = "lblVTImpedance";
            this.toolTip.SetToolTip(this.lblVTImpedance, resources.GetString("lblVTImpedance.ToolTip"));
            //
            // lblx1
            //
            resources.ApplyResources(this.lblx1, "lblx1");
            this.lblx1.BackColor2 = System.Drawing.Color.White;
            this.lblx1.Name = "lblx1";
            this.lblx1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblx1, resources.GetString("lblx1.ToolTip"));
            //
            // btnVTUnzoomAll
            //
            resources.ApplyResources(this.btnVTUnzoomAll, "btnVTUnzoomAll");
            this.btnVTUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.Custom;
            this.btnVTUnzoomAll.Name = "btnVTUnzoomAll";
            this.btnVTUnzoomAll.StyleSize = 1.3F;
            this.toolTip.SetToolTip(this.btnVTUnzoomAll, resources.GetString("btnVTUnzoomAll.ToolTip"));
            this.btnVTUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.BackColor_185_243_255;
            this.btnVTUnzoomAll.Click += new System.EventHandler(this.btnVTUnzoomAll_Click);
            //
            // btnVTUnzoom
            //
            resources.ApplyResources(this.btnVTUnzoom, "btnVTUnzoom");
            this.btnVTUnzoom.ButtonType = SelviVex.Widgets.ButtonType.Custom;
            this.btnVTUnzoom.Name = "btnVTUnzoom";
            this.btnVTUnzoom.StyleSize = 1.3F;
            this.toolTip.SetToolTip(this.btnVTUnzoom, resources.GetString("btnVTUnzoom.ToolTip"));
            this.btnVTUnzoom.VisualStyle = SelviVex.Widgets.ButtonStyle.BackColor_185_243_255;
            this.btnVTUnzoom.Click += new System.EventHandler(this.btnVTUnzoom_Click);
            //
            // btnVTScaling
            //
            resources.ApplyResources(this.btnVTScaling, "btnVTScaling");
            this.btnVTScaling.ButtonType = SelviVex.Widgets.ButtonType.Scaling;
            this.btnVTScaling.Name = "btnVTScaling";
            this.btnVTScaling.StyleSize = 1.25F;
            this.toolTip.SetToolTip(this.btnVTScaling, resources.GetString("btnVTScaling.ToolTip"));
            this.btnVTScaling.VisualStyle = SelviVex.Widgets.ButtonStyle.BackColor_185_243_255;
            this.btnVTScaling.Click += new System.EventHandler(this.btnVTScaling_Click);
            //
            // graphValveTestRT
            //
            resources.ApplyResources(this.graphValveTestRT, "graphValveTestRT");
            this.graphValveTestRT.ClickZoom = true;
            this.graphValveTestRT.IsXYColorBlur = false;
            this.graphValveTestRT.MaxUserCurvePts = int.MaxValue;
            this.graphValveTestRT.Name = "graphValveTestRT";
            this.graphValveTestRT.NumberOfBins = 50;
            this.graphValveTestRT.PointDateFormat = "h:mm:ss.fff tt";
            this.graphValveTestRT.PointValueFormat = "0.####";
            this.graphValveTestRT.ShowCreateEvent = true;
            this.graphValveTestRT.ShowCurvesColorStamp = true;
            this.graphValveTestRT.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol12;
            this.toolTip.SetToolTip(this.graphValveTestRT, resources.GetString("graphValveTestRT.ToolTip"));
            this.graphValveTestRT.Y2Axis2Name = "Elektroden Speed";
            this.graphValveTestRT.Y2Axis2ScaleAuto = false;
            this.graphValveTestRT.Y2Axis2ScaleMax = 1D;
            this.graphValveTestRT.Y2AxisName = "Regulator ut";
            this.graphValveTestRT.YAxis2ScaleAuto = false;
            this.graphValveTestRT.YAxis2ScaleMax = 1D;
            this.graphValveTestRT.YAxisScaleAuto = false;
            this.graphValveTestRT.YAxisScaleMax = 1D;
            this.graphValveTestRT.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphValveTestRT.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphValveTestRT.ZColorAxisVisible = false;
            this.graphValveTestRT.RulerEventCreated += new SelviVex.Widgets.CreateEventHandler(this.graphSpeedTestRT_RulerEventCreated);
            this.graphValveTestRT.ZoomStackChanged += new System.EventHandler(this.graphValveTestRT_ZoomStackChanged);
            //
            // tabVTAnalysis
            //
            resources.ApplyResources(this.tabVTAnalysis, "tabVTAnalysis");
            this.tabVTAnalysis.Controls.Add(this.customGroupBox7);
            this.tabVTAnalysis.Name = "tabVTAnalysis";
            this.toolTip.SetToolTip(this.tabVTAnalysis, resources.GetString("tabVTAnalysis.ToolTip"));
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
            // picSTStatus
            //
            resources.ApplyResources(this.picSTStatus, "picSTStatus");
            this.picSTStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSTStatus.InitialImage = global::SelviVex.Hmi.Properties.Resources.ImgTestNotReady;
            this.picSTStatus.Name = "picSTStatus";
            this.picSTStatus.TabStop = false;
            this.toolTip.SetToolTip(this.picSTStatus, resources.GetString("picSTStatus.ToolTip"));
            this.picSTStatus.Click += new System.EventHandler(this.picSTStatus_Click);
            //
            // picGTStatus
            //
            resources.ApplyResources(this.picGTStatus, "picGTStatus");
            this.picGTStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picGTStatus.InitialImage = global::SelviVex.Hmi.Properties.Resources.ImgTestNotReady;
            this.picGTStatus.Name = "picGTStatus";
            this.picGTStatus.TabStop = false;
            this.toolTip.SetToolTip(this.picGTStatus, resources.GetString("picGTStatus.ToolTip"));
            this.picGTStatus.Click += new System.EventHandler(this.picGTStatus_Click);
            //
            // picFRTStatus
            //
            resources.ApplyResources(this.picFRTStatus, "picFRTStatus");
            this.picFRTStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFRTStatus.InitialImage = global::SelviVex.Hmi.Properties.Resources.ImgTestNotReady;
            this.picFRTStatus.Name = "picFRTStatus";
            this.picFRTStatus.TabStop = false;
            this.toolTip.SetToolTip(this.picFRTStatus, resources.GetString("picFRTStatus.ToolTip"));
            this.picFRTStatus.Click += new System.EventHandler(this.picFRTStatus_Click);
            //
            // picVTStatus
            //
            resources.ApplyResources(this.picVTStatus, "picVTStatus");
            this.picVTStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picVTStatus.InitialImage = global::SelviVex.Hmi.Properties.Resources.ImgTestNotReady;
            this.picVTStatus.Name = "picVTStatus";
            this.picVTStatus.TabStop = false;
            this.toolTip.SetToolTip(this.picVTStatus, resources.GetString("picVTStatus.ToolTip"));
            this.picVTStatus.Click += new System.EventHandler(this.picVTStatus_Click);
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
            this.toolTip.SetToolTip(this.pnlTestsStatus, resources.GetString("pnlTestsStatus.ToolTip"));
            //
            // lblTestsStatus
            //
            resources.ApplyResources(this.lblTestsStatus, "lblTestsStatus");
            this.lblTestsStatus.Name = "lblTestsStatus";
            this.lblTestsStatus.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblTestsStatus, resources.GetString("lblTestsStatus.ToolTip"));
            //
            // imageList
            //
            // The list's images are not in the tree: three blank ones stand for them.
            this.imageList.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16) });
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "testOK.gif");
            this.imageList.Images.SetKeyName(1, "TestFailured.gif");
            this.imageList.Images.SetKeyName(2, "TestRunning.gif");
            //  dataHolderDrivesBased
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
            // dhGainTestTimeStamp
            //
            this.dhGainTestTimeStamp.DataSourcePath = "Edit.GainTest.TimeStamp";
            this.dhGainTestTimeStamp.Tag = null;
            this.dhGainTestTimeStamp.ValueChanged += new System.EventHandler(this.DataInputGT_ValueChangedUI);
            //
            // ElectrodeSpeedTest
            //
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlTestsStatus);
            this.Controls.Add(this.tabControlTest);
            this.Name = "ElectrodeSpeedTest";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.ElectrodeSpeedTest_Load);
            this.Resize += new System.EventHandler(this.ElectrodeSpeedTest_Resize);
            this.Controls.SetChildIndex(this.tabControlTest, 0);
            this.Controls.SetChildIndex(this.pnlTestsStatus, 0);
            this.customGroupBox5.ResumeLayout(false);
            this.pnlGTAnalysisHeader.ResumeLayout(false);
            this.customPanel4.ResumeLayout(false);
            this.customPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstGTParamsT2)).EndInit();
            this.customPanel10.ResumeLayout(false);
            this.customPanel10.PerformLayout();
            this.customPanel3.ResumeLayout(false);
            this.customPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstGTParamsT1)).EndInit();
            this.pnlSetUpValveTest.ResumeLayout(false);
            this.pnlSetUpValveTest.PerformLayout();
            this.pnlVTConfig.ResumeLayout(false);
            this.pnlVTConfig.PerformLayout();
            this.customGroupBox7.ResumeLayout(false);
            this.customGroupBox7.PerformLayout();
            this.pnlVTAnalisisHeader.ResumeLayout(false);
            this.customPanel5.ResumeLayout(false);
            this.customPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstVTParamsT1)).EndInit();
            this.customPanel6.ResumeLayout(false);
            this.customPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstVTParamsT2)).EndInit();
            this.pnlSetUpSpeedTest.ResumeLayout(false);
            this.pnlSetUpSpeedTest.PerformLayout();
            this.pnlSTConfig.ResumeLayout(false);
            this.pnlSTConfig.PerformLayout();
            this.gpbTrendings.ResumeLayout(false);
            this.gpbTrendings.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.lstSTParamsT2)).EndInit();
            this.pnlAnalysisTest1.ResumeLayout(false);
            this.pnlAnalysisTest1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstSTParamsT1)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.customGroupBox1.ResumeLayout(false);
            this.customGroupBox1.PerformLayout();
            this.customPanel7.ResumeLayout(false);
            this.customPanel7.PerformLayout();
            this.customPanel8.ResumeLayout(false);
            this.customPanel8.PerformLayout();
            this.graphPanel3.ResumeLayout(false);
            this.customGroupBox3.ResumeLayout(false);
            this.customGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlTest)).EndInit();
            this.tabControlTest.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSpeedTest)).EndInit();
            this.tabSpeedTest.ResumeLayout(false);
            this.tabSTExec.ResumeLayout(false);
            this.tabSTAnalysis.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabGainTest)).EndInit();
            this.tabGainTest.ResumeLayout(false);
            this.tabGTExec.ResumeLayout(false);
            this.customGroupBox9.ResumeLayout(false);
            this.customGroupBox9.PerformLayout();
            this.pnlSetUpGainTest.ResumeLayout(false);
            this.pnlSetUpGainTest.PerformLayout();
            this.pnlGTConfig.ResumeLayout(false);
            this.pnlGTConfig.PerformLayout();
            this.tabGTAnalysis.ResumeLayout(false);
            this.customGroupBox4.ResumeLayout(false);
            this.customGroupBox4.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.lstFRTParamsT2)).EndInit();
            this.pnlFRTAnalysisHeader.ResumeLayout(false);
            this.customPanel13.ResumeLayout(false);
            this.customPanel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstFRTParamsT1)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabValveTest)).EndInit();
            this.tabValveTest.ResumeLayout(false);
            this.tabVTExec.ResumeLayout(false);
            this.customGroupBox8.ResumeLayout(false);
            this.customGroupBox8.PerformLayout();
            this.tabVTAnalysis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSTStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGTStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFRTStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVTStatus)).EndInit();
            this.pnlTestsStatus.ResumeLayout(false);
            this.pnlTestsStatus.PerformLayout();
            this.ResumeLayout(false);
        }


    }
}
