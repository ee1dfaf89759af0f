namespace SelviVex.Hmi.Compounds {
    using System.ComponentModel;
    using System.Windows.Forms;
    using SelviVex.Widgets;
    using SelviVex.Widgets.Data;
    using System.Drawing;
    using SelviVex.Domain;
    using SynapticEffect.Forms;
    using System;
    using SelviVex.Hmi.Compounds;

    using ZedGraph;

    using Label = System.Windows.Forms.Label;
    using SelviVex.Hmi.Client;

    partial class PowerCurve {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerCurve));
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.mainGroupBox = new SelviVex.Widgets.CustomGroupBox();
            this.pnlPowerCurvesTaps = new System.Windows.Forms.Panel();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.txtDiagnostics = new System.Windows.Forms.TextBox();
            this.dgTaps = new System.Windows.Forms.DataGridView();
            this.Enable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Furnace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Reactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ckbTaps = new SelviVex.Widgets.CustomCheckBox();
            this.btnReload = new SelviVex.Widgets.CustomButton();
            this.cmbSubstTap = new System.Windows.Forms.ComboBox();
            this.cmbReactorTap = new System.Windows.Forms.ComboBox();
            this.cmbFurnaceTap = new System.Windows.Forms.ComboBox();
            this.customLabel2 = new SelviVex.Widgets.CustomLabel();
            this.lblData = new SelviVex.Widgets.CustomLabel();
            this.lblSubstationTapHeader = new SelviVex.Widgets.CustomLabel();
            this.lblReactorTapHeader = new SelviVex.Widgets.CustomLabel();
            this.lblFurnaceTapHeader = new SelviVex.Widgets.CustomLabel();
            this.pnlControl = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.btnRestore = new SelviVex.Widgets.CustomButton();
            this.btnSave = new SelviVex.Widgets.CustomButton();
            this.masterPanel = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCursorValues = new System.Windows.Forms.Panel();
            this.dplyTaps = new SelviVex.Widgets.Data.StringDisplay();
            this.customLabel15 = new SelviVex.Widgets.CustomLabel();
            this.dplyIsec = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel14 = new SelviVex.Widgets.CustomLabel();
            this.dplyLarc = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel13 = new SelviVex.Widgets.CustomLabel();
            this.dplyVarc = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel12 = new SelviVex.Widgets.CustomLabel();
            this.dplyParc = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel11 = new SelviVex.Widgets.CustomLabel();
            this.dplyVsec = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel10 = new SelviVex.Widgets.CustomLabel();
            this.dplyRsec = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel9 = new SelviVex.Widgets.CustomLabel();
            this.dplyZsec = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel8 = new SelviVex.Widgets.CustomLabel();
            this.dplyRWI = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel7 = new SelviVex.Widgets.CustomLabel();
            this.dplyPF = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel6 = new SelviVex.Widgets.CustomLabel();
            this.dplyMVA = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel5 = new SelviVex.Widgets.CustomLabel();
            this.dplyMW = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel4 = new SelviVex.Widgets.CustomLabel();
            this.dplyMVAR = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel3 = new SelviVex.Widgets.CustomLabel();
            this.pnlPreferences = new System.Windows.Forms.Panel();
            this.lblOnScreen = new System.Windows.Forms.Label();
            this.cmbCharts = new System.Windows.Forms.ComboBox();
            this.btnGoForward = new SelviVex.Widgets.ArrowButton();
            this.btnGoBack = new SelviVex.Widgets.ArrowButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnGeneralPreferences = new SelviVex.Widgets.CustomButton();
            this.btnChart1Preferences = new SelviVex.Widgets.CustomButton();
            this.btnChart4Preferences = new SelviVex.Widgets.CustomButton();
            this.btnChart3Preferences = new SelviVex.Widgets.CustomButton();
            this.btnChart2Preferences = new SelviVex.Widgets.CustomButton();
            this.label2 = new System.Windows.Forms.Label();
            this.workingStateControl = new SelviVex.Widgets.WorkingStateControl();
            this.dhElectricalSystem = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dhActualFurnaceTap = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dhActualReactorTap = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dhActualSubstationTap = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dhSetpointActual = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dhRegMode = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dhReactorTapChanger = new SelviVex.Widgets.Data.DataHolder(this.components);

            this.mainGroupBox.SuspendLayout();
            this.pnlPowerCurvesTaps.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTaps)).BeginInit();
            this.pnlControl.SuspendLayout();
            this.pnlCursorValues.SuspendLayout();
            this.pnlPreferences.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.BackColor = System.Drawing.SystemColors.Control;
            this.mainGroupBox.Controls.Add(this.pnlPowerCurvesTaps);
            this.mainGroupBox.Controls.Add(this.pnlControl);
            this.mainGroupBox.Controls.Add(this.masterPanel);
            this.mainGroupBox.Controls.Add(this.pnlCursorValues);
            this.mainGroupBox.Controls.Add(this.pnlPreferences);
            this.mainGroupBox.Controls.Add(this.workingStateControl);
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            this.mainGroupBox.Name = "mainGroupBox";
            // 
            // pnlPowerCurvesTaps
            // 
            resources.ApplyResources(this.pnlPowerCurvesTaps, "pnlPowerCurvesTaps");
            this.pnlPowerCurvesTaps.BackColor = System.Drawing.Color.White;
            this.pnlPowerCurvesTaps.Controls.Add(this.splitContainer);
            this.pnlPowerCurvesTaps.Controls.Add(this.ckbTaps);
            this.pnlPowerCurvesTaps.Controls.Add(this.btnReload);
            this.pnlPowerCurvesTaps.Controls.Add(this.cmbSubstTap);
            this.pnlPowerCurvesTaps.Controls.Add(this.cmbReactorTap);
            this.pnlPowerCurvesTaps.Controls.Add(this.cmbFurnaceTap);
            this.pnlPowerCurvesTaps.Controls.Add(this.customLabel2);
            this.pnlPowerCurvesTaps.Controls.Add(this.lblData);
            this.pnlPowerCurvesTaps.Controls.Add(this.lblSubstationTapHeader);
            this.pnlPowerCurvesTaps.Controls.Add(this.lblReactorTapHeader);
            this.pnlPowerCurvesTaps.Controls.Add(this.lblFurnaceTapHeader);
            this.pnlPowerCurvesTaps.Name = "pnlPowerCurvesTaps";
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.txtDiagnostics);
            this.splitContainer.Panel1Collapsed = true;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.dgTaps);
            // 
            // txtDiagnostics
            // 
            this.txtDiagnostics.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtDiagnostics, "txtDiagnostics");
            this.txtDiagnostics.ForeColor = System.Drawing.Color.Salmon;
            this.txtDiagnostics.Name = "txtDiagnostics";
            this.txtDiagnostics.ReadOnly = true;
            // 
            // dgTaps
            // 
            this.dgTaps.AllowUserToAddRows = false;
            this.dgTaps.AllowUserToDeleteRows = false;
            this.dgTaps.AllowUserToResizeColumns = false;
            this.dgTaps.AllowUserToResizeRows = false;
            this.dgTaps.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgTaps.ColumnHeadersVisible = false;
            this.dgTaps.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Enable,
            this.Furnace,
            this.Reactor,
            this.Subst,
            this.Data});
            resources.ApplyResources(this.dgTaps, "dgTaps");
            this.dgTaps.Name = "dgTaps";
            this.dgTaps.RowHeadersVisible = false;
            this.dgTaps.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgTaps.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgTaps.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgTaps.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgTaps.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgTaps_CellValueChanged);
            this.dgTaps.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgTaps_CellMouseLeave);
            this.dgTaps.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgTaps_CellMouseEnter);
            this.dgTaps.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgTaps_CurrentCellDirtyStateChanged);
            this.dgTaps.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgTaps_CellContentClick);
            // 
            // Enable
            // 
            this.Enable.DataPropertyName = "Enable";
            resources.ApplyResources(this.Enable, "Enable");
            this.Enable.Name = "Enable";
            // 
            // Furnace
            // 
            this.Furnace.DataPropertyName = "FurnaceTap";
            resources.ApplyResources(this.Furnace, "Furnace");
            this.Furnace.Name = "Furnace";
            this.Furnace.ReadOnly = true;
            // 
            // Reactor
            // 
            this.Reactor.DataPropertyName = "ReactorTap";
            resources.ApplyResources(this.Reactor, "Reactor");
            this.Reactor.Name = "Reactor";
            this.Reactor.ReadOnly = true;
            // 
            // Subst
            // 
            this.Subst.DataPropertyName = "SubstationTap";
            resources.ApplyResources(this.Subst, "Subst");
            this.Subst.Name = "Subst";
            this.Subst.ReadOnly = true;
            // 
            // Data
            // 
            this.Data.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Data.DataPropertyName = "Data";
            resources.ApplyResources(this.Data, "Data");
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            this.Data.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Data.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ckbTaps
            // 
            resources.ApplyResources(this.ckbTaps, "ckbTaps");
            this.ckbTaps.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbTaps.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbTaps.Name = "ckbTaps";
            this.ckbTaps.UseVisualStyleBackColor = true;
            this.ckbTaps.CheckedChanged += new System.EventHandler(this.ckbTaps_CheckedChanged);
            // 
            // btnReload
            // 
            resources.ApplyResources(this.btnReload, "btnReload");
            this.btnReload.Name = "btnReload";
            this.btnReload.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // cmbSubstTap
            // 
            this.cmbSubstTap.BackColor = System.Drawing.Color.Navy;
            this.cmbSubstTap.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSubstTap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbSubstTap, "cmbSubstTap");
            this.cmbSubstTap.ForeColor = System.Drawing.Color.White;
            this.cmbSubstTap.FormattingEnabled = true;
            this.cmbSubstTap.Name = "cmbSubstTap";
            this.cmbSubstTap.Tag = "2";
            this.cmbSubstTap.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbTap_DrawItem);
            // 
            // cmbReactorTap
            // 
            this.cmbReactorTap.BackColor = System.Drawing.Color.Navy;
            this.cmbReactorTap.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbReactorTap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbReactorTap, "cmbReactorTap");
            this.cmbReactorTap.ForeColor = System.Drawing.Color.White;
            this.cmbReactorTap.FormattingEnabled = true;
            this.cmbReactorTap.Name = "cmbReactorTap";
            this.cmbReactorTap.Tag = "1";
            this.cmbReactorTap.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbTap_DrawItem);
            // 
            // cmbFurnaceTap
            // 
            this.cmbFurnaceTap.BackColor = System.Drawing.Color.Navy;
            this.cmbFurnaceTap.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFurnaceTap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbFurnaceTap, "cmbFurnaceTap");
            this.cmbFurnaceTap.ForeColor = System.Drawing.Color.White;
            this.cmbFurnaceTap.FormattingEnabled = true;
            this.cmbFurnaceTap.Name = "cmbFurnaceTap";
            this.cmbFurnaceTap.Tag = "0";
            this.cmbFurnaceTap.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbTap_DrawItem);
            // 
            // customLabel2
            // 
            this.customLabel2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.customLabel2, "customLabel2");
            this.customLabel2.Name = "customLabel2";
            this.customLabel2.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // lblData
            // 
            resources.ApplyResources(this.lblData, "lblData");
            this.lblData.Name = "lblData";
            this.lblData.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblSubstationTapHeader
            // 
            resources.ApplyResources(this.lblSubstationTapHeader, "lblSubstationTapHeader");
            this.lblSubstationTapHeader.Name = "lblSubstationTapHeader";
            this.lblSubstationTapHeader.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblReactorTapHeader
            // 
            resources.ApplyResources(this.lblReactorTapHeader, "lblReactorTapHeader");
            this.lblReactorTapHeader.Name = "lblReactorTapHeader";
            this.lblReactorTapHeader.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblFurnaceTapHeader
            // 
            resources.ApplyResources(this.lblFurnaceTapHeader, "lblFurnaceTapHeader");
            this.lblFurnaceTapHeader.Name = "lblFurnaceTapHeader";
            this.lblFurnaceTapHeader.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlControl
            // 
            this.pnlControl.BackColor = System.Drawing.Color.White;
            this.pnlControl.Controls.Add(this.label4);
            this.pnlControl.Controls.Add(this.btnRestore);
            this.pnlControl.Controls.Add(this.btnSave);
            resources.ApplyResources(this.pnlControl, "pnlControl");
            this.pnlControl.Name = "pnlControl";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            // 
            // btnRestore
            // 
            resources.ApplyResources(this.btnRestore, "btnRestore");
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonType = SelviVex.Widgets.ButtonType.Medium;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // masterPanel
            // 
            resources.ApplyResources(this.masterPanel, "masterPanel");
            this.masterPanel.Name = "masterPanel";
            //
            // pnlCursorValues
            // 
            this.pnlCursorValues.Controls.Add(this.dplyTaps);
            this.pnlCursorValues.Controls.Add(this.customLabel15);
            this.pnlCursorValues.Controls.Add(this.dplyIsec);
            this.pnlCursorValues.Controls.Add(this.customLabel14);
            this.pnlCursorValues.Controls.Add(this.dplyLarc);
            this.pnlCursorValues.Controls.Add(this.customLabel13);
            this.pnlCursorValues.Controls.Add(this.dplyVarc);
            this.pnlCursorValues.Controls.Add(this.customLabel12);
            this.pnlCursorValues.Controls.Add(this.dplyParc);
            this.pnlCursorValues.Controls.Add(this.customLabel11);
            this.pnlCursorValues.Controls.Add(this.dplyVsec);
            this.pnlCursorValues.Controls.Add(this.customLabel10);
            this.pnlCursorValues.Controls.Add(this.dplyRsec);
            this.pnlCursorValues.Controls.Add(this.customLabel9);
            this.pnlCursorValues.Controls.Add(this.dplyZsec);
            this.pnlCursorValues.Controls.Add(this.customLabel8);
            this.pnlCursorValues.Controls.Add(this.dplyRWI);
            this.pnlCursorValues.Controls.Add(this.customLabel7);
            this.pnlCursorValues.Controls.Add(this.dplyPF);
            this.pnlCursorValues.Controls.Add(this.customLabel6);
            this.pnlCursorValues.Controls.Add(this.dplyMVA);
            this.pnlCursorValues.Controls.Add(this.customLabel5);
            this.pnlCursorValues.Controls.Add(this.dplyMW);
            this.pnlCursorValues.Controls.Add(this.customLabel4);
            this.pnlCursorValues.Controls.Add(this.dplyMVAR);
            this.pnlCursorValues.Controls.Add(this.customLabel3);
            resources.ApplyResources(this.pnlCursorValues, "pnlCursorValues");
            this.pnlCursorValues.Name = "pnlCursorValues";
            // 
            // dplyTaps
            // 
            resources.ApplyResources(this.dplyTaps, "dplyTaps");
            this.dplyTaps.Name = "dplyTaps";
            // 
            // customLabel15
            // 
            resources.ApplyResources(this.customLabel15, "customLabel15");
            this.customLabel15.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel15.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel15.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel15.Name = "customLabel15";
            this.customLabel15.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyIsec
            // 
            this.dplyIsec.FontSize = 9F;
            this.dplyIsec.Format = "0.0";
            resources.ApplyResources(this.dplyIsec, "dplyIsec");
            this.dplyIsec.Name = "dplyIsec";
            this.dplyIsec.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel14
            // 
            resources.ApplyResources(this.customLabel14, "customLabel14");
            this.customLabel14.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel14.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel14.Name = "customLabel14";
            this.customLabel14.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyLarc
            // 
            this.dplyLarc.FontSize = 9F;
            resources.ApplyResources(this.dplyLarc, "dplyLarc");
            this.dplyLarc.Name = "dplyLarc";
            this.dplyLarc.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel13
            // 
            resources.ApplyResources(this.customLabel13, "customLabel13");
            this.customLabel13.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel13.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel13.Name = "customLabel13";
            this.customLabel13.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyVarc
            // 
            this.dplyVarc.FontSize = 9F;
            this.dplyVarc.Format = "0.0";
            resources.ApplyResources(this.dplyVarc, "dplyVarc");
            this.dplyVarc.Name = "dplyVarc";
            this.dplyVarc.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel12
            // 
            resources.ApplyResources(this.customLabel12, "customLabel12");
            this.customLabel12.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel12.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel12.Name = "customLabel12";
            this.customLabel12.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyParc
            // 
            this.dplyParc.FontSize = 9F;
            this.dplyParc.Format = "0.0";
            resources.ApplyResources(this.dplyParc, "dplyParc");
            this.dplyParc.Name = "dplyParc";
            this.dplyParc.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel11
            // 
            resources.ApplyResources(this.customLabel11, "customLabel11");
            this.customLabel11.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel11.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel11.Name = "customLabel11";
            this.customLabel11.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyVsec
            // 
            this.dplyVsec.FontSize = 9F;
            this.dplyVsec.Format = "0.0";
            resources.ApplyResources(this.dplyVsec, "dplyVsec");
            this.dplyVsec.Name = "dplyVsec";
            this.dplyVsec.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel10
            // 
            resources.ApplyResources(this.customLabel10, "customLabel10");
            this.customLabel10.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel10.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel10.Name = "customLabel10";
            this.customLabel10.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyRsec
            // 
            this.dplyRsec.FontSize = 9F;
            resources.ApplyResources(this.dplyRsec, "dplyRsec");
            this.dplyRsec.Name = "dplyRsec";
            this.dplyRsec.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel9
            // 
            resources.ApplyResources(this.customLabel9, "customLabel9");
            this.customLabel9.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel9.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel9.Name = "customLabel9";
            this.customLabel9.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyZsec
            // 
            this.dplyZsec.FontSize = 9F;
            resources.ApplyResources(this.dplyZsec, "dplyZsec");
            this.dplyZsec.Name = "dplyZsec";
            this.dplyZsec.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel8
            // 
            resources.ApplyResources(this.customLabel8, "customLabel8");
            this.customLabel8.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel8.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel8.Name = "customLabel8";
            this.customLabel8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyRWI
            // 
            this.dplyRWI.FontSize = 9F;
            this.dplyRWI.Format = "0";
            resources.ApplyResources(this.dplyRWI, "dplyRWI");
            this.dplyRWI.Name = "dplyRWI";
            this.dplyRWI.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel7
            // 
            resources.ApplyResources(this.customLabel7, "customLabel7");
            this.customLabel7.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel7.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel7.Name = "customLabel7";
            this.customLabel7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyPF
            // 
            this.dplyPF.FontSize = 9F;
            this.dplyPF.Format = "0.00#";
            resources.ApplyResources(this.dplyPF, "dplyPF");
            this.dplyPF.Name = "dplyPF";
            this.dplyPF.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel6
            // 
            resources.ApplyResources(this.customLabel6, "customLabel6");
            this.customLabel6.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel6.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel6.Name = "customLabel6";
            this.customLabel6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyMVA
            // 
            this.dplyMVA.FontSize = 9F;
            this.dplyMVA.Format = "0.0";
            resources.ApplyResources(this.dplyMVA, "dplyMVA");
            this.dplyMVA.Name = "dplyMVA";
            this.dplyMVA.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel5
            // 
            resources.ApplyResources(this.customLabel5, "customLabel5");
            this.customLabel5.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel5.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel5.Name = "customLabel5";
            this.customLabel5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyMW
            // 
            this.dplyMW.FontSize = 9F;
            this.dplyMW.Format = "0.0";
            resources.ApplyResources(this.dplyMW, "dplyMW");
            this.dplyMW.Name = "dplyMW";
            this.dplyMW.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel4
            // 
            resources.ApplyResources(this.customLabel4, "customLabel4");
            this.customLabel4.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel4.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel4.Name = "customLabel4";
            this.customLabel4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyMVAR
            // 
            this.dplyMVAR.FontSize = 9F;
            this.dplyMVAR.Format = "0.0";
            resources.ApplyResources(this.dplyMVAR, "dplyMVAR");
            this.dplyMVAR.Name = "dplyMVAR";
            this.dplyMVAR.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel3
            // 
            resources.ApplyResources(this.customLabel3, "customLabel3");
            this.customLabel3.BackColor = System.Drawing.SystemColors.Control;
            this.customLabel3.BackColor2 = System.Drawing.SystemColors.Control;
            this.customLabel3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel3.Name = "customLabel3";
            this.customLabel3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlPreferences
            // 
            resources.ApplyResources(this.pnlPreferences, "pnlPreferences");
            this.pnlPreferences.BackColor = System.Drawing.Color.White;
            this.pnlPreferences.Controls.Add(this.lblOnScreen);
            this.pnlPreferences.Controls.Add(this.cmbCharts);
            this.pnlPreferences.Controls.Add(this.btnGoForward);
            this.pnlPreferences.Controls.Add(this.btnGoBack);
            this.pnlPreferences.Controls.Add(this.groupBox1);
            this.pnlPreferences.Controls.Add(this.label2);
            this.pnlPreferences.Name = "pnlPreferences";
            // 
            // lblOnScreen
            // 
            this.lblOnScreen.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblOnScreen, "lblOnScreen");
            this.lblOnScreen.ForeColor = System.Drawing.Color.Black;
            this.lblOnScreen.Name = "lblOnScreen";
            // 
            // cmbCharts
            // 
            this.cmbCharts.BackColor = System.Drawing.Color.Navy;
            this.cmbCharts.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCharts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbCharts, "cmbCharts");
            this.cmbCharts.ForeColor = System.Drawing.Color.White;
            this.cmbCharts.FormattingEnabled = true;
            this.cmbCharts.Name = "cmbCharts";
            this.cmbCharts.Tag = "1";
            this.cmbCharts.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbCharts_DrawItem);
            // 
            // btnGoForward
            // 
            this.btnGoForward.BackColor1 = System.Drawing.Color.Teal;
            this.btnGoForward.BackColor2 = System.Drawing.Color.LightSeaGreen;
            resources.ApplyResources(this.btnGoForward, "btnGoForward");
            this.btnGoForward.Name = "btnGoForward";
            this.btnGoForward.Click += new System.EventHandler(this.btnGoForward_Click);
            // 
            // btnGoBack
            // 
            this.btnGoBack.BackColor1 = System.Drawing.Color.Teal;
            this.btnGoBack.BackColor2 = System.Drawing.Color.LightSeaGreen;
            this.btnGoBack.Direction = SelviVex.Widgets.ArrowButtonDirection.Left;
            resources.ApplyResources(this.btnGoBack, "btnGoBack");
            this.btnGoBack.Name = "btnGoBack";
            this.btnGoBack.Click += new System.EventHandler(this.btnGoBack_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnGeneralPreferences);
            this.groupBox1.Controls.Add(this.btnChart1Preferences);
            this.groupBox1.Controls.Add(this.btnChart4Preferences);
            this.groupBox1.Controls.Add(this.btnChart3Preferences);
            this.groupBox1.Controls.Add(this.btnChart2Preferences);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnGeneralPreferences
            // 
            resources.ApplyResources(this.btnGeneralPreferences, "btnGeneralPreferences");
            this.btnGeneralPreferences.Name = "btnGeneralPreferences";
            this.btnGeneralPreferences.Tag = "1";
            this.btnGeneralPreferences.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnGeneralPreferences.Click += new System.EventHandler(this.btnGeneralPreferences_Click);
            // 
            // btnChart1Preferences
            // 
            resources.ApplyResources(this.btnChart1Preferences, "btnChart1Preferences");
            this.btnChart1Preferences.Name = "btnChart1Preferences";
            this.btnChart1Preferences.Tag = "1";
            this.btnChart1Preferences.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnChart1Preferences.Click += new System.EventHandler(this.btnChartPreferences_Click);
            // 
            // btnChart4Preferences
            // 
            resources.ApplyResources(this.btnChart4Preferences, "btnChart4Preferences");
            this.btnChart4Preferences.Name = "btnChart4Preferences";
            this.btnChart4Preferences.Tag = "4";
            this.btnChart4Preferences.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnChart4Preferences.Click += new System.EventHandler(this.btnChartPreferences_Click);
            // 
            // btnChart3Preferences
            // 
            resources.ApplyResources(this.btnChart3Preferences, "btnChart3Preferences");
            this.btnChart3Preferences.Name = "btnChart3Preferences";
            this.btnChart3Preferences.Tag = "3";
            this.btnChart3Preferences.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnChart3Preferences.Click += new System.EventHandler(this.btnChartPreferences_Click);
            // 
            // btnChart2Preferences
            // 
            resources.ApplyResources(this.btnChart2Preferences, "btnChart2Preferences");
            this.btnChart2Preferences.Name = "btnChart2Preferences";
            this.btnChart2Preferences.Tag = "2";
            this.btnChart2Preferences.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnChart2Preferences.Click += new System.EventHandler(this.btnChartPreferences_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // workingStateControl
            // 
            this.workingStateControl.BackColor = System.Drawing.Color.Transparent;
            this.workingStateControl.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            resources.ApplyResources(this.workingStateControl, "workingStateControl");
            this.workingStateControl.Name = "workingStateControl";
            this.workingStateControl.UseWaitCursor = true;
            // 
            // dhElectricalSystem
            // 
            this.dhElectricalSystem.DataSourcePath = "ElectricalSystem";
            // 
            // dhActualFurnaceTap
            // 
            this.dhActualFurnaceTap.DataSourcePath = "TapStatus.FurnaceTapActual";
            // 
            // dhActualReactorTap
            // 
            this.dhActualReactorTap.DataSourcePath = "TapStatus.ReactorTapActual";
            // 
            // dhActualSubstationTap
            // 
            this.dhActualSubstationTap.DataSourcePath = "TapStatus.SubstationTapActual";
            // 
            // dhSetpointActual
            // 
            this.dhSetpointActual.DataSourcePath = "RegStatus.SetpointActual";
            // 
            // dhRegMode
            // 
            this.dhRegMode.DataSourcePath = "RegStatus.RegulationMode";
            // 
            // dhReactorTapChanger
            // 
            this.dhReactorTapChanger.DataSourcePath = "GeneralSettings.Facility.ReactorTapChanger";
            // 
            // this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.mainGroupBox);
            this.Name = "PowerCurve";

            this.Load += new EventHandler(PowerCurve_Load);

            this.mainGroupBox.ResumeLayout(false);
            this.pnlPowerCurvesTaps.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgTaps)).EndInit();
            this.pnlControl.ResumeLayout(false);
            this.pnlControl.PerformLayout();
            this.pnlCursorValues.ResumeLayout(false);
            this.pnlCursorValues.PerformLayout();
            this.pnlPreferences.ResumeLayout(false);
            this.pnlPreferences.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
