#pragma warning disable 1591

namespace SelviVex.Hmi.Screens
{
	partial class NewElectrodeSpeedTest
	{
		void InitializeComponentPart7()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelviVex.Hmi.Screens.NewElectrodeSpeedTest));
			resources.ApplyResources(this.btnFRTAnalysisExport, "btnFRTAnalysisExport");
			this.btnFRTAnalysisExport.ButtonType = SelviVex.Widgets.ButtonType.Export;
			this.btnFRTAnalysisExport.Name = "btnFRTAnalysisExport";
			this.btnFRTAnalysisExport.StyleSize = 1.35F;
			this.btnFRTAnalysisExport.Tag = "";
			this.btnFRTAnalysisExport.VisualStyle = SelviVex.Widgets.ButtonStyle.Rounded;
			this.btnFRTAnalysisExport.Click += new System.EventHandler(this.btnFRTAnalysisExport_Click);
			// 
			// ckbFRTFastRaise
			// 
			resources.ApplyResources(this.ckbFRTFastRaise, "ckbFRTFastRaise");
			this.ckbFRTFastRaise.BackColor = System.Drawing.Color.Transparent;
			this.ckbFRTFastRaise.BackColor2 = System.Drawing.Color.Empty;
			this.ckbFRTFastRaise.Checked = true;
			this.ckbFRTFastRaise.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ckbFRTFastRaise.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
			this.ckbFRTFastRaise.ForeColor = System.Drawing.Color.Black;
			this.ckbFRTFastRaise.Name = "ckbFRTFastRaise";
			this.ckbFRTFastRaise.Tag = "RegOutputs.FastRaisePhase";
			this.ckbFRTFastRaise.UseVisualStyleBackColor = false;
			this.ckbFRTFastRaise.Click += new System.EventHandler(this.ckbFRT_Variable_Click);
			// 
			// ckbFRTElectSpeed
			// 
			resources.ApplyResources(this.ckbFRTElectSpeed, "ckbFRTElectSpeed");
			this.ckbFRTElectSpeed.BackColor = System.Drawing.Color.Transparent;
			this.ckbFRTElectSpeed.BackColor2 = System.Drawing.Color.Empty;
			this.ckbFRTElectSpeed.Checked = true;
			this.ckbFRTElectSpeed.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ckbFRTElectSpeed.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
			this.ckbFRTElectSpeed.ForeColor = System.Drawing.Color.Black;
			this.ckbFRTElectSpeed.Name = "ckbFRTElectSpeed";
			this.ckbFRTElectSpeed.Tag = "PhysicalFrame.ElectrodeSpeed";
			this.ckbFRTElectSpeed.UseVisualStyleBackColor = false;
			this.ckbFRTElectSpeed.Click += new System.EventHandler(this.ckbFRT_Variable_Click);
			// 
			// ckbFRTElectPos
			// 
			resources.ApplyResources(this.ckbFRTElectPos, "ckbFRTElectPos");
			this.ckbFRTElectPos.BackColor = System.Drawing.Color.Transparent;
			this.ckbFRTElectPos.BackColor2 = System.Drawing.Color.Empty;
			this.ckbFRTElectPos.Checked = true;
			this.ckbFRTElectPos.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ckbFRTElectPos.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
			this.ckbFRTElectPos.ForeColor = System.Drawing.Color.Black;
			this.ckbFRTElectPos.Name = "ckbFRTElectPos";
			this.ckbFRTElectPos.Tag = "PhysicalFrame.ElectrodePosition";
			this.ckbFRTElectPos.UseVisualStyleBackColor = false;
			this.ckbFRTElectPos.Click += new System.EventHandler(this.ckbFRT_Variable_Click);
			//
			// customLabel10
			// 
			this.customLabel10.BackColor2 = System.Drawing.Color.White;
			resources.ApplyResources(this.customLabel10, "customLabel10");
			this.customLabel10.Name = "customLabel10";
			this.customLabel10.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// ckbFRT_T2_Ph3
			// 
			resources.ApplyResources(this.ckbFRT_T2_Ph3, "ckbFRT_T2_Ph3");
			this.ckbFRT_T2_Ph3.BackColor = System.Drawing.Color.Transparent;
			this.ckbFRT_T2_Ph3.BackColor2 = System.Drawing.Color.Empty;
			this.ckbFRT_T2_Ph3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
			this.ckbFRT_T2_Ph3.ForeColor = System.Drawing.Color.Black;
			this.ckbFRT_T2_Ph3.Name = "ckbFRT_T2_Ph3";
			this.ckbFRT_T2_Ph3.Tag = "3";
			this.ckbFRT_T2_Ph3.UseVisualStyleBackColor = false;
			this.ckbFRT_T2_Ph3.Click += new System.EventHandler(this.ckbFRT_T2_Ph_Click);
			// 
			// ckbFRT_T2_Ph2
			// 
			resources.ApplyResources(this.ckbFRT_T2_Ph2, "ckbFRT_T2_Ph2");
			this.ckbFRT_T2_Ph2.BackColor = System.Drawing.Color.Transparent;
			this.ckbFRT_T2_Ph2.BackColor2 = System.Drawing.Color.Empty;
			this.ckbFRT_T2_Ph2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
			this.ckbFRT_T2_Ph2.ForeColor = System.Drawing.Color.Black;
			this.ckbFRT_T2_Ph2.Name = "ckbFRT_T2_Ph2";
			this.ckbFRT_T2_Ph2.Tag = "2";
			this.ckbFRT_T2_Ph2.UseVisualStyleBackColor = false;
			this.ckbFRT_T2_Ph2.Click += new System.EventHandler(this.ckbFRT_T2_Ph_Click);
			// 
			// ckbFRT_T2_Ph1
			// 
			resources.ApplyResources(this.ckbFRT_T2_Ph1, "ckbFRT_T2_Ph1");
			this.ckbFRT_T2_Ph1.BackColor = System.Drawing.Color.Transparent;
			this.ckbFRT_T2_Ph1.BackColor2 = System.Drawing.Color.Empty;
			this.ckbFRT_T2_Ph1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
			this.ckbFRT_T2_Ph1.ForeColor = System.Drawing.Color.Black;
			this.ckbFRT_T2_Ph1.Name = "ckbFRT_T2_Ph1";
			this.ckbFRT_T2_Ph1.Tag = "1";
			this.ckbFRT_T2_Ph1.UseVisualStyleBackColor = false;
			this.ckbFRT_T2_Ph1.Click += new System.EventHandler(this.ckbFRT_T2_Ph_Click);
			// 
			// lblFRTAnalysisLogDataT2Fake
			// 
			this.lblFRTAnalysisLogDataT2Fake.BackColor2 = System.Drawing.Color.White;
			resources.ApplyResources(this.lblFRTAnalysisLogDataT2Fake, "lblFRTAnalysisLogDataT2Fake");
			this.lblFRTAnalysisLogDataT2Fake.Name = "lblFRTAnalysisLogDataT2Fake";
			this.lblFRTAnalysisLogDataT2Fake.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// ckbFRT_T1_Ph3
			// 
			resources.ApplyResources(this.ckbFRT_T1_Ph3, "ckbFRT_T1_Ph3");
			this.ckbFRT_T1_Ph3.BackColor = System.Drawing.Color.Transparent;
			this.ckbFRT_T1_Ph3.BackColor2 = System.Drawing.Color.Empty;
			this.ckbFRT_T1_Ph3.Checked = true;
			this.ckbFRT_T1_Ph3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ckbFRT_T1_Ph3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
			this.ckbFRT_T1_Ph3.ForeColor = System.Drawing.Color.Black;
			this.ckbFRT_T1_Ph3.Name = "ckbFRT_T1_Ph3";
			this.ckbFRT_T1_Ph3.Tag = "3";
			this.ckbFRT_T1_Ph3.UseVisualStyleBackColor = false;
			this.ckbFRT_T1_Ph3.Click += new System.EventHandler(this.ckbFRT_T1_Ph_Click);
			// 
			// ckbFRT_T1_Ph2
			// 
			resources.ApplyResources(this.ckbFRT_T1_Ph2, "ckbFRT_T1_Ph2");
			this.ckbFRT_T1_Ph2.BackColor = System.Drawing.Color.Transparent;
			this.ckbFRT_T1_Ph2.BackColor2 = System.Drawing.Color.Empty;
			this.ckbFRT_T1_Ph2.Checked = true;
			this.ckbFRT_T1_Ph2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ckbFRT_T1_Ph2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
			this.ckbFRT_T1_Ph2.ForeColor = System.Drawing.Color.Black;
			this.ckbFRT_T1_Ph2.Name = "ckbFRT_T1_Ph2";
			this.ckbFRT_T1_Ph2.Tag = "2";
			this.ckbFRT_T1_Ph2.UseVisualStyleBackColor = false;
			this.ckbFRT_T1_Ph2.Click += new System.EventHandler(this.ckbFRT_T1_Ph_Click);
			// 
			// ckbFRT_T1_Ph1
			// 
			resources.ApplyResources(this.ckbFRT_T1_Ph1, "ckbFRT_T1_Ph1");
			this.ckbFRT_T1_Ph1.BackColor = System.Drawing.Color.Transparent;
			this.ckbFRT_T1_Ph1.BackColor2 = System.Drawing.Color.Empty;
			this.ckbFRT_T1_Ph1.Checked = true;
			this.ckbFRT_T1_Ph1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ckbFRT_T1_Ph1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
			this.ckbFRT_T1_Ph1.ForeColor = System.Drawing.Color.Black;
			this.ckbFRT_T1_Ph1.Name = "ckbFRT_T1_Ph1";
			this.ckbFRT_T1_Ph1.Tag = "1";
			this.ckbFRT_T1_Ph1.UseVisualStyleBackColor = false;
			this.ckbFRT_T1_Ph1.Click += new System.EventHandler(this.ckbFRT_T1_Ph_Click);
			// 
			// lblFRTAnalysisLogDataT1Fake
			// 
			this.lblFRTAnalysisLogDataT1Fake.BackColor2 = System.Drawing.Color.White;
			resources.ApplyResources(this.lblFRTAnalysisLogDataT1Fake, "lblFRTAnalysisLogDataT1Fake");
			this.lblFRTAnalysisLogDataT1Fake.Name = "lblFRTAnalysisLogDataT1Fake";
			this.lblFRTAnalysisLogDataT1Fake.Orientation = System.Windows.Forms.Orientation.Horizontal;
			//
			// btnFRTAnalysisUnzoomAll
			// 
			resources.ApplyResources(this.btnFRTAnalysisUnzoomAll, "btnFRTAnalysisUnzoomAll");
			this.btnFRTAnalysisUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.Minus;
			this.btnFRTAnalysisUnzoomAll.Name = "btnFRTAnalysisUnzoomAll";
			this.btnFRTAnalysisUnzoomAll.StyleSize = 1.3F;
			this.btnFRTAnalysisUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Glass;
			this.btnFRTAnalysisUnzoomAll.Click += new System.EventHandler(this.btnFRTAnalisisUnzoomAll_Click);
			// 
			// btnFRTAnalysisUnzoom
			// 
			resources.ApplyResources(this.btnFRTAnalysisUnzoom, "btnFRTAnalysisUnzoom");
			this.btnFRTAnalysisUnzoom.ButtonType = SelviVex.Widgets.ButtonType.Minus;
			this.btnFRTAnalysisUnzoom.Name = "btnFRTAnalysisUnzoom";
			this.btnFRTAnalysisUnzoom.StyleSize = 1.3F;
			this.btnFRTAnalysisUnzoom.VisualStyle = SelviVex.Widgets.ButtonStyle.Glass;
			this.btnFRTAnalysisUnzoom.Click += new System.EventHandler(this.btnFRTAnalisisUnzoom_Click);
			// 
			// btnFRTAnalysisScaling
			// 
			resources.ApplyResources(this.btnFRTAnalysisScaling, "btnFRTAnalysisScaling");
			this.btnFRTAnalysisScaling.ButtonType = SelviVex.Widgets.ButtonType.Scaling;
			this.btnFRTAnalysisScaling.Name = "btnFRTAnalysisScaling";
			this.btnFRTAnalysisScaling.StyleSize = 1.25F;
			this.btnFRTAnalysisScaling.VisualStyle = SelviVex.Widgets.ButtonStyle.Glass;
			this.btnFRTAnalysisScaling.Click += new System.EventHandler(this.btnFRTAnalisisScaling_Click);
			// 
			// customGroupBox12
			// 
			this.customGroupBox12.Controls.Add(this.customPanel11);
			this.customGroupBox12.Controls.Add(this.pnlFRTAnalysisHeader);
			resources.ApplyResources(this.customGroupBox12, "customGroupBox12");
			this.customGroupBox12.Name = "customGroupBox12";
			this.customGroupBox12.TitleHeight = 18;
			// 
			// customPanel11
			// 
			this.customPanel11.Controls.Add(this.lstFRTParamsT2);
			this.customPanel11.Controls.Add(this.lblFRTTimeSST2Ph3);
			this.customPanel11.Controls.Add(this.lblFRTTimeSST2Ph2);
			this.customPanel11.Controls.Add(this.lblFRTTimeSST2Ph1);
			this.customPanel11.Controls.Add(this.lblFRTTimeCycleT2Ph3);
			this.customPanel11.Controls.Add(this.lblFRTTimeCycleT2Ph2);
			this.customPanel11.Controls.Add(this.lblFRTTimeCycleT2Ph1);
			this.customPanel11.Controls.Add(this.lblFRTTimeMaxSpeedT2Ph3);
			this.customPanel11.Controls.Add(this.lblFRTTimeMaxSpeedT2Ph2);
			this.customPanel11.Controls.Add(this.lblFRTTimeMaxSpeedT2Ph1);
			this.customPanel11.Controls.Add(this.label125);
			this.customPanel11.Controls.Add(this.label126);
			this.customPanel11.Controls.Add(this.label129);
			this.customPanel11.Controls.Add(this.lblFRTSSSpeedT2Ph2);
			this.customPanel11.Controls.Add(this.lblFRTSSSpeedT2Ph3);
			this.customPanel11.Controls.Add(this.lblFRTSSSpeedT2Ph1);
			this.customPanel11.Controls.Add(this.label130);
			this.customPanel11.Controls.Add(this.lblFRTMaxSpeedT2Ph2);
			this.customPanel11.Controls.Add(this.lblFRTMaxSpeedT2Ph3);
			this.customPanel11.Controls.Add(this.lblFRTMaxSpeedT2Ph1);
			this.customPanel11.Controls.Add(this.label131);
			this.customPanel11.Controls.Add(this.customLabel13);
			this.customPanel11.Controls.Add(this.ckbFRTAnalysisT2Ph3);
			this.customPanel11.Controls.Add(this.btnFRTSaveAsT2);
			this.customPanel11.Controls.Add(this.ckbFRTAnalysisT2Ph2);
			this.customPanel11.Controls.Add(this.btnFRTLoadT2);
			this.customPanel11.Controls.Add(this.ckbFRTAnalysisT2Ph1);
			this.customPanel11.Controls.Add(this.lblFRTNameT2);
			resources.ApplyResources(this.customPanel11, "customPanel11");
			this.customPanel11.Name = "customPanel11";
			// 
			// lstFRTParamsT2
			// 
			this.lstFRTParamsT2.BackColor = System.Drawing.SystemColors.Info;
			resources.ApplyResources(this.lstFRTParamsT2, "lstFRTParamsT2");
			this.lstFRTParamsT2.FormattingEnabled = true;
			this.lstFRTParamsT2.Name = "lstFRTParamsT2";
			// 
			// lblFRTTimeSST2Ph3
			// 
			this.lblFRTTimeSST2Ph3.FontStyle = System.Drawing.FontStyle.Regular;
			resources.ApplyResources(this.lblFRTTimeSST2Ph3, "lblFRTTimeSST2Ph3");
			this.lblFRTTimeSST2Ph3.Name = "lblFRTTimeSST2Ph3";
			// 
			// lblFRTTimeSST2Ph2
			// 
			this.lblFRTTimeSST2Ph2.FontStyle = System.Drawing.FontStyle.Regular;
			resources.ApplyResources(this.lblFRTTimeSST2Ph2, "lblFRTTimeSST2Ph2");
			this.lblFRTTimeSST2Ph2.Name = "lblFRTTimeSST2Ph2";
			// 
			// lblFRTTimeSST2Ph1
			// 
			this.lblFRTTimeSST2Ph1.FontStyle = System.Drawing.FontStyle.Regular;
			resources.ApplyResources(this.lblFRTTimeSST2Ph1, "lblFRTTimeSST2Ph1");
			this.lblFRTTimeSST2Ph1.Name = "lblFRTTimeSST2Ph1";
			// 
			// lblFRTTimeCycleT2Ph3
			// 
			this.lblFRTTimeCycleT2Ph3.FontStyle = System.Drawing.FontStyle.Regular;
			resources.ApplyResources(this.lblFRTTimeCycleT2Ph3, "lblFRTTimeCycleT2Ph3");
			this.lblFRTTimeCycleT2Ph3.Name = "lblFRTTimeCycleT2Ph3";
			// 
			// lblFRTTimeCycleT2Ph2
			// 
			this.lblFRTTimeCycleT2Ph2.FontStyle = System.Drawing.FontStyle.Regular;
			resources.ApplyResources(this.lblFRTTimeCycleT2Ph2, "lblFRTTimeCycleT2Ph2");
			this.lblFRTTimeCycleT2Ph2.Name = "lblFRTTimeCycleT2Ph2";
			// 
			// lblFRTTimeCycleT2Ph1
			// 
			this.lblFRTTimeCycleT2Ph1.FontStyle = System.Drawing.FontStyle.Regular;
			resources.ApplyResources(this.lblFRTTimeCycleT2Ph1, "lblFRTTimeCycleT2Ph1");
			this.lblFRTTimeCycleT2Ph1.Name = "lblFRTTimeCycleT2Ph1";
			// 
			// lblFRTTimeMaxSpeedT2Ph3
			// 
			this.lblFRTTimeMaxSpeedT2Ph3.FontStyle = System.Drawing.FontStyle.Regular;
			resources.ApplyResources(this.lblFRTTimeMaxSpeedT2Ph3, "lblFRTTimeMaxSpeedT2Ph3");
			this.lblFRTTimeMaxSpeedT2Ph3.Name = "lblFRTTimeMaxSpeedT2Ph3";
			// 
			// lblFRTTimeMaxSpeedT2Ph2
			// 
			this.lblFRTTimeMaxSpeedT2Ph2.FontStyle = System.Drawing.FontStyle.Regular;
			resources.ApplyResources(this.lblFRTTimeMaxSpeedT2Ph2, "lblFRTTimeMaxSpeedT2Ph2");
			this.lblFRTTimeMaxSpeedT2Ph2.Name = "lblFRTTimeMaxSpeedT2Ph2";
			// 
			// lblFRTTimeMaxSpeedT2Ph1
			// 
			this.lblFRTTimeMaxSpeedT2Ph1.FontStyle = System.Drawing.FontStyle.Regular;
			resources.ApplyResources(this.lblFRTTimeMaxSpeedT2Ph1, "lblFRTTimeMaxSpeedT2Ph1");
			this.lblFRTTimeMaxSpeedT2Ph1.Name = "lblFRTTimeMaxSpeedT2Ph1";
			// 
			// label125
			// 
			resources.ApplyResources(this.label125, "label125");
			this.label125.BackColor = System.Drawing.Color.Transparent;
			this.label125.ForeColor = System.Drawing.Color.Black;
			this.label125.Name = "label125";
			// 
			// label126
			// 
			resources.ApplyResources(this.label126, "label126");
			this.label126.BackColor = System.Drawing.Color.Transparent;
			this.label126.ForeColor = System.Drawing.Color.Black;
			this.label126.Name = "label126";
			// 
			// label129
			// 
			resources.ApplyResources(this.label129, "label129");
			this.label129.BackColor = System.Drawing.Color.Transparent;
			this.label129.ForeColor = System.Drawing.Color.Black;
			this.label129.Name = "label129";
			// 
			// lblFRTSSSpeedT2Ph2
			// 
			resources.ApplyResources(this.lblFRTSSSpeedT2Ph2, "lblFRTSSSpeedT2Ph2");
			this.lblFRTSSSpeedT2Ph2.FontStyle = System.Drawing.FontStyle.Regular;
			this.lblFRTSSSpeedT2Ph2.Format = "0.##";
			this.lblFRTSSSpeedT2Ph2.Name = "lblFRTSSSpeedT2Ph2";
			this.lblFRTSSSpeedT2Ph2.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// lblFRTSSSpeedT2Ph3
			// 
			resources.ApplyResources(this.lblFRTSSSpeedT2Ph3, "lblFRTSSSpeedT2Ph3");
			this.lblFRTSSSpeedT2Ph3.FontStyle = System.Drawing.FontStyle.Regular;
			this.lblFRTSSSpeedT2Ph3.Format = "0.##";
			this.lblFRTSSSpeedT2Ph3.Name = "lblFRTSSSpeedT2Ph3";
			this.lblFRTSSSpeedT2Ph3.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// lblFRTSSSpeedT2Ph1
			// 
			resources.ApplyResources(this.lblFRTSSSpeedT2Ph1, "lblFRTSSSpeedT2Ph1");
			this.lblFRTSSSpeedT2Ph1.FontStyle = System.Drawing.FontStyle.Regular;
			this.lblFRTSSSpeedT2Ph1.Format = "0.##";
			this.lblFRTSSSpeedT2Ph1.Name = "lblFRTSSSpeedT2Ph1";
			this.lblFRTSSSpeedT2Ph1.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// label130
			// 
			resources.ApplyResources(this.label130, "label130");
			this.label130.BackColor = System.Drawing.Color.Transparent;
			this.label130.ForeColor = System.Drawing.Color.Black;
			this.label130.Name = "label130";
			// 
			// lblFRTMaxSpeedT2Ph2
			// 
			resources.ApplyResources(this.lblFRTMaxSpeedT2Ph2, "lblFRTMaxSpeedT2Ph2");
			this.lblFRTMaxSpeedT2Ph2.FontStyle = System.Drawing.FontStyle.Regular;
			this.lblFRTMaxSpeedT2Ph2.Format = "0.##";
			this.lblFRTMaxSpeedT2Ph2.Name = "lblFRTMaxSpeedT2Ph2";
			this.lblFRTMaxSpeedT2Ph2.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// lblFRTMaxSpeedT2Ph3
			// 
			resources.ApplyResources(this.lblFRTMaxSpeedT2Ph3, "lblFRTMaxSpeedT2Ph3");
			this.lblFRTMaxSpeedT2Ph3.FontStyle = System.Drawing.FontStyle.Regular;
			this.lblFRTMaxSpeedT2Ph3.Format = "0.##";
			this.lblFRTMaxSpeedT2Ph3.Name = "lblFRTMaxSpeedT2Ph3";
			this.lblFRTMaxSpeedT2Ph3.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// lblFRTMaxSpeedT2Ph1
			// 
			resources.ApplyResources(this.lblFRTMaxSpeedT2Ph1, "lblFRTMaxSpeedT2Ph1");
			this.lblFRTMaxSpeedT2Ph1.FontStyle = System.Drawing.FontStyle.Regular;
			this.lblFRTMaxSpeedT2Ph1.Format = "0.##";
			this.lblFRTMaxSpeedT2Ph1.Name = "lblFRTMaxSpeedT2Ph1";
			this.lblFRTMaxSpeedT2Ph1.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// label131
			// 
			resources.ApplyResources(this.label131, "label131");
			this.label131.BackColor = System.Drawing.Color.Transparent;
			this.label131.ForeColor = System.Drawing.Color.Black;
			this.label131.Name = "label131";
			// 
			// customLabel13
			// 
			this.customLabel13.BackColor = System.Drawing.SystemColors.Info;
			this.customLabel13.BackColor2 = System.Drawing.SystemColors.Info;
			resources.ApplyResources(this.customLabel13, "customLabel13");
			this.customLabel13.Name = "customLabel13";
			this.customLabel13.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// ckbFRTAnalysisT2Ph3
			// 
			resources.ApplyResources(this.ckbFRTAnalysisT2Ph3, "ckbFRTAnalysisT2Ph3");
			this.ckbFRTAnalysisT2Ph3.BackColor = System.Drawing.Color.Transparent;
			this.ckbFRTAnalysisT2Ph3.BackColor2 = System.Drawing.Color.Transparent;
			this.ckbFRTAnalysisT2Ph3.Font2 = new System.Drawing.Font("Arial", 12F);
			this.ckbFRTAnalysisT2Ph3.ForeColor = System.Drawing.Color.LimeGreen;
			this.ckbFRTAnalysisT2Ph3.Name = "ckbFRTAnalysisT2Ph3";
			this.ckbFRTAnalysisT2Ph3.Tag = "3";
			this.ckbFRTAnalysisT2Ph3.UseVisualStyleBackColor = false;
			// 
			// btnFRTSaveAsT2
			// 
			resources.ApplyResources(this.btnFRTSaveAsT2, "btnFRTSaveAsT2");
			this.btnFRTSaveAsT2.ButtonType = SelviVex.Widgets.ButtonType.Save;
			this.btnFRTSaveAsT2.Name = "btnFRTSaveAsT2";
			this.btnFRTSaveAsT2.Tag = "";
			this.btnFRTSaveAsT2.VisualStyle = SelviVex.Widgets.ButtonStyle.Rounded;
			this.btnFRTSaveAsT2.Click += new System.EventHandler(this.btnFRTSaveAsT2_Click);
			// 
			// ckbFRTAnalysisT2Ph2
			// 
			resources.ApplyResources(this.ckbFRTAnalysisT2Ph2, "ckbFRTAnalysisT2Ph2");
			this.ckbFRTAnalysisT2Ph2.BackColor = System.Drawing.Color.Transparent;
			this.ckbFRTAnalysisT2Ph2.BackColor2 = System.Drawing.Color.Transparent;
			this.ckbFRTAnalysisT2Ph2.Font2 = new System.Drawing.Font("Arial", 12F);
			this.ckbFRTAnalysisT2Ph2.ForeColor = System.Drawing.Color.IndianRed;
			this.ckbFRTAnalysisT2Ph2.Name = "ckbFRTAnalysisT2Ph2";
			this.ckbFRTAnalysisT2Ph2.Tag = "2";
			this.ckbFRTAnalysisT2Ph2.UseVisualStyleBackColor = false;
			// 
			// btnFRTLoadT2
			// 
			resources.ApplyResources(this.btnFRTLoadT2, "btnFRTLoadT2");
			this.btnFRTLoadT2.Name = "btnFRTLoadT2";
			this.btnFRTLoadT2.VisualStyle = SelviVex.Widgets.ButtonStyle.Rounded;
			this.btnFRTLoadT2.Click += new System.EventHandler(this.btnFRTLoadT2_Click);
			// 
			// ckbFRTAnalysisT2Ph1
			// 
			resources.ApplyResources(this.ckbFRTAnalysisT2Ph1, "ckbFRTAnalysisT2Ph1");
			this.ckbFRTAnalysisT2Ph1.BackColor = System.Drawing.Color.Transparent;
			this.ckbFRTAnalysisT2Ph1.BackColor2 = System.Drawing.Color.Transparent;
			this.ckbFRTAnalysisT2Ph1.Font2 = new System.Drawing.Font("Arial", 12F);
			this.ckbFRTAnalysisT2Ph1.ForeColor = System.Drawing.Color.DodgerBlue;
			this.ckbFRTAnalysisT2Ph1.Name = "ckbFRTAnalysisT2Ph1";
			this.ckbFRTAnalysisT2Ph1.Tag = "1";
			this.ckbFRTAnalysisT2Ph1.UseVisualStyleBackColor = false;
			// 
			// lblFRTNameT2
			// 
			this.lblFRTNameT2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.lblFRTNameT2, "lblFRTNameT2");
			this.lblFRTNameT2.Name = "lblFRTNameT2";
			this.lblFRTNameT2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// pnlFRTAnalysisHeader
			// 
			this.pnlFRTAnalysisHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlFRTAnalysisHeader.Controls.Add(this.customPanel13);
			resources.ApplyResources(this.pnlFRTAnalysisHeader, "pnlFRTAnalysisHeader");
			this.pnlFRTAnalysisHeader.Name = "pnlFRTAnalysisHeader";
			// 
			// customPanel13
			// 
			resources.ApplyResources(this.customPanel13, "customPanel13");
			this.customPanel13.Controls.Add(this.lstFRTParamsT1);
			this.customPanel13.Controls.Add(this.btnFRLoadFromDate);
			this.customPanel13.Controls.Add(this.lblFRTTimeSST1Ph3);
			this.customPanel13.Controls.Add(this.lblFRTTimeSST1Ph2);
			this.customPanel13.Controls.Add(this.lblFRTTimeSST1Ph1);
			this.customPanel13.Controls.Add(this.lblFRTTimeCycleT1Ph3);
			this.customPanel13.Controls.Add(this.lblFRTTimeCycleT1Ph2);
			this.customPanel13.Controls.Add(this.lblFRTTimeCycleT1Ph1);
			this.customPanel13.Controls.Add(this.lblFRTTimeMaxSpeedT1Ph3);
			this.customPanel13.Controls.Add(this.lblFRTTimeMaxSpeedT1Ph2);
			this.customPanel13.Controls.Add(this.lblFRTTimeMaxSpeedT1Ph1);
			this.customPanel13.Controls.Add(this.label124);
			this.customPanel13.Controls.Add(this.label119);
			this.customPanel13.Controls.Add(this.label41);
			this.customPanel13.Controls.Add(this.lblFRTSSSpeedT1Ph2);
			this.customPanel13.Controls.Add(this.lblFRTSSSpeedT1Ph3);
			this.customPanel13.Controls.Add(this.lblFRTSSSpeedT1Ph1);
			this.customPanel13.Controls.Add(this.label40);
			this.customPanel13.Controls.Add(this.customLabel16);
			this.customPanel13.Controls.Add(this.ckbFRTAnalysisT1Ph3);
			this.customPanel13.Controls.Add(this.btnFRTSaveAsT1);
			this.customPanel13.Controls.Add(this.ckbFRTAnalysisT1Ph2);
			this.customPanel13.Controls.Add(this.btnFRTLoadT1);
			this.customPanel13.Controls.Add(this.ckbFRTAnalysisT1Ph1);
			this.customPanel13.Controls.Add(this.lblFRTNameT1);
			this.customPanel13.Controls.Add(this.lblFRTMaxSpeedT1Ph2);
			this.customPanel13.Controls.Add(this.lblFRTMaxSpeedT1Ph3);
			this.customPanel13.Controls.Add(this.lblFRTMaxSpeedT1Ph1);
			this.customPanel13.Controls.Add(this.label145);
			this.customPanel13.Name = "customPanel13";
			// 
			// lstFRTParamsT1
			// 
			this.lstFRTParamsT1.BackColor = System.Drawing.SystemColors.Info;
			resources.ApplyResources(this.lstFRTParamsT1, "lstFRTParamsT1");
			this.lstFRTParamsT1.FormattingEnabled = true;
			this.lstFRTParamsT1.Name = "lstFRTParamsT1";
			// 
			// btnFRLoadFromDate
			// 
			resources.ApplyResources(this.btnFRLoadFromDate, "btnFRLoadFromDate");
			this.btnFRLoadFromDate.Name = "btnFRLoadFromDate";
			this.btnFRLoadFromDate.VisualStyle = SelviVex.Widgets.ButtonStyle.Glass;
			this.btnFRLoadFromDate.Click += new System.EventHandler(this.btnFRLoadFromDate_Click);
			// 
			// lblFRTTimeSST1Ph3
			// 
			this.lblFRTTimeSST1Ph3.FontStyle = System.Drawing.FontStyle.Regular;
			resources.ApplyResources(this.lblFRTTimeSST1Ph3, "lblFRTTimeSST1Ph3");
			this.lblFRTTimeSST1Ph3.Name = "lblFRTTimeSST1Ph3";
			// 
			// lblFRTTimeSST1Ph2
			// 
			this.lblFRTTimeSST1Ph2.FontStyle = System.Drawing.FontStyle.Regular;
			resources.ApplyResources(this.lblFRTTimeSST1Ph2, "lblFRTTimeSST1Ph2");
			this.lblFRTTimeSST1Ph2.Name = "lblFRTTimeSST1Ph2";
			// 
			// lblFRTTimeSST1Ph1
			// 
			this.lblFRTTimeSST1Ph1.FontStyle = System.Drawing.FontStyle.Regular;
			resources.ApplyResources(this.lblFRTTimeSST1Ph1, "lblFRTTimeSST1Ph1");
			this.lblFRTTimeSST1Ph1.Name = "lblFRTTimeSST1Ph1";
			// 
			// lblFRTTimeCycleT1Ph3
			// 
			this.lblFRTTimeCycleT1Ph3.FontStyle = System.Drawing.FontStyle.Regular;
			resources.ApplyResources(this.lblFRTTimeCycleT1Ph3, "lblFRTTimeCycleT1Ph3");
			this.lblFRTTimeCycleT1Ph3.Name = "lblFRTTimeCycleT1Ph3";
			// 
			// lblFRTTimeCycleT1Ph2
			// 
			this.lblFRTTimeCycleT1Ph2.FontStyle = System.Drawing.FontStyle.Regular;
			resources.ApplyResources(this.lblFRTTimeCycleT1Ph2, "lblFRTTimeCycleT1Ph2");
			this.lblFRTTimeCycleT1Ph2.Name = "lblFRTTimeCycleT1Ph2";
			// 
			// lblFRTTimeCycleT1Ph1
			// 
			this.lblFRTTimeCycleT1Ph1.FontStyle = System.Drawing.FontStyle.Regular;
			resources.ApplyResources(this.lblFRTTimeCycleT1Ph1, "lblFRTTimeCycleT1Ph1");
			this.lblFRTTimeCycleT1Ph1.Name = "lblFRTTimeCycleT1Ph1";
			// 
			// lblFRTTimeMaxSpeedT1Ph3
			// 
			resources.ApplyResources(this.lblFRTTimeMaxSpeedT1Ph3, "lblFRTTimeMaxSpeedT1Ph3");
			this.lblFRTTimeMaxSpeedT1Ph3.FontStyle = System.Drawing.FontStyle.Regular;
			this.lblFRTTimeMaxSpeedT1Ph3.Name = "lblFRTTimeMaxSpeedT1Ph3";
			// 
			// lblFRTTimeMaxSpeedT1Ph2
			// 
			resources.ApplyResources(this.lblFRTTimeMaxSpeedT1Ph2, "lblFRTTimeMaxSpeedT1Ph2");
			this.lblFRTTimeMaxSpeedT1Ph2.FontStyle = System.Drawing.FontStyle.Regular;
			this.lblFRTTimeMaxSpeedT1Ph2.Name = "lblFRTTimeMaxSpeedT1Ph2";
			// 
			// lblFRTTimeMaxSpeedT1Ph1
			// 
			resources.ApplyResources(this.lblFRTTimeMaxSpeedT1Ph1, "lblFRTTimeMaxSpeedT1Ph1");
			this.lblFRTTimeMaxSpeedT1Ph1.FontStyle = System.Drawing.FontStyle.Regular;
			this.lblFRTTimeMaxSpeedT1Ph1.Name = "lblFRTTimeMaxSpeedT1Ph1";
			// 
			// label124
			// 
			resources.ApplyResources(this.label124, "label124");
			this.label124.BackColor = System.Drawing.Color.Transparent;
			this.label124.ForeColor = System.Drawing.Color.Black;
			this.label124.Name = "label124";
			// 
			// label119
			// 
			resources.ApplyResources(this.label119, "label119");
			this.label119.BackColor = System.Drawing.Color.Transparent;
			this.label119.ForeColor = System.Drawing.Color.Black;
			this.label119.Name = "label119";
			// 
			// label41
			// 
			resources.ApplyResources(this.label41, "label41");
			this.label41.BackColor = System.Drawing.Color.Transparent;
			this.label41.ForeColor = System.Drawing.Color.Black;
			this.label41.Name = "label41";
			// 
			// lblFRTSSSpeedT1Ph2
			// 
			resources.ApplyResources(this.lblFRTSSSpeedT1Ph2, "lblFRTSSSpeedT1Ph2");
			this.lblFRTSSSpeedT1Ph2.FontStyle = System.Drawing.FontStyle.Regular;
			this.lblFRTSSSpeedT1Ph2.Format = "0.##";
			this.lblFRTSSSpeedT1Ph2.Name = "lblFRTSSSpeedT1Ph2";
			this.lblFRTSSSpeedT1Ph2.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// lblFRTSSSpeedT1Ph3
			// 
			resources.ApplyResources(this.lblFRTSSSpeedT1Ph3, "lblFRTSSSpeedT1Ph3");
			this.lblFRTSSSpeedT1Ph3.FontStyle = System.Drawing.FontStyle.Regular;
			this.lblFRTSSSpeedT1Ph3.Format = "0.##";
			this.lblFRTSSSpeedT1Ph3.Name = "lblFRTSSSpeedT1Ph3";
			this.lblFRTSSSpeedT1Ph3.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// lblFRTSSSpeedT1Ph1
			// 
			resources.ApplyResources(this.lblFRTSSSpeedT1Ph1, "lblFRTSSSpeedT1Ph1");
			this.lblFRTSSSpeedT1Ph1.FontStyle = System.Drawing.FontStyle.Regular;
			this.lblFRTSSSpeedT1Ph1.Format = "0.##";
			this.lblFRTSSSpeedT1Ph1.Name = "lblFRTSSSpeedT1Ph1";
			this.lblFRTSSSpeedT1Ph1.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// label40
			// 
			resources.ApplyResources(this.label40, "label40");
			this.label40.BackColor = System.Drawing.Color.Transparent;
			this.label40.ForeColor = System.Drawing.Color.Black;
			this.label40.Name = "label40";
			// 
			// customLabel16
			// 
			this.customLabel16.BackColor = System.Drawing.SystemColors.Info;
			this.customLabel16.BackColor2 = System.Drawing.SystemColors.Info;
			resources.ApplyResources(this.customLabel16, "customLabel16");
			this.customLabel16.Name = "customLabel16";
			this.customLabel16.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// ckbFRTAnalysisT1Ph3
			// 
			resources.ApplyResources(this.ckbFRTAnalysisT1Ph3, "ckbFRTAnalysisT1Ph3");
			this.ckbFRTAnalysisT1Ph3.BackColor = System.Drawing.Color.Transparent;
			this.ckbFRTAnalysisT1Ph3.BackColor2 = System.Drawing.Color.Transparent;
			this.ckbFRTAnalysisT1Ph3.Font2 = new System.Drawing.Font("Arial", 12F);
			this.ckbFRTAnalysisT1Ph3.ForeColor = System.Drawing.Color.Green;
			this.ckbFRTAnalysisT1Ph3.Name = "ckbFRTAnalysisT1Ph3";
			this.ckbFRTAnalysisT1Ph3.Tag = "3";
			this.ckbFRTAnalysisT1Ph3.UseVisualStyleBackColor = false;
			// 
			// btnFRTSaveAsT1
			// 
			resources.ApplyResources(this.btnFRTSaveAsT1, "btnFRTSaveAsT1");
			this.btnFRTSaveAsT1.ButtonType = SelviVex.Widgets.ButtonType.Save;
			this.btnFRTSaveAsT1.Name = "btnFRTSaveAsT1";
			this.btnFRTSaveAsT1.Tag = "";
			this.btnFRTSaveAsT1.VisualStyle = SelviVex.Widgets.ButtonStyle.Rounded;
			this.btnFRTSaveAsT1.Click += new System.EventHandler(this.btnFRTSaveAsT1_Click);
			// 
			// ckbFRTAnalysisT1Ph2
			// 
			resources.ApplyResources(this.ckbFRTAnalysisT1Ph2, "ckbFRTAnalysisT1Ph2");
			this.ckbFRTAnalysisT1Ph2.BackColor = System.Drawing.Color.Transparent;
			this.ckbFRTAnalysisT1Ph2.BackColor2 = System.Drawing.Color.Transparent;
			this.ckbFRTAnalysisT1Ph2.Font2 = new System.Drawing.Font("Arial", 12F);
			this.ckbFRTAnalysisT1Ph2.ForeColor = System.Drawing.Color.Firebrick;
			this.ckbFRTAnalysisT1Ph2.Name = "ckbFRTAnalysisT1Ph2";
			this.ckbFRTAnalysisT1Ph2.Tag = "2";
			this.ckbFRTAnalysisT1Ph2.UseVisualStyleBackColor = false;
			// 
			// btnFRTLoadT1
			// 
			resources.ApplyResources(this.btnFRTLoadT1, "btnFRTLoadT1");
			this.btnFRTLoadT1.Name = "btnFRTLoadT1";
			this.btnFRTLoadT1.VisualStyle = SelviVex.Widgets.ButtonStyle.Rounded;
			this.btnFRTLoadT1.Click += new System.EventHandler(this.btnFRTLoadT1_Click);
			// 
			// ckbFRTAnalysisT1Ph1
			// 
			resources.ApplyResources(this.ckbFRTAnalysisT1Ph1, "ckbFRTAnalysisT1Ph1");
			this.ckbFRTAnalysisT1Ph1.BackColor = System.Drawing.Color.Transparent;
			this.ckbFRTAnalysisT1Ph1.BackColor2 = System.Drawing.Color.Transparent;
			this.ckbFRTAnalysisT1Ph1.Font2 = new System.Drawing.Font("Arial", 12F);
			this.ckbFRTAnalysisT1Ph1.ForeColor = System.Drawing.Color.MediumBlue;
			this.ckbFRTAnalysisT1Ph1.Name = "ckbFRTAnalysisT1Ph1";
			this.ckbFRTAnalysisT1Ph1.Tag = "1";
			this.ckbFRTAnalysisT1Ph1.UseVisualStyleBackColor = false;
			// 
			// lblFRTNameT1
			// 
			this.lblFRTNameT1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.lblFRTNameT1, "lblFRTNameT1");
			this.lblFRTNameT1.Name = "lblFRTNameT1";
			this.lblFRTNameT1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.lblFRTNameT1.Click += new System.EventHandler(this.lblFRTNameT1_Click);
			// 
			// lblFRTMaxSpeedT1Ph2
			// 
			resources.ApplyResources(this.lblFRTMaxSpeedT1Ph2, "lblFRTMaxSpeedT1Ph2");
			this.lblFRTMaxSpeedT1Ph2.FontStyle = System.Drawing.FontStyle.Regular;
			this.lblFRTMaxSpeedT1Ph2.Format = "0.##";
			this.lblFRTMaxSpeedT1Ph2.Name = "lblFRTMaxSpeedT1Ph2";
			this.lblFRTMaxSpeedT1Ph2.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// lblFRTMaxSpeedT1Ph3
			// 
			resources.ApplyResources(this.lblFRTMaxSpeedT1Ph3, "lblFRTMaxSpeedT1Ph3");
			this.lblFRTMaxSpeedT1Ph3.FontStyle = System.Drawing.FontStyle.Regular;
			this.lblFRTMaxSpeedT1Ph3.Format = "0.##";
			this.lblFRTMaxSpeedT1Ph3.Name = "lblFRTMaxSpeedT1Ph3";
			this.lblFRTMaxSpeedT1Ph3.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// lblFRTMaxSpeedT1Ph1
			// 
			resources.ApplyResources(this.lblFRTMaxSpeedT1Ph1, "lblFRTMaxSpeedT1Ph1");
			this.lblFRTMaxSpeedT1Ph1.FontStyle = System.Drawing.FontStyle.Regular;
			this.lblFRTMaxSpeedT1Ph1.Format = "0.##";
			this.lblFRTMaxSpeedT1Ph1.Name = "lblFRTMaxSpeedT1Ph1";
			this.lblFRTMaxSpeedT1Ph1.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// label145
			// 
			resources.ApplyResources(this.label145, "label145");
			this.label145.BackColor = System.Drawing.Color.Transparent;
			this.label145.ForeColor = System.Drawing.Color.Black;
			this.label145.Name = "label145";
			//
			// xtraTabPage3
			// 
			this.xtraTabPage3.BackColor = System.Drawing.SystemColors.Control;
			this.xtraTabPage3.Controls.Add(this.tabValveTest);
			this.xtraTabPage3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.xtraTabPage3.Image = null;
			this.xtraTabPage3.ImageSize = new System.Drawing.Size(16, 16);
			resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.ShowCloseButton = true;
			this.xtraTabPage3.ThemesEnabled = false;
			//
			// tabValveTest
			// 
			resources.ApplyResources(this.tabValveTest, "tabValveTest");
			this.tabValveTest.Controls.Add(this.tabVTExec);
			this.tabValveTest.Controls.Add(this.tabVTAnalysis);
			this.tabValveTest.Name = "tabValveTest";
			this.tabValveTest.TabPanelBackColor = System.Drawing.SystemColors.ControlLight;
			this.tabValveTest.TabStyle = typeof(Syncfusion.Windows.Forms.Tools.TabRendererDockingWhidbey);
			this.tabValveTest.SelectedIndexChanged += new System.EventHandler(this.tabControlTest_SelectedPageChanged);
			//
			// tabVTExec
			//             
			this.tabVTExec.Controls.Add(this.customGroupBox8);
			this.tabVTExec.Controls.Add(this.pnlSetUpValveTest);
			resources.ApplyResources(this.tabVTExec, "tabVTExec");
			this.tabVTExec.Image = null;
			this.tabVTExec.ImageSize = new System.Drawing.Size(16, 16);
			this.tabVTExec.Name = "tabVTExec";
			this.tabVTExec.ShowCloseButton = true;
			this.tabVTExec.ThemesEnabled = false;
			// 
			// customGroupBox8
			// 
			resources.ApplyResources(this.customGroupBox8, "customGroupBox8");
			this.customGroupBox8.Controls.Add(this.ckbVTElectrodoSpeed1);
			this.customGroupBox8.Controls.Add(this.ckbVTElectrodoSpeed3);
			this.customGroupBox8.Controls.Add(this.ckbVTElectrodoSpeed2);
			this.customGroupBox8.Controls.Add(this.lblVTElectrodeSpeed);
			this.customGroupBox8.Controls.Add(this.customLabel11);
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
			this.ckbVTElectrodoSpeed2.UseVisualStyleBackColor = false;
			this.ckbVTElectrodoSpeed2.CheckedChanged += new System.EventHandler(this.ckbVTElectrodeSpeed1_CheckedChanged);
			// 
			// lblVTElectrodeSpeed
			// 
			resources.ApplyResources(this.lblVTElectrodeSpeed, "lblVTElectrodeSpeed");
			this.lblVTElectrodeSpeed.BackColor = System.Drawing.Color.Transparent;
			this.lblVTElectrodeSpeed.ForeColor = System.Drawing.Color.Black;
			this.lblVTElectrodeSpeed.Name = "lblVTElectrodeSpeed";
			// 
			// customLabel11
			// 
			this.customLabel11.BackColor2 = System.Drawing.Color.White;
			resources.ApplyResources(this.customLabel11, "customLabel11");
			this.customLabel11.Name = "customLabel11";
			this.customLabel11.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// btnVTZoomV
			// 
			resources.ApplyResources(this.btnVTZoomV, "btnVTZoomV");
			this.btnVTZoomV.ButtonType = SelviVex.Widgets.ButtonType.Minus;
			this.btnVTZoomV.Name = "btnVTZoomV";
			this.btnVTZoomV.StyleSize = 1.3F;
			this.btnVTZoomV.VisualStyle = SelviVex.Widgets.ButtonStyle.Glass;
			this.btnVTZoomV.Click += new System.EventHandler(this.btnVTZoomV_Click);
			// 
			// btnVTZoomH
			// 
			resources.ApplyResources(this.btnVTZoomH, "btnVTZoomH");
			this.btnVTZoomH.ButtonType = SelviVex.Widgets.ButtonType.Minus;
			this.btnVTZoomH.Name = "btnVTZoomH";
			this.btnVTZoomH.StyleSize = 1.3F;
			this.btnVTZoomH.VisualStyle = SelviVex.Widgets.ButtonStyle.Glass;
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
			this.ckbVTRegOut2.UseVisualStyleBackColor = false;
			this.ckbVTRegOut2.CheckedChanged += new System.EventHandler(this.ckbVTRegOut2_CheckedChanged);
			// 
			// lblVTRegOut
			// 
			resources.ApplyResources(this.lblVTRegOut, "lblVTRegOut");
			this.lblVTRegOut.BackColor = System.Drawing.Color.Transparent;
			this.lblVTRegOut.ForeColor = System.Drawing.Color.Black;
			this.lblVTRegOut.Name = "lblVTRegOut";
			// 
			// lblx3
			// 
			this.lblx3.BackColor2 = System.Drawing.Color.White;
			resources.ApplyResources(this.lblx3, "lblx3");
			this.lblx3.Name = "lblx3";
			this.lblx3.Orientation = System.Windows.Forms.Orientation.Horizontal;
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
			this.ckbVTElectrodoPos2.UseVisualStyleBackColor = false;
			this.ckbVTElectrodoPos2.CheckedChanged += new System.EventHandler(this.ckbVTElectrodePos2_CheckedChanged);
			// 
			// lblVTElectrodePos
			// 
			resources.ApplyResources(this.lblVTElectrodePos, "lblVTElectrodePos");
			this.lblVTElectrodePos.BackColor = System.Drawing.Color.Transparent;
			this.lblVTElectrodePos.ForeColor = System.Drawing.Color.Black;
			this.lblVTElectrodePos.Name = "lblVTElectrodePos";
			// 
			// lblx2
			// 
			this.lblx2.BackColor2 = System.Drawing.Color.White;
			resources.ApplyResources(this.lblx2, "lblx2");
			this.lblx2.Name = "lblx2";
			this.lblx2.Orientation = System.Windows.Forms.Orientation.Horizontal;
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
			this.ckbVTImpedance1.UseVisualStyleBackColor = false;
			this.ckbVTImpedance1.CheckedChanged += new System.EventHandler(this.ckbVTImpedance1_CheckedChanged);
			// 
			// ckbVTImpedance3
			// 
			resources.ApplyResources(this.ckbVTImpedance3, "ckbVTImpedance3");
			this.ckbVTImpedance3.BackColor = System.Drawing.Color.Transparent;
		}
	}
}
#pragma warning restore 1591
