namespace SelviVex.Hmi.Screens
{
    using SelviVex.Data;
    using SelviVex.Widgets;
    using Syncfusion.Windows.Forms.Grid;
    using Syncfusion.Windows.Forms.Grid.Grouping;

    public partial class ElectrodeSpeedTest : BaseScreen, IView
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElectrodeSpeedTest));
            resources.ApplyResources(this.rdbPeakShiftPh3, "rdbPeakShiftPh3");
            this.rdbPeakShiftPh3.BackColor = System.Drawing.Color.Transparent;
            this.rdbPeakShiftPh3.ForeColor = System.Drawing.Color.Black;
            this.rdbPeakShiftPh3.Name = "rdbPeakShiftPh3";
            this.rdbPeakShiftPh3.TabStop = true;
            this.rdbPeakShiftPh3.Tag = "3";
            this.toolTip.SetToolTip(this.rdbPeakShiftPh3, resources.GetString("rdbPeakShiftPh3.ToolTip"));
            this.rdbPeakShiftPh3.UseVisualStyleBackColor = false;
            this.rdbPeakShiftPh3.Click += new System.EventHandler(this.rdbPeakShift_Click);
            resources.ApplyResources(this.rdbCustomShiftPh3, "rdbCustomShiftPh3");
            this.rdbCustomShiftPh3.BackColor = System.Drawing.Color.Transparent;
            this.rdbCustomShiftPh3.Checked = true;
            this.rdbCustomShiftPh3.ForeColor = System.Drawing.Color.Black;
            this.rdbCustomShiftPh3.Name = "rdbCustomShiftPh3";
            this.rdbCustomShiftPh3.TabStop = true;
            this.rdbCustomShiftPh3.Tag = "3";
            this.toolTip.SetToolTip(this.rdbCustomShiftPh3, resources.GetString("rdbCustomShiftPh3.ToolTip"));
            this.rdbCustomShiftPh3.UseVisualStyleBackColor = false;
            this.rdbCustomShiftPh3.Click += new System.EventHandler(this.rdbCustomShift_Click);

            resources.ApplyResources(this.label108, "label108");
            this.label108.BackColor = System.Drawing.Color.Transparent;
            this.label108.ForeColor = System.Drawing.Color.Green;
            this.label108.Name = "label108";
            this.toolTip.SetToolTip(this.label108, resources.GetString("label108.ToolTip"));

            resources.ApplyResources(this.label114, "label114");
            this.label114.BackColor = System.Drawing.Color.Transparent;
            this.label114.ForeColor = System.Drawing.Color.Black;
            this.label114.Name = "label114";
            this.toolTip.SetToolTip(this.label114, resources.GetString("label114.ToolTip"));

            resources.ApplyResources(this.label112, "label112");
            this.label112.BackColor = System.Drawing.Color.Transparent;
            this.label112.ForeColor = System.Drawing.Color.Black;
            this.label112.Name = "label112";
            this.toolTip.SetToolTip(this.label112, resources.GetString("label112.ToolTip"));

            resources.ApplyResources(this.label111, "label111");
            this.label111.BackColor = System.Drawing.Color.Transparent;
            this.label111.ForeColor = System.Drawing.Color.Black;
            this.label111.Name = "label111";
            this.toolTip.SetToolTip(this.label111, resources.GetString("label111.ToolTip"));

            resources.ApplyResources(this.label102, "label102");
            this.label102.ForeColor = System.Drawing.Color.Black;
            this.label102.Name = "label102";
            this.toolTip.SetToolTip(this.label102, resources.GetString("label102.ToolTip"));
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
            this.toolTip.SetToolTip(this.customPanel2, resources.GetString("customPanel2.ToolTip"));
            // 
            // lstSTParamsT2
            // 
            resources.ApplyResources(this.lstSTParamsT2, "lstSTParamsT2");
            this.lstSTParamsT2.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lstSTParamsT2.Appearance.Options.UseBackColor = true;
            this.lstSTParamsT2.Name = "lstSTParamsT2";
            this.lstSTParamsT2.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSTParamsT2.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.toolTip.SetToolTip(this.lstSTParamsT2, resources.GetString("lstSTParamsT2.ToolTip"));
            // 
            // customLabel14
            // 
            resources.ApplyResources(this.customLabel14, "customLabel14");
            this.customLabel14.BackColor = System.Drawing.SystemColors.Info;
            this.customLabel14.BackColor2 = System.Drawing.SystemColors.Info;
            this.customLabel14.Name = "customLabel14";
            this.customLabel14.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel14, resources.GetString("customLabel14.ToolTip"));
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
            this.toolTip.SetToolTip(this.ckbSTAnalysisT2Ph3, resources.GetString("ckbSTAnalysisT2Ph3.ToolTip"));
            this.ckbSTAnalysisT2Ph3.UseVisualStyleBackColor = false;
            this.ckbSTAnalysisT2Ph3.Click += new System.EventHandler(this.ckbSTAnalysisT2Ph_CheckedChanged);
            // 
            // btnSTSaveAsT2
            // 
            resources.ApplyResources(this.btnSTSaveAsT2, "btnSTSaveAsT2");
            this.btnSTSaveAsT2.ButtonType = SelviVex.Widgets.ButtonType.Delete;
            this.btnSTSaveAsT2.Name = "btnSTSaveAsT2";
            this.btnSTSaveAsT2.Tag = "";
            this.toolTip.SetToolTip(this.btnSTSaveAsT2, resources.GetString("btnSTSaveAsT2.ToolTip"));
            this.btnSTSaveAsT2.VisualStyle = SelviVex.Widgets.ButtonStyle.Installer;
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
            this.toolTip.SetToolTip(this.ckbSTAnalysisT2Ph2, resources.GetString("ckbSTAnalysisT2Ph2.ToolTip"));
            this.ckbSTAnalysisT2Ph2.UseVisualStyleBackColor = false;
            this.ckbSTAnalysisT2Ph2.Click += new System.EventHandler(this.ckbSTAnalysisT2Ph_CheckedChanged);
            // 
            // btnSTLoadT2
            // 
            resources.ApplyResources(this.btnSTLoadT2, "btnSTLoadT2");
            this.btnSTLoadT2.Name = "btnSTLoadT2";
            this.toolTip.SetToolTip(this.btnSTLoadT2, resources.GetString("btnSTLoadT2.ToolTip"));
            this.btnSTLoadT2.VisualStyle = SelviVex.Widgets.ButtonStyle.Installer;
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
            this.toolTip.SetToolTip(this.ckbSTAnalysisT2Ph1, resources.GetString("ckbSTAnalysisT2Ph1.ToolTip"));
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
            resources.ApplyResources(this.lblST2Name, "lblST2Name");
            this.lblST2Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblST2Name.Name = "lblST2Name";
            this.lblST2Name.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblST2Name, resources.GetString("lblST2Name.ToolTip"));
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
            this.toolTip.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Name = "label11";
            this.toolTip.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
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
            this.toolTip.SetToolTip(this.label26, resources.GetString("label26.ToolTip"));
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.ForeColor = System.Drawing.Color.Firebrick;
            this.label27.Name = "label27";
            this.toolTip.SetToolTip(this.label27, resources.GetString("label27.ToolTip"));
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.ForeColor = System.Drawing.Color.MediumBlue;
            this.label30.Name = "label30";
            this.toolTip.SetToolTip(this.label30, resources.GetString("label30.ToolTip"));
            // 
            // pnlAnalysisTest1
            // 
            resources.ApplyResources(this.pnlAnalysisTest1, "pnlAnalysisTest1");
            this.pnlAnalysisTest1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlAnalysisTest1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAnalysisTest1.Controls.Add(this.btnSTLoadFromDate);
            this.pnlAnalysisTest1.Controls.Add(this.btnSTTrimT1);
            this.pnlAnalysisTest1.Controls.Add(this.lstSTParamsT1);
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
            this.toolTip.SetToolTip(this.pnlAnalysisTest1, resources.GetString("pnlAnalysisTest1.ToolTip"));
            // 
            // btnSTLoadFromDate
            // 
            resources.ApplyResources(this.btnSTLoadFromDate, "btnSTLoadFromDate");
            this.btnSTLoadFromDate.Name = "btnSTLoadFromDate";
            this.toolTip.SetToolTip(this.btnSTLoadFromDate, resources.GetString("btnSTLoadFromDate.ToolTip"));
            this.btnSTLoadFromDate.VisualStyle = SelviVex.Widgets.ButtonStyle.GetSettings;
            this.btnSTLoadFromDate.Click += new System.EventHandler(this.btnSTLoadFromDate_Click);
            // 
            // btnSTTrimT1
            // 
            resources.ApplyResources(this.btnSTTrimT1, "btnSTTrimT1");
            this.btnSTTrimT1.Name = "btnSTTrimT1";
            this.toolTip.SetToolTip(this.btnSTTrimT1, resources.GetString("btnSTTrimT1.ToolTip"));
            this.btnSTTrimT1.VisualStyle = SelviVex.Widgets.ButtonStyle.GetSettings;
            this.btnSTTrimT1.Click += new System.EventHandler(this.btnSTTrimT1_Click);
            // 
            // lstSTParamsT1
            // 
            resources.ApplyResources(this.lstSTParamsT1, "lstSTParamsT1");
            this.lstSTParamsT1.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lstSTParamsT1.Appearance.Options.UseBackColor = true;
            this.lstSTParamsT1.Name = "lstSTParamsT1";
            this.lstSTParamsT1.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSTParamsT1.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.toolTip.SetToolTip(this.lstSTParamsT1, resources.GetString("lstSTParamsT1.ToolTip"));
            // 
            // customLabel3
            // 
            resources.ApplyResources(this.customLabel3, "customLabel3");
            this.customLabel3.BackColor = System.Drawing.SystemColors.Info;
            this.customLabel3.BackColor2 = System.Drawing.SystemColors.Info;
            this.customLabel3.Name = "customLabel3";
            this.customLabel3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel3, resources.GetString("customLabel3.ToolTip"));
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
            this.toolTip.SetToolTip(this.ckbSTAnalysisT1Ph3, resources.GetString("ckbSTAnalysisT1Ph3.ToolTip"));
            this.ckbSTAnalysisT1Ph3.UseVisualStyleBackColor = false;
            this.ckbSTAnalysisT1Ph3.Click += new System.EventHandler(this.ckbSTAnalysisT1Ph_CheckedChanged);
            // 
            // btnSTSaveAsT1
            // 
            resources.ApplyResources(this.btnSTSaveAsT1, "btnSTSaveAsT1");
            this.btnSTSaveAsT1.ButtonType = SelviVex.Widgets.ButtonType.Delete;
            this.btnSTSaveAsT1.Name = "btnSTSaveAsT1";
            this.btnSTSaveAsT1.Tag = "";
            this.toolTip.SetToolTip(this.btnSTSaveAsT1, resources.GetString("btnSTSaveAsT1.ToolTip"));
            this.btnSTSaveAsT1.VisualStyle = SelviVex.Widgets.ButtonStyle.Installer;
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
            this.toolTip.SetToolTip(this.ckbSTAnalysisT1Ph2, resources.GetString("ckbSTAnalysisT1Ph2.ToolTip"));
            this.ckbSTAnalysisT1Ph2.UseVisualStyleBackColor = false;
            this.ckbSTAnalysisT1Ph2.Click += new System.EventHandler(this.ckbSTAnalysisT1Ph_CheckedChanged);
            // 
            // btnSTLoadT1
            // 
            resources.ApplyResources(this.btnSTLoadT1, "btnSTLoadT1");
            this.btnSTLoadT1.Name = "btnSTLoadT1";
            this.toolTip.SetToolTip(this.btnSTLoadT1, resources.GetString("btnSTLoadT1.ToolTip"));
            this.btnSTLoadT1.VisualStyle = SelviVex.Widgets.ButtonStyle.Installer;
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
            this.toolTip.SetToolTip(this.ckbSTAnalysisT1Ph1, resources.GetString("ckbSTAnalysisT1Ph1.ToolTip"));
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
            resources.ApplyResources(this.lblST1Name, "lblST1Name");
            this.lblST1Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblST1Name.Name = "lblST1Name";
            this.lblST1Name.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblST1Name, resources.GetString("lblST1Name.ToolTip"));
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
            this.lblSTMaxSpeedT1Ph3.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblSTMaxSpeedT1Ph3.Format = "0.##";
            this.lblSTMaxSpeedT1Ph3.Name = "lblSTMaxSpeedT1Ph3";
            this.lblSTMaxSpeedT1Ph3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblSTMaxSpeedT1Ph1
            // 
            resources.ApplyResources(this.lblSTMaxSpeedT1Ph1, "lblSTMaxSpeedT1Ph1");
            this.lblSTMaxSpeedT1Ph1.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblSTMaxSpeedT1Ph1.Format = "0.##";
            this.lblSTMaxSpeedT1Ph1.Name = "lblSTMaxSpeedT1Ph1";
            this.lblSTMaxSpeedT1Ph1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label82
            // 
            resources.ApplyResources(this.label82, "label82");
            this.label82.BackColor = System.Drawing.Color.Transparent;
            this.label82.ForeColor = System.Drawing.Color.Black;
            this.label82.Name = "label82";
            this.toolTip.SetToolTip(this.label82, resources.GetString("label82.ToolTip"));
            // 
            // label81
            // 
            resources.ApplyResources(this.label81, "label81");
            this.label81.BackColor = System.Drawing.Color.Transparent;
            this.label81.ForeColor = System.Drawing.Color.Black;
            this.label81.Name = "label81";
            this.toolTip.SetToolTip(this.label81, resources.GetString("label81.ToolTip"));
            // 
            // lblSTMinSpeedT1Ph3
            // 
            resources.ApplyResources(this.lblSTMinSpeedT1Ph3, "lblSTMinSpeedT1Ph3");
            this.lblSTMinSpeedT1Ph3.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblSTMinSpeedT1Ph3.Format = "0.##";
            this.lblSTMinSpeedT1Ph3.Name = "lblSTMinSpeedT1Ph3";
            this.lblSTMinSpeedT1Ph3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label80
            // 
            resources.ApplyResources(this.label80, "label80");
            this.label80.BackColor = System.Drawing.Color.Transparent;
            this.label80.ForeColor = System.Drawing.Color.Green;
            this.label80.Name = "label80";
            this.toolTip.SetToolTip(this.label80, resources.GetString("label80.ToolTip"));
            // 
            // label79
            // 
            resources.ApplyResources(this.label79, "label79");
            this.label79.BackColor = System.Drawing.Color.Transparent;
            this.label79.ForeColor = System.Drawing.Color.Firebrick;
            this.label79.Name = "label79";
            this.toolTip.SetToolTip(this.label79, resources.GetString("label79.ToolTip"));
            // 
            // label78
            // 
            resources.ApplyResources(this.label78, "label78");
            this.label78.BackColor = System.Drawing.Color.Transparent;
            this.label78.ForeColor = System.Drawing.Color.MediumBlue;
            this.label78.Name = "label78";
            this.toolTip.SetToolTip(this.label78, resources.GetString("label78.ToolTip"));
            // 
            // tabPage6
            // 
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Controls.Add(this.customGroupBox1);
            this.tabPage6.Controls.Add(this.customGroupBox3);
            this.tabPage6.Name = "tabPage6";
            this.toolTip.SetToolTip(this.tabPage6, resources.GetString("tabPage6.ToolTip"));
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // customGroupBox1
            // 
            resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
            this.customGroupBox1.Controls.Add(this.customPanel7);
            this.customGroupBox1.Controls.Add(this.customPanel8);
            this.customGroupBox1.Controls.Add(this.arrowButton2);
            this.customGroupBox1.Controls.Add(this.arrowButton3);
            this.customGroupBox1.Controls.Add(this.label42);
            this.customGroupBox1.Controls.Add(this.label43);
            this.customGroupBox1.Controls.Add(this.radioButton4);
            this.customGroupBox1.Controls.Add(this.radioButton5);
            this.customGroupBox1.Controls.Add(this.radioButton6);
            this.customGroupBox1.Controls.Add(this.numericInput3);
            this.customGroupBox1.Controls.Add(this.graphPanel3);
            this.customGroupBox1.Name = "customGroupBox1";
            this.customGroupBox1.TitleHeight = 20;
            this.toolTip.SetToolTip(this.customGroupBox1, resources.GetString("customGroupBox1.ToolTip"));
            // 
            // customPanel7
            // 
            resources.ApplyResources(this.customPanel7, "customPanel7");
            this.customPanel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel7.Controls.Add(this.customLabel19);
            this.customPanel7.Controls.Add(this.customLabel20);
            this.customPanel7.Controls.Add(this.checkBox7);
            this.customPanel7.Controls.Add(this.customButton4);
            this.customPanel7.Controls.Add(this.checkBox8);
            this.customPanel7.Controls.Add(this.customButton5);
            this.customPanel7.Controls.Add(this.checkBox9);
            this.customPanel7.Controls.Add(this.numericDisplay19);
            this.customPanel7.Controls.Add(this.numericDisplay20);
            this.customPanel7.Controls.Add(this.customLabel21);
            this.customPanel7.Controls.Add(this.numericDisplay21);
            this.customPanel7.Controls.Add(this.numericDisplay22);
            this.customPanel7.Controls.Add(this.numericDisplay23);
            this.customPanel7.Controls.Add(this.label1);
            this.customPanel7.Controls.Add(this.label3);
            this.customPanel7.Controls.Add(this.numericDisplay24);
            this.customPanel7.Controls.Add(this.label4);
            this.customPanel7.Controls.Add(this.label5);
            this.customPanel7.Controls.Add(this.label6);
            this.customPanel7.Name = "customPanel7";
            this.toolTip.SetToolTip(this.customPanel7, resources.GetString("customPanel7.ToolTip"));
            // 
            // customLabel19
            // 
            resources.ApplyResources(this.customLabel19, "customLabel19");
            this.customLabel19.BackColor = System.Drawing.SystemColors.Info;
            this.customLabel19.BackColor2 = System.Drawing.SystemColors.Info;
            this.customLabel19.Name = "customLabel19";
            this.customLabel19.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel19, resources.GetString("customLabel19.ToolTip"));
            // 
            // customLabel20
            // 
            resources.ApplyResources(this.customLabel20, "customLabel20");
            this.customLabel20.BackColor = System.Drawing.SystemColors.Info;
            this.customLabel20.BackColor2 = System.Drawing.SystemColors.Info;
            this.customLabel20.Name = "customLabel20";
            this.customLabel20.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel20, resources.GetString("customLabel20.ToolTip"));
            // 
            // checkBox7
            // 
            resources.ApplyResources(this.checkBox7, "checkBox7");
            this.checkBox7.BackColor = System.Drawing.Color.Transparent;
            this.checkBox7.BackColor2 = System.Drawing.Color.Transparent;
            this.checkBox7.Checked = true;
            this.checkBox7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox7.Font2 = new System.Drawing.Font("Arial", 12F);
            this.checkBox7.ForeColor = System.Drawing.Color.Green;
            this.checkBox7.Name = "checkBox7";
            this.toolTip.SetToolTip(this.checkBox7, resources.GetString("checkBox7.ToolTip"));
            this.checkBox7.UseVisualStyleBackColor = false;
            // 
            // customButton4
            // 
            resources.ApplyResources(this.customButton4, "customButton4");
            this.customButton4.ButtonType = SelviVex.Widgets.ButtonType.Delete;
            this.customButton4.Name = "customButton4";
            this.customButton4.Tag = "";
            this.toolTip.SetToolTip(this.customButton4, resources.GetString("customButton4.ToolTip"));
            this.customButton4.VisualStyle = SelviVex.Widgets.ButtonStyle.Installer;
            // 
            // checkBox8
            // 
            resources.ApplyResources(this.checkBox8, "checkBox8");
            this.checkBox8.BackColor = System.Drawing.Color.Transparent;
            this.checkBox8.BackColor2 = System.Drawing.Color.Transparent;
            this.checkBox8.Checked = true;
            this.checkBox8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox8.Font2 = new System.Drawing.Font("Arial", 12F);
            this.checkBox8.ForeColor = System.Drawing.Color.Firebrick;
            this.checkBox8.Name = "checkBox8";
            this.toolTip.SetToolTip(this.checkBox8, resources.GetString("checkBox8.ToolTip"));
            this.checkBox8.UseVisualStyleBackColor = false;
            // 
            // customButton5
            // 
            resources.ApplyResources(this.customButton5, "customButton5");
            this.customButton5.Name = "customButton5";
            this.toolTip.SetToolTip(this.customButton5, resources.GetString("customButton5.ToolTip"));
            this.customButton5.VisualStyle = SelviVex.Widgets.ButtonStyle.Installer;
            // 
            // checkBox9
            // 
            resources.ApplyResources(this.checkBox9, "checkBox9");
            this.checkBox9.BackColor = System.Drawing.Color.Transparent;
            this.checkBox9.BackColor2 = System.Drawing.Color.Transparent;
            this.checkBox9.Checked = true;
            this.checkBox9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox9.Font2 = new System.Drawing.Font("Arial", 12F);
            this.checkBox9.ForeColor = System.Drawing.Color.MediumBlue;
            this.checkBox9.Name = "checkBox9";
            this.toolTip.SetToolTip(this.checkBox9, resources.GetString("checkBox9.ToolTip"));
            this.checkBox9.UseVisualStyleBackColor = false;
            // 
            // numericDisplay19
            // 
            resources.ApplyResources(this.numericDisplay19, "numericDisplay19");
            this.numericDisplay19.DataSourcePath = "RegMonitor.InternalAverageErrorPhase2";
            this.numericDisplay19.FontStyle = System.Drawing.FontStyle.Regular;
            this.numericDisplay19.Format = "0.0";
            this.numericDisplay19.Name = "numericDisplay19";
            this.numericDisplay19.NumberColor = System.Drawing.Color.DarkGreen;
            this.numericDisplay19.Smooth = true;
            // 
            // numericDisplay20
            // 
            resources.ApplyResources(this.numericDisplay20, "numericDisplay20");
            this.numericDisplay20.DataSourcePath = "RegMonitor.InternalAverageErrorPhase1";
            this.numericDisplay20.FontStyle = System.Drawing.FontStyle.Regular;
            this.numericDisplay20.Format = "0.0";
            this.numericDisplay20.Name = "numericDisplay20";
            this.numericDisplay20.NumberColor = System.Drawing.Color.DarkGreen;
            this.numericDisplay20.Smooth = true;
            // 
            // customLabel21
            // 
            resources.ApplyResources(this.customLabel21, "customLabel21");
            this.customLabel21.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel21.Name = "customLabel21";
            this.customLabel21.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel21, resources.GetString("customLabel21.ToolTip"));
            // 
            // numericDisplay21
            // 
            resources.ApplyResources(this.numericDisplay21, "numericDisplay21");
            this.numericDisplay21.DataSourcePath = "RegMonitor.IntegralAccPhase2";
            this.numericDisplay21.FontStyle = System.Drawing.FontStyle.Regular;
            this.numericDisplay21.Format = "0.0";
            this.numericDisplay21.Name = "numericDisplay21";
            this.numericDisplay21.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay22
            // 
            resources.ApplyResources(this.numericDisplay22, "numericDisplay22");
            this.numericDisplay22.DataSourcePath = "RegMonitor.IntegralAccPhase3";
            this.numericDisplay22.FontStyle = System.Drawing.FontStyle.Regular;
            this.numericDisplay22.Format = "0.0";
            this.numericDisplay22.Name = "numericDisplay22";
            this.numericDisplay22.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay23
            // 
            resources.ApplyResources(this.numericDisplay23, "numericDisplay23");
            this.numericDisplay23.DataSourcePath = "RegMonitor.IntegralAccPhase1";
            this.numericDisplay23.FontStyle = System.Drawing.FontStyle.Regular;
            this.numericDisplay23.Format = "0.0";
            this.numericDisplay23.Name = "numericDisplay23";
            this.numericDisplay23.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            this.toolTip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            this.toolTip.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // numericDisplay24
            // 
            resources.ApplyResources(this.numericDisplay24, "numericDisplay24");
            this.numericDisplay24.DataSourcePath = "RegMonitor.InternalAverageErrorPhase3";
            this.numericDisplay24.FontStyle = System.Drawing.FontStyle.Regular;
            this.numericDisplay24.Format = "0.0";
            this.numericDisplay24.Name = "numericDisplay24";
            this.numericDisplay24.NumberColor = System.Drawing.Color.DarkGreen;
            this.numericDisplay24.Smooth = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Green;
            this.label4.Name = "label4";
            this.toolTip.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Firebrick;
            this.label5.Name = "label5";
            this.toolTip.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.MediumBlue;
            this.label6.Name = "label6";
            this.toolTip.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // customPanel8
            // 
            resources.ApplyResources(this.customPanel8, "customPanel8");
            this.customPanel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel8.Controls.Add(this.customButton12);
            this.customPanel8.Controls.Add(this.customLabel22);
            this.customPanel8.Controls.Add(this.customLabel23);
            this.customPanel8.Controls.Add(this.customButton21);
            this.customPanel8.Controls.Add(this.checkBox13);
            this.customPanel8.Controls.Add(this.customButton22);
            this.customPanel8.Controls.Add(this.checkBox14);
            this.customPanel8.Controls.Add(this.customButton31);
            this.customPanel8.Controls.Add(this.checkBox18);
            this.customPanel8.Controls.Add(this.numericDisplay55);
            this.customPanel8.Controls.Add(this.numericDisplay56);
            this.customPanel8.Controls.Add(this.customLabel24);
            this.customPanel8.Controls.Add(this.numericDisplay57);
            this.customPanel8.Controls.Add(this.numericDisplay58);
            this.customPanel8.Controls.Add(this.numericDisplay59);
            this.customPanel8.Controls.Add(this.label7);
            this.customPanel8.Controls.Add(this.label23);
            this.customPanel8.Controls.Add(this.numericDisplay60);
            this.customPanel8.Controls.Add(this.label31);
            this.customPanel8.Controls.Add(this.label32);
            this.customPanel8.Controls.Add(this.label35);
            this.customPanel8.Name = "customPanel8";
            this.toolTip.SetToolTip(this.customPanel8, resources.GetString("customPanel8.ToolTip"));
            // 
            // customButton12
            // 
            resources.ApplyResources(this.customButton12, "customButton12");
            this.customButton12.Name = "customButton12";
            this.toolTip.SetToolTip(this.customButton12, resources.GetString("customButton12.ToolTip"));
            this.customButton12.VisualStyle = SelviVex.Widgets.ButtonStyle.ImageOnly;
            // 
            // customLabel22
            // 
            resources.ApplyResources(this.customLabel22, "customLabel22");
            this.customLabel22.BackColor = System.Drawing.SystemColors.Info;
            this.customLabel22.BackColor2 = System.Drawing.SystemColors.Info;
            this.customLabel22.Name = "customLabel22";
            this.customLabel22.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel22, resources.GetString("customLabel22.ToolTip"));
            // 
            // customLabel23
            // 
            resources.ApplyResources(this.customLabel23, "customLabel23");
            this.customLabel23.BackColor = System.Drawing.SystemColors.Info;
            this.customLabel23.BackColor2 = System.Drawing.SystemColors.Info;
            this.customLabel23.Name = "customLabel23";
            this.customLabel23.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel23, resources.GetString("customLabel23.ToolTip"));
            // 
            // customButton21
            // 
            resources.ApplyResources(this.customButton21, "customButton21");
            this.customButton21.ButtonType = SelviVex.Widgets.ButtonType.Edit;
            this.customButton21.Name = "customButton21";
            this.toolTip.SetToolTip(this.customButton21, resources.GetString("customButton21.ToolTip"));
            this.customButton21.VisualStyle = SelviVex.Widgets.ButtonStyle.Installer;
            // 
            // checkBox13
            // 
            resources.ApplyResources(this.checkBox13, "checkBox13");
            this.checkBox13.BackColor = System.Drawing.Color.Transparent;
            this.checkBox13.BackColor2 = System.Drawing.Color.Transparent;
            this.checkBox13.Checked = true;
            this.checkBox13.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox13.Font2 = new System.Drawing.Font("Arial", 12F);
            this.checkBox13.ForeColor = System.Drawing.Color.Green;
            this.checkBox13.Name = "checkBox13";
            this.toolTip.SetToolTip(this.checkBox13, resources.GetString("checkBox13.ToolTip"));
            this.checkBox13.UseVisualStyleBackColor = false;
            // 
            // customButton22
            // 
            resources.ApplyResources(this.customButton22, "customButton22");
            this.customButton22.ButtonType = SelviVex.Widgets.ButtonType.Delete;
            this.customButton22.Name = "customButton22";
            this.customButton22.Tag = "";
            this.toolTip.SetToolTip(this.customButton22, resources.GetString("customButton22.ToolTip"));
            this.customButton22.VisualStyle = SelviVex.Widgets.ButtonStyle.Installer;
            // 
            // checkBox14
            // 
            resources.ApplyResources(this.checkBox14, "checkBox14");
            this.checkBox14.BackColor = System.Drawing.Color.Transparent;
            this.checkBox14.BackColor2 = System.Drawing.Color.Transparent;
            this.checkBox14.Checked = true;
            this.checkBox14.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox14.Font2 = new System.Drawing.Font("Arial", 12F);
            this.checkBox14.ForeColor = System.Drawing.Color.Firebrick;
            this.checkBox14.Name = "checkBox14";
            this.toolTip.SetToolTip(this.checkBox14, resources.GetString("checkBox14.ToolTip"));
            this.checkBox14.UseVisualStyleBackColor = false;
            // 
            // customButton31
            // 
            resources.ApplyResources(this.customButton31, "customButton31");
            this.customButton31.Name = "customButton31";
            this.toolTip.SetToolTip(this.customButton31, resources.GetString("customButton31.ToolTip"));
            this.customButton31.VisualStyle = SelviVex.Widgets.ButtonStyle.Installer;
            // 
            // checkBox18
            // 
            resources.ApplyResources(this.checkBox18, "checkBox18");
            this.checkBox18.BackColor = System.Drawing.Color.Transparent;
            this.checkBox18.BackColor2 = System.Drawing.Color.Transparent;
            this.checkBox18.Checked = true;
            this.checkBox18.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox18.Font2 = new System.Drawing.Font("Arial", 12F);
            this.checkBox18.ForeColor = System.Drawing.Color.MediumBlue;
            this.checkBox18.Name = "checkBox18";
            this.toolTip.SetToolTip(this.checkBox18, resources.GetString("checkBox18.ToolTip"));
            this.checkBox18.UseVisualStyleBackColor = false;
            // 
            // numericDisplay55
            // 
            resources.ApplyResources(this.numericDisplay55, "numericDisplay55");
            this.numericDisplay55.DataSourcePath = "RegMonitor.InternalAverageErrorPhase2";
            this.numericDisplay55.FontStyle = System.Drawing.FontStyle.Regular;
            this.numericDisplay55.Format = "0.0";
            this.numericDisplay55.Name = "numericDisplay55";
            this.numericDisplay55.NumberColor = System.Drawing.Color.DarkGreen;
            this.numericDisplay55.Smooth = true;
            // 
            // numericDisplay56
            // 
            resources.ApplyResources(this.numericDisplay56, "numericDisplay56");
            this.numericDisplay56.DataSourcePath = "RegMonitor.InternalAverageErrorPhase1";
            this.numericDisplay56.FontStyle = System.Drawing.FontStyle.Regular;
            this.numericDisplay56.Format = "0.0";
            this.numericDisplay56.Name = "numericDisplay56";
            this.numericDisplay56.NumberColor = System.Drawing.Color.DarkGreen;
            this.numericDisplay56.Smooth = true;
            // 
            // customLabel24
            // 
            resources.ApplyResources(this.customLabel24, "customLabel24");
            this.customLabel24.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel24.Name = "customLabel24";
            this.customLabel24.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel24, resources.GetString("customLabel24.ToolTip"));
            // 
            // numericDisplay57
            // 
            resources.ApplyResources(this.numericDisplay57, "numericDisplay57");
            this.numericDisplay57.DataSourcePath = "RegMonitor.IntegralAccPhase2";
            this.numericDisplay57.FontStyle = System.Drawing.FontStyle.Regular;
            this.numericDisplay57.Format = "0.0";
            this.numericDisplay57.Name = "numericDisplay57";
            this.numericDisplay57.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay58
            // 
            resources.ApplyResources(this.numericDisplay58, "numericDisplay58");
            this.numericDisplay58.DataSourcePath = "RegMonitor.IntegralAccPhase3";
            this.numericDisplay58.FontStyle = System.Drawing.FontStyle.Regular;
            this.numericDisplay58.Format = "0.0";
            this.numericDisplay58.Name = "numericDisplay58";
            this.numericDisplay58.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay59
            // 
            resources.ApplyResources(this.numericDisplay59, "numericDisplay59");
            this.numericDisplay59.DataSourcePath = "RegMonitor.IntegralAccPhase1";
            this.numericDisplay59.FontStyle = System.Drawing.FontStyle.Regular;
            this.numericDisplay59.Format = "0.0";
            this.numericDisplay59.Name = "numericDisplay59";
            this.numericDisplay59.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Name = "label7";
            this.toolTip.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Name = "label23";
            this.toolTip.SetToolTip(this.label23, resources.GetString("label23.ToolTip"));
            // 
            // numericDisplay60
            // 
            resources.ApplyResources(this.numericDisplay60, "numericDisplay60");
            this.numericDisplay60.DataSourcePath = "RegMonitor.InternalAverageErrorPhase3";
            this.numericDisplay60.FontStyle = System.Drawing.FontStyle.Regular;
            this.numericDisplay60.Format = "0.0";
            this.numericDisplay60.Name = "numericDisplay60";
            this.numericDisplay60.NumberColor = System.Drawing.Color.DarkGreen;
            this.numericDisplay60.Smooth = true;
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.ForeColor = System.Drawing.Color.Green;
            this.label31.Name = "label31";
            this.toolTip.SetToolTip(this.label31, resources.GetString("label31.ToolTip"));
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.ForeColor = System.Drawing.Color.Firebrick;
            this.label32.Name = "label32";
            this.toolTip.SetToolTip(this.label32, resources.GetString("label32.ToolTip"));
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.ForeColor = System.Drawing.Color.MediumBlue;
            this.label35.Name = "label35";
            this.toolTip.SetToolTip(this.label35, resources.GetString("label35.ToolTip"));
            // 
            // arrowButton2
            // 
            resources.ApplyResources(this.arrowButton2, "arrowButton2");
            this.arrowButton2.Direction = SelviVex.Widgets.ArrowButtonDirection.Left;
            this.arrowButton2.Name = "arrowButton2";
            this.toolTip.SetToolTip(this.arrowButton2, resources.GetString("arrowButton2.ToolTip"));
            // 
            // arrowButton3
            // 
            resources.ApplyResources(this.arrowButton3, "arrowButton3");
            this.arrowButton3.Direction = SelviVex.Widgets.ArrowButtonDirection.Right;
            this.arrowButton3.Name = "arrowButton3";
            this.toolTip.SetToolTip(this.arrowButton3, resources.GetString("arrowButton3.ToolTip"));
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Name = "label42";
            this.toolTip.SetToolTip(this.label42, resources.GetString("label42.ToolTip"));
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.ForeColor = System.Drawing.Color.Black;
            this.label43.Name = "label43";
            this.toolTip.SetToolTip(this.label43, resources.GetString("label43.ToolTip"));
            // radioButton4
            // 
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.BackColor = System.Drawing.Color.Transparent;
            this.radioButton4.ForeColor = System.Drawing.Color.Black;
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabStop = true;
            this.toolTip.SetToolTip(this.radioButton4, resources.GetString("radioButton4.ToolTip"));
            this.radioButton4.UseVisualStyleBackColor = false;
            // 
            // radioButton5
            // 
            resources.ApplyResources(this.radioButton5, "radioButton5");
        }
    }
}
