using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using SelviVex.Model;
using SelviVex.Domain;
using System.Data.SqlClient;
using System.Xml.Serialization;
using SelviVex.Widgets.Data;
using System.Threading;
using SelviVex.Widgets;
using ZedGraph;
using Syncfusion.Windows.Forms.Grid.Grouping;
using NCalc;
using SelviVex.Hmi.Compounds;

namespace SelviVex.Hmi.Compounds
{
    public partial class DataHandling : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Shared click handlers tell the four pencils apart only by their Tag strings "1" to "4".
        /// Pencil 4 gets no radio buttons, and every timer is created here without being started.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataHandling));
            this.tmrUpdateScatter = new System.Windows.Forms.Timer(this.components);
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.tmrUpdateXYColor = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnHide = new SelviVex.Widgets.ArrowButton();
            this.btnShow = new SelviVex.Widgets.ArrowButton();
            this.cmbChartType = new System.Windows.Forms.ComboBox();
            this.cmbClickAction = new System.Windows.Forms.ComboBox();
            this.btnUnzoomAll = new SelviVex.Widgets.CustomButton();
            this.btnOpenInPopup = new SelviVex.Widgets.CustomButton();
            this.btnZoomV = new SelviVex.Widgets.CustomButton();
            this.btn3Phasic = new SelviVex.Widgets.CustomButton();
            this.btnExport = new SelviVex.Widgets.CustomButton();
            this.btnZoomH = new SelviVex.Widgets.CustomButton();
            this.btnUnzoom = new SelviVex.Widgets.CustomButton();
            this.btnRemoveAll = new SelviVex.Widgets.CustomButton();
            this.btnRemove1 = new SelviVex.Widgets.CustomButton();
            this.btnRemove3 = new SelviVex.Widgets.CustomButton();
            this.btnRemove2 = new SelviVex.Widgets.CustomButton();
            this.btnRemove4 = new SelviVex.Widgets.CustomButton();
            this.pnlCustomTrendings = new SelviVex.Widgets.CustomPanel();
            this.pnlOptions = new SelviVex.Widgets.CustomPanel();
            this.fpnlOptionsControls = new System.Windows.Forms.FlowLayoutPanel();
            this.customGroupBox2 = new SelviVex.Widgets.CustomGroupBox();
            this.btnRestoreColors = new SelviVex.Widgets.CustomButton();
            this.btnCustomSerie = new SelviVex.Widgets.CustomButton();
            this.btnExportAllData = new SelviVex.Widgets.CustomButton();
            this.chbCurveFitting = new SelviVex.Widgets.CustomCheckBox();
            this.btnLoadPencilSet = new SelviVex.Widgets.CustomButton();
            this.chbFiltering = new SelviVex.Widgets.CustomCheckBox();
            this.btnSavePencilSet = new SelviVex.Widgets.CustomButton();
            this.btnShowEvents = new SelviVex.Widgets.CustomButton();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRemoveEventsMarkers = new SelviVex.Widgets.CustomButton();
            this.lblOptions = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.customLabel1 = new SelviVex.Widgets.CustomLabel();
            this.pnlChart = new System.Windows.Forms.Panel();
            this.graphCustomTrendings = new SelviVex.Widgets.Data.CustomZedGraph();
            this.pnlChartControls = new System.Windows.Forms.Panel();
            this.btnAutoScale = new SelviVex.Widgets.CustomButton();
            this.btnCursorValues = new SelviVex.Widgets.CustomButton();
            this.btnDragZoom = new SelviVex.Widgets.CustomButton();
            this.btnClickZoom = new SelviVex.Widgets.CustomButton();
            this.btnScaling = new SelviVex.Widgets.CustomButton();
            this.pnlAdvancedFiltering = new System.Windows.Forms.Panel();
            this.btnRemoveCondition = new SelviVex.Widgets.CustomButton();
            this.customPanel1 = new SelviVex.Widgets.CustomPanel();
            this.lstConditions = new System.Windows.Forms.ListBox();
            this.btnAddCondition = new SelviVex.Widgets.CustomButton();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlPencilSets = new System.Windows.Forms.Panel();
            this.pnlPencil1 = new SelviVex.Widgets.CustomPanel();
            this.pnlMarker1 = new System.Windows.Forms.Panel();
            this.lblPencil1 = new System.Windows.Forms.Label();
            this.fpnlPencil1 = new System.Windows.Forms.FlowLayoutPanel();
            this.bvlPencil1Ph1 = new SelviVex.Widgets.BevelControl();
            this.rdbPencil1Ph1 = new SelviVex.Widgets.CustomRadioButton();
            this.ckbPencil1Ph1 = new SelviVex.Widgets.CustomCheckBox();
            this.dplyP1Ph1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.bvlPencil1Ph2 = new SelviVex.Widgets.BevelControl();
            this.rdbPencil1Ph2 = new SelviVex.Widgets.CustomRadioButton();
            this.ckbPencil1Ph2 = new SelviVex.Widgets.CustomCheckBox();
            this.dplyP1Ph2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.bvlPencil1Ph3 = new SelviVex.Widgets.BevelControl();
            this.rdbPencil1Ph3 = new SelviVex.Widgets.CustomRadioButton();
            this.ckbPencil1Ph3 = new SelviVex.Widgets.CustomCheckBox();
            this.dplyP1Ph3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.bvlPencil1A = new SelviVex.Widgets.BevelControl();
            this.rdbPencil1A = new SelviVex.Widgets.CustomRadioButton();
            this.ckbPencil1A = new SelviVex.Widgets.CustomCheckBox();
            this.dplyP1A = new SelviVex.Widgets.Data.NumericDisplay();
            this.btnChangeP1 = new SelviVex.Widgets.CustomButton();
            this.lblPencil1Desc = new System.Windows.Forms.Label();
            this.pnlPencil3 = new SelviVex.Widgets.CustomPanel();
            this.pnlMarker3 = new System.Windows.Forms.Panel();
            this.btnChangeP3 = new SelviVex.Widgets.CustomButton();
            this.lblPencil3Desc = new System.Windows.Forms.Label();
            this.lblPencil3 = new System.Windows.Forms.Label();
            this.fpnlPencil3 = new System.Windows.Forms.FlowLayoutPanel();
            this.bvlPencil3Ph1 = new SelviVex.Widgets.BevelControl();
            this.rdbPencil3Ph1 = new SelviVex.Widgets.CustomRadioButton();
            this.ckbPencil3Ph1 = new SelviVex.Widgets.CustomCheckBox();
            this.dplyP3Ph1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.bvlPencil3Ph2 = new SelviVex.Widgets.BevelControl();
            this.rdbPencil3Ph2 = new SelviVex.Widgets.CustomRadioButton();
            this.ckbPencil3Ph2 = new SelviVex.Widgets.CustomCheckBox();
            this.dplyP3Ph2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.bvlPencil3Ph3 = new SelviVex.Widgets.BevelControl();
            this.rdbPencil3Ph3 = new SelviVex.Widgets.CustomRadioButton();
            this.ckbPencil3Ph3 = new SelviVex.Widgets.CustomCheckBox();
            this.dplyP3Ph3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.bvlPencil3A = new SelviVex.Widgets.BevelControl();
            this.rdbPencil3A = new SelviVex.Widgets.CustomRadioButton();
            this.ckbPencil3A = new SelviVex.Widgets.CustomCheckBox();
            this.dplyP3A = new SelviVex.Widgets.Data.NumericDisplay();
            this.pnlPencil2 = new SelviVex.Widgets.CustomPanel();
            this.pnlMarker2 = new System.Windows.Forms.Panel();
            this.lblPencil2 = new System.Windows.Forms.Label();
            this.fpnlPencil2 = new System.Windows.Forms.FlowLayoutPanel();
            this.bvlPencil2Ph1 = new SelviVex.Widgets.BevelControl();
            this.rdbPencil2Ph1 = new SelviVex.Widgets.CustomRadioButton();
            this.ckbPencil2Ph1 = new SelviVex.Widgets.CustomCheckBox();
            this.dplyP2Ph1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.bvlPencil2Ph2 = new SelviVex.Widgets.BevelControl();
            this.rdbPencil2Ph2 = new SelviVex.Widgets.CustomRadioButton();
            this.ckbPencil2Ph2 = new SelviVex.Widgets.CustomCheckBox();
            this.dplyP2Ph2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.bvlPencil2Ph3 = new SelviVex.Widgets.BevelControl();
            this.rdbPencil2Ph3 = new SelviVex.Widgets.CustomRadioButton();
            this.ckbPencil2Ph3 = new SelviVex.Widgets.CustomCheckBox();
            this.dplyP2Ph3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.bvlPencil2A = new SelviVex.Widgets.BevelControl();
            this.rdbPencil2A = new SelviVex.Widgets.CustomRadioButton();
            this.ckbPencil2A = new SelviVex.Widgets.CustomCheckBox();
            this.dplyP2A = new SelviVex.Widgets.Data.NumericDisplay();
            this.btnChangeP2 = new SelviVex.Widgets.CustomButton();
            this.lblPencil2Desc = new System.Windows.Forms.Label();
            this.pnlPencil4 = new SelviVex.Widgets.CustomPanel();
            this.pnlMarker4 = new System.Windows.Forms.Panel();
            this.lblPencil4 = new System.Windows.Forms.Label();
            this.fpnlPencil4 = new System.Windows.Forms.FlowLayoutPanel();
            this.bvlPencil4Ph1 = new SelviVex.Widgets.BevelControl();
            this.ckbPencil4Ph1 = new SelviVex.Widgets.CustomCheckBox();
            this.dplyP4Ph1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.bvlPencil4Ph2 = new SelviVex.Widgets.BevelControl();
            this.ckbPencil4Ph2 = new SelviVex.Widgets.CustomCheckBox();
            this.dplyP4Ph2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.bvlPencil4Ph3 = new SelviVex.Widgets.BevelControl();
            this.ckbPencil4Ph3 = new SelviVex.Widgets.CustomCheckBox();
            this.dplyP4Ph3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.bvlPencil4A = new SelviVex.Widgets.BevelControl();
            this.ckbPencil4A = new SelviVex.Widgets.CustomCheckBox();
            this.dplyP4A = new SelviVex.Widgets.Data.NumericDisplay();
            this.btnChangeP4 = new SelviVex.Widgets.CustomButton();
            this.lblPencil4Desc = new System.Windows.Forms.Label();
            this.ckbRow4 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbRow3 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbRow2 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbRow1 = new SelviVex.Widgets.CustomCheckBox();
            this.tmrUpdateHistogramAvg = new System.Windows.Forms.Timer(this.components);
            this.tmrUpdateFilteredTrend = new System.Windows.Forms.Timer(this.components);
            this.dhSamplingFreq = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.tmrUpdateScaleHistograms = new System.Windows.Forms.Timer(this.components);
            this.pnlCustomTrendings.SuspendLayout();
            this.pnlOptions.SuspendLayout();
            this.fpnlOptionsControls.SuspendLayout();
            this.customGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlChart.SuspendLayout();
            this.pnlChartControls.SuspendLayout();
            this.pnlAdvancedFiltering.SuspendLayout();
            this.customPanel1.SuspendLayout();
            this.pnlPencilSets.SuspendLayout();
            this.pnlPencil1.SuspendLayout();
            this.fpnlPencil1.SuspendLayout();
            this.pnlPencil3.SuspendLayout();
            this.fpnlPencil3.SuspendLayout();
            this.pnlPencil2.SuspendLayout();
            this.fpnlPencil2.SuspendLayout();
            this.pnlPencil4.SuspendLayout();
            this.fpnlPencil4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrUpdateScatter
            // 
            this.tmrUpdateScatter.Interval = 5000;
            this.tmrUpdateScatter.Tick += new System.EventHandler(this.tmrUpdateScatter_Tick);
            // 
            // colorDialog
            // 
            this.colorDialog.AnyColor = true;
            // 
            // tmrUpdateXYColor
            // 
            this.tmrUpdateXYColor.Interval = 1000;
            this.tmrUpdateXYColor.Tick += new System.EventHandler(this.tmrUpdateXYColor_Tick);
            // 
            // btnHide
            // 
            this.btnHide.Direction = SelviVex.Widgets.ArrowButtonDirection.Left;
            resources.ApplyResources(this.btnHide, "btnHide");
            this.btnHide.Name = "btnHide";
            this.toolTip1.SetToolTip(this.btnHide, resources.GetString("btnHide.ToolTip"));
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // btnShow
            // 
            this.btnShow.Direction = SelviVex.Widgets.ArrowButtonDirection.Right;
            resources.ApplyResources(this.btnShow, "btnShow");
            this.btnShow.Name = "btnShow";
            this.toolTip1.SetToolTip(this.btnShow, resources.GetString("btnShow.ToolTip"));
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // cmbChartType
            // 
            this.cmbChartType.BackColor = System.Drawing.Color.Navy;
            this.cmbChartType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbChartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbChartType, "cmbChartType");
            this.cmbChartType.ForeColor = System.Drawing.Color.White;
            this.cmbChartType.FormattingEnabled = true;
            this.cmbChartType.Name = "cmbChartType";
            this.toolTip1.SetToolTip(this.cmbChartType, resources.GetString("cmbChartType.ToolTip"));
            this.cmbChartType.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbChartType_DrawItem);
            this.cmbChartType.SelectedIndexChanged += new System.EventHandler(this.cmbChartType_SelectedIndexChanged);
            // 
            // cmbClickAction
            // 
            this.cmbClickAction.BackColor = System.Drawing.Color.Navy;
            this.cmbClickAction.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbClickAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbClickAction, "cmbClickAction");
            this.cmbClickAction.ForeColor = System.Drawing.Color.White;
            this.cmbClickAction.FormattingEnabled = true;
            this.cmbClickAction.Name = "cmbClickAction";
            this.toolTip1.SetToolTip(this.cmbClickAction, resources.GetString("cmbClickAction.ToolTip"));
            this.cmbClickAction.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbClickAction_DrawItem);
            this.cmbClickAction.SelectedIndexChanged += new System.EventHandler(this.cmbClickAction_SelectedIndexChanged);
            // 
            // btnUnzoomAll
            // 
            this.btnUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.MiddleGauze;
            resources.ApplyResources(this.btnUnzoomAll, "btnUnzoomAll");
            this.btnUnzoomAll.Name = "btnUnzoomAll";
            this.btnUnzoomAll.StyleSize = 1.30F;
            this.toolTip1.SetToolTip(this.btnUnzoomAll, resources.GetString("btnUnzoomAll.ToolTip"));
            this.btnUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.FlatPressed2;
            this.btnUnzoomAll.Click += new System.EventHandler(this.btnUnzoomAll_Click);
            // 
            // btnOpenInPopup
            // 
            this.btnOpenInPopup.ButtonType = SelviVex.Widgets.ButtonType.RectLabel;
            resources.ApplyResources(this.btnOpenInPopup, "btnOpenInPopup");
            this.btnOpenInPopup.Name = "btnOpenInPopup";
            this.btnOpenInPopup.StyleSize = 1.35F;
            this.btnOpenInPopup.Tag = "";
            this.toolTip1.SetToolTip(this.btnOpenInPopup, resources.GetString("btnOpenInPopup.ToolTip"));
            this.btnOpenInPopup.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat2;
            this.btnOpenInPopup.Click += new System.EventHandler(this.btnOpenInPopup_Click);
            // 
            // btnZoomV
            // 
            this.btnZoomV.ButtonType = SelviVex.Widgets.ButtonType.MiddleGauze;
            resources.ApplyResources(this.btnZoomV, "btnZoomV");
            this.btnZoomV.Name = "btnZoomV";
            this.btnZoomV.StyleSize = 1.30F;
            this.toolTip1.SetToolTip(this.btnZoomV, resources.GetString("btnZoomV.ToolTip"));
            this.btnZoomV.VisualStyle = SelviVex.Widgets.ButtonStyle.FlatPressed2;
            this.btnZoomV.Click += new System.EventHandler(this.btnZoomV_Click);
            // 
            // btn3Phasic
            // 
            this.btn3Phasic.ButtonType = SelviVex.Widgets.ButtonType.TextRect;
            resources.ApplyResources(this.btn3Phasic, "btn3Phasic");
            this.btn3Phasic.Name = "btn3Phasic";
            this.toolTip1.SetToolTip(this.btn3Phasic, resources.GetString("btn3Phasic.ToolTip"));
            this.btn3Phasic.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat2;
            this.btn3Phasic.Click += new System.EventHandler(this.btn3Phasic_Click);
            // 
            // btnExport
            // 
            this.btnExport.ButtonType = SelviVex.Widgets.ButtonType.ExportButton;
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.Name = "btnExport";
            this.btnExport.StyleSize = 1.35F;
            this.btnExport.Tag = "";
            this.toolTip1.SetToolTip(this.btnExport, resources.GetString("btnExport.ToolTip"));
            this.btnExport.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat2;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnZoomH
            // 
            this.btnZoomH.ButtonType = SelviVex.Widgets.ButtonType.MiddleGauze;
            resources.ApplyResources(this.btnZoomH, "btnZoomH");
            this.btnZoomH.Name = "btnZoomH";
            this.btnZoomH.StyleSize = 1.30F;
            this.toolTip1.SetToolTip(this.btnZoomH, resources.GetString("btnZoomH.ToolTip"));
            this.btnZoomH.VisualStyle = SelviVex.Widgets.ButtonStyle.FlatPressed2;
            this.btnZoomH.Click += new System.EventHandler(this.btnZoomH_Click);
            // 
            // btnUnzoom
            // 
            this.btnUnzoom.ButtonType = SelviVex.Widgets.ButtonType.MiddleGauze;
            resources.ApplyResources(this.btnUnzoom, "btnUnzoom");
            this.btnUnzoom.Name = "btnUnzoom";
            this.btnUnzoom.StyleSize = 1.30F;
            this.toolTip1.SetToolTip(this.btnUnzoom, resources.GetString("btnUnzoom.ToolTip"));
            this.btnUnzoom.VisualStyle = SelviVex.Widgets.ButtonStyle.FlatPressed2;
            this.btnUnzoom.Click += new System.EventHandler(this.btnUnzoom_Click);
            // 
            // btnRemoveAll
            // 
            resources.ApplyResources(this.btnRemoveAll, "btnRemoveAll");
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Tag = "1";
            this.toolTip1.SetToolTip(this.btnRemoveAll, resources.GetString("btnRemoveAll.ToolTip"));
            this.btnRemoveAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Gradient;
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // btnRemove1
            // 
            resources.ApplyResources(this.btnRemove1, "btnRemove1");
            this.btnRemove1.Name = "btnRemove1";
            this.btnRemove1.Tag = "1";
            this.toolTip1.SetToolTip(this.btnRemove1, resources.GetString("btnRemove1.ToolTip"));
            this.btnRemove1.VisualStyle = SelviVex.Widgets.ButtonStyle.Gradient;
            this.btnRemove1.Click += new System.EventHandler(this.btnRemovePencil_Click);
            // 
            // btnRemove3
            // 
            resources.ApplyResources(this.btnRemove3, "btnRemove3");
            this.btnRemove3.Name = "btnRemove3";
            this.btnRemove3.Tag = "3";
            this.toolTip1.SetToolTip(this.btnRemove3, resources.GetString("btnRemove3.ToolTip"));
            this.btnRemove3.VisualStyle = SelviVex.Widgets.ButtonStyle.Gradient;
            this.btnRemove3.Click += new System.EventHandler(this.btnRemovePencil_Click);
            // 
            // btnRemove2
            // 
            resources.ApplyResources(this.btnRemove2, "btnRemove2");
            this.btnRemove2.Name = "btnRemove2";
            this.btnRemove2.Tag = "2";
            this.toolTip1.SetToolTip(this.btnRemove2, resources.GetString("btnRemove2.ToolTip"));
            this.btnRemove2.VisualStyle = SelviVex.Widgets.ButtonStyle.Gradient;
            this.btnRemove2.Click += new System.EventHandler(this.btnRemovePencil_Click);
            // 
            // btnRemove4
            // 
            resources.ApplyResources(this.btnRemove4, "btnRemove4");
            this.btnRemove4.Name = "btnRemove4";
            this.btnRemove4.Tag = "4";
            this.toolTip1.SetToolTip(this.btnRemove4, resources.GetString("btnRemove4.ToolTip"));
            this.btnRemove4.VisualStyle = SelviVex.Widgets.ButtonStyle.Gradient;
            this.btnRemove4.Click += new System.EventHandler(this.btnRemovePencil_Click);
            // 
            // pnlCustomTrendings
            // 
            resources.ApplyResources(this.pnlCustomTrendings, "pnlCustomTrendings");
            this.pnlCustomTrendings.Controls.Add(this.pnlOptions);
            this.pnlCustomTrendings.Controls.Add(this.panel1);
            this.pnlCustomTrendings.Controls.Add(this.pnlChart);
            this.pnlCustomTrendings.Controls.Add(this.pnlPencilSets);
            this.pnlCustomTrendings.Name = "pnlCustomTrendings";
            // 
            // pnlOptions
            // 
            resources.ApplyResources(this.pnlOptions, "pnlOptions");
            this.pnlOptions.BorderColor = System.Drawing.Color.DodgerBlue;
            this.pnlOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOptions.Controls.Add(this.fpnlOptionsControls);
            this.pnlOptions.Controls.Add(this.lblOptions);
            this.pnlOptions.Name = "pnlOptions";
            // 
            // fpnlOptionsControls
            // 
            resources.ApplyResources(this.fpnlOptionsControls, "fpnlOptionsControls");
            this.fpnlOptionsControls.BackColor = System.Drawing.Color.White;
            this.fpnlOptionsControls.Controls.Add(this.customGroupBox2);
            this.fpnlOptionsControls.Name = "fpnlOptionsControls";
            // 
            // customGroupBox2
            // 
            this.customGroupBox2.BackColor2 = System.Drawing.Color.White;
            this.customGroupBox2.Controls.Add(this.btnRestoreColors);
            this.customGroupBox2.Controls.Add(this.btnCustomSerie);
            this.customGroupBox2.Controls.Add(this.btnExportAllData);
            this.customGroupBox2.Controls.Add(this.chbCurveFitting);
            this.customGroupBox2.Controls.Add(this.btnLoadPencilSet);
            this.customGroupBox2.Controls.Add(this.chbFiltering);
            this.customGroupBox2.Controls.Add(this.btnSavePencilSet);
            this.customGroupBox2.Controls.Add(this.btnShowEvents);
            this.customGroupBox2.Controls.Add(this.label1);
            this.customGroupBox2.Controls.Add(this.btnRemoveEventsMarkers);
            resources.ApplyResources(this.customGroupBox2, "customGroupBox2");
            this.customGroupBox2.Name = "customGroupBox2";
            // 
            // btnRestoreColors
            // 
            resources.ApplyResources(this.btnRestoreColors, "btnRestoreColors");
            this.btnRestoreColors.Name = "btnRestoreColors";
            this.btnRestoreColors.Tag = "";
            this.btnRestoreColors.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat2;
            this.btnRestoreColors.Click += new System.EventHandler(this.btnRestoreColors_Click);
            // 
            // btnCustomSerie
            // 
            this.btnCustomSerie.ButtonType = SelviVex.Widgets.ButtonType.RectLabel;
            resources.ApplyResources(this.btnCustomSerie, "btnCustomSerie");
            this.btnCustomSerie.Name = "btnCustomSerie";
            this.btnCustomSerie.Tag = "4";
            this.btnCustomSerie.VisualStyle = SelviVex.Widgets.ButtonStyle.FlatPressed2;
            // 
            // btnExportAllData
            // 
            this.btnExportAllData.ButtonType = SelviVex.Widgets.ButtonType.ExportButton;
            resources.ApplyResources(this.btnExportAllData, "btnExportAllData");
            this.btnExportAllData.Name = "btnExportAllData";
            this.btnExportAllData.Tag = "";
            this.btnExportAllData.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat2;
            this.btnExportAllData.Click += new System.EventHandler(this.btnExportAllData_Click);
            // 
            // chbCurveFitting
            // 
            resources.ApplyResources(this.chbCurveFitting, "chbCurveFitting");
            this.chbCurveFitting.BackColor = System.Drawing.Color.White;
            this.chbCurveFitting.BackColor2 = System.Drawing.Color.Empty;
            this.chbCurveFitting.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.chbCurveFitting.ForeColor = System.Drawing.Color.Black;
            this.chbCurveFitting.Name = "chbCurveFitting";
            this.chbCurveFitting.UseVisualStyleBackColor = false;
            // 
            // btnLoadPencilSet
            // 
            resources.ApplyResources(this.btnLoadPencilSet, "btnLoadPencilSet");
            this.btnLoadPencilSet.Name = "btnLoadPencilSet";
            this.btnLoadPencilSet.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat2;
            this.btnLoadPencilSet.Click += new System.EventHandler(this.btnLoadPencilSet_Click);
            // 
            // chbFiltering
            // 
            this.chbFiltering.BackColor = System.Drawing.Color.White;
            this.chbFiltering.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.chbFiltering, "chbFiltering");
            this.chbFiltering.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.chbFiltering.ForeColor = System.Drawing.Color.Black;
            this.chbFiltering.Name = "chbFiltering";
            this.chbFiltering.UseVisualStyleBackColor = false;
            this.chbFiltering.Click += new System.EventHandler(this.chbFiltering_Click);
            // 
            // btnSavePencilSet
            // 
            this.btnSavePencilSet.ButtonType = SelviVex.Widgets.ButtonType.ImportButton;
            resources.ApplyResources(this.btnSavePencilSet, "btnSavePencilSet");
            this.btnSavePencilSet.Name = "btnSavePencilSet";
            this.btnSavePencilSet.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat2;
            this.btnSavePencilSet.Click += new System.EventHandler(this.btnSavePencilSet_Click);
            // 
            // btnShowEvents
            // 
            this.btnShowEvents.ButtonType = SelviVex.Widgets.ButtonType.RectLabel;
            resources.ApplyResources(this.btnShowEvents, "btnShowEvents");
            this.btnShowEvents.Name = "btnShowEvents";
            this.btnShowEvents.Tag = "4";
            this.btnShowEvents.VisualStyle = SelviVex.Widgets.ButtonStyle.FlatPressed2;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // btnRemoveEventsMarkers
            // 
            resources.ApplyResources(this.btnRemoveEventsMarkers, "btnRemoveEventsMarkers");
            this.btnRemoveEventsMarkers.Name = "btnRemoveEventsMarkers";
            this.btnRemoveEventsMarkers.Tag = "";
            this.btnRemoveEventsMarkers.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat2;
            // 
            // lblOptions
            // 
            resources.ApplyResources(this.lblOptions, "lblOptions");
            this.lblOptions.BackColor = System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(236)), ((byte)(236)));
            this.lblOptions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOptions.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Click += new System.EventHandler(this.lblOptions_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnHide);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Controls.Add(this.customLabel1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // customLabel1
            // 
            resources.ApplyResources(this.customLabel1, "customLabel1");
            this.customLabel1.ForeColor = System.Drawing.Color.DimGray;
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlChart
            // 
            resources.ApplyResources(this.pnlChart, "pnlChart");
            this.pnlChart.Controls.Add(this.graphCustomTrendings);
            this.pnlChart.Controls.Add(this.pnlChartControls);
            this.pnlChart.Controls.Add(this.pnlAdvancedFiltering);
            this.pnlChart.Name = "pnlChart";
            // 
            // graphCustomTrendings
            // 
            this.graphCustomTrendings.AllowDetachTimespan = true;
            this.graphCustomTrendings.ClickZoom = true;
            resources.ApplyResources(this.graphCustomTrendings, "graphCustomTrendings");
            this.graphCustomTrendings.IsXYColorBlur = false;
            this.graphCustomTrendings.MaxUserCurvePts = 2147483647;
            this.graphCustomTrendings.Name = "graphCustomTrendings";
            this.graphCustomTrendings.NumberOfBins = 50;
            this.graphCustomTrendings.PointDateFormat = "h:mm:ss.fff tt";
            this.graphCustomTrendings.PointValueFormat = "0.####";
            this.graphCustomTrendings.ShowCreateEvent = true;
            this.graphCustomTrendings.ShowCurvesColorStamp = true;
            this.graphCustomTrendings.SynchronizeYAxes = true;
            this.graphCustomTrendings.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol12;
            this.graphCustomTrendings.XHistogramNBins = -1;
            this.graphCustomTrendings.XHistogramVisible = false;
            this.graphCustomTrendings.YHistogramNBins = -1;
            this.graphCustomTrendings.YHistogramVisible = false;
            this.graphCustomTrendings.ZColorAxisScaleAuto = false;
            this.graphCustomTrendings.ZColorAxisScaleMax = 1;
            this.graphCustomTrendings.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphCustomTrendings.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphCustomTrendings.ZColorAxisVisible = false;
            this.graphCustomTrendings.ZHistogramNBins = -1;
            this.graphCustomTrendings.ZHistogramVisible = false;
            this.graphCustomTrendings.RulerEventCreated += new SelviVex.Widgets.CreateEventHandler(this.graphCustomTrendings_RulerEventCreated);
            this.graphCustomTrendings.ZoomStackChanged += new System.EventHandler(this.graphCustomTrendings_ZoomStackChanged);
            this.graphCustomTrendings.DetachTimespan += new System.EventHandler(this.graphCustomTrendings_DetachTimespan);
            // 
            // pnlChartControls
            // 
            this.pnlChartControls.Controls.Add(this.cmbChartType);
            this.pnlChartControls.Controls.Add(this.btnAutoScale);
            this.pnlChartControls.Controls.Add(this.cmbClickAction);
            this.pnlChartControls.Controls.Add(this.btnCursorValues);
            this.pnlChartControls.Controls.Add(this.btnDragZoom);
            this.pnlChartControls.Controls.Add(this.btnUnzoomAll);
            this.pnlChartControls.Controls.Add(this.btnOpenInPopup);
            this.pnlChartControls.Controls.Add(this.btnClickZoom);
            this.pnlChartControls.Controls.Add(this.btnZoomV);
            this.pnlChartControls.Controls.Add(this.btnScaling);
            this.pnlChartControls.Controls.Add(this.btn3Phasic);
            this.pnlChartControls.Controls.Add(this.btnExport);
            this.pnlChartControls.Controls.Add(this.btnUnzoom);
            this.pnlChartControls.Controls.Add(this.btnZoomH);
            resources.ApplyResources(this.pnlChartControls, "pnlChartControls");
            this.pnlChartControls.Name = "pnlChartControls";
            // 
            // btnAutoScale
            // 
            this.btnAutoScale.ButtonType = SelviVex.Widgets.ButtonType.TextRect;
            resources.ApplyResources(this.btnAutoScale, "btnAutoScale");
            this.btnAutoScale.Name = "btnAutoScale";
            this.btnAutoScale.VisualStyle = SelviVex.Widgets.ButtonStyle.FlatPressed2;
            this.btnAutoScale.Click += new System.EventHandler(this.btnAutoScale_Click);
            // 
            // btnCursorValues
            // 
            this.btnCursorValues.ButtonType = SelviVex.Widgets.ButtonType.TextRect;
            resources.ApplyResources(this.btnCursorValues, "btnCursorValues");
            this.btnCursorValues.Name = "btnCursorValues";
            this.btnCursorValues.VisualStyle = SelviVex.Widgets.ButtonStyle.FlatPressed2;
            this.btnCursorValues.Click += new System.EventHandler(this.btnCursorValues_Click);
            // 
            // btnDragZoom
            // 
            this.btnDragZoom.ButtonType = SelviVex.Widgets.ButtonType.TextRect;
            resources.ApplyResources(this.btnDragZoom, "btnDragZoom");
            this.btnDragZoom.Name = "btnDragZoom";
            this.btnDragZoom.VisualStyle = SelviVex.Widgets.ButtonStyle.FlatPressed2;
            this.btnDragZoom.Click += new System.EventHandler(this.btnDragZoom_Click);
            // 
            // btnClickZoom
            // 
            this.btnClickZoom.ButtonType = SelviVex.Widgets.ButtonType.TextRect;
            resources.ApplyResources(this.btnClickZoom, "btnClickZoom");
            this.btnClickZoom.Name = "btnClickZoom";
            this.btnClickZoom.VisualStyle = SelviVex.Widgets.ButtonStyle.FlatPressed2;
            this.btnClickZoom.Click += new System.EventHandler(this.btnClickZoom_Click);
            // 
            // btnScaling
            // 
            this.btnScaling.ButtonType = SelviVex.Widgets.ButtonType.RectGauze2;
            resources.ApplyResources(this.btnScaling, "btnScaling");
            this.btnScaling.Name = "btnScaling";
            this.btnScaling.StyleSize = 1.25F;
            this.btnScaling.VisualStyle = SelviVex.Widgets.ButtonStyle.FlatPressed2;
            this.btnScaling.Click += new System.EventHandler(this.btnScaling_Click);
            // 
            // pnlAdvancedFiltering
            // 
            this.pnlAdvancedFiltering.BackColor = System.Drawing.Color.Transparent;
            this.pnlAdvancedFiltering.Controls.Add(this.btnRemoveCondition);
            this.pnlAdvancedFiltering.Controls.Add(this.customPanel1);
            this.pnlAdvancedFiltering.Controls.Add(this.btnAddCondition);
            this.pnlAdvancedFiltering.Controls.Add(this.label2);
            resources.ApplyResources(this.pnlAdvancedFiltering, "pnlAdvancedFiltering");
            this.pnlAdvancedFiltering.Name = "pnlAdvancedFiltering";
            // 
            // btnRemoveCondition
            // 
            resources.ApplyResources(this.btnRemoveCondition, "btnRemoveCondition");
            this.btnRemoveCondition.Name = "btnRemoveCondition";
            this.btnRemoveCondition.VisualStyle = SelviVex.Widgets.ButtonStyle.Gradient;
            this.btnRemoveCondition.Click += new System.EventHandler(this.btnRemoveCondition_Click);
            // 
            // customPanel1
            // 
            this.customPanel1.BackColor2 = System.Drawing.Color.White;
            this.customPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel1.Controls.Add(this.lstConditions);
            resources.ApplyResources(this.customPanel1, "customPanel1");
            this.customPanel1.Name = "customPanel1";
            // 
            // lstConditions
            // 
            resources.ApplyResources(this.lstConditions, "lstConditions");
            this.lstConditions.BackColor = System.Drawing.Color.White;
            this.lstConditions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstConditions.FormattingEnabled = true;
            this.lstConditions.Name = "lstConditions";
            this.lstConditions.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lstConditions.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstConditions_MouseDoubleClick);
            // 
            // btnAddCondition
            // 
            resources.ApplyResources(this.btnAddCondition, "btnAddCondition");
            this.btnAddCondition.Name = "btnAddCondition";
            this.btnAddCondition.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat2;
            this.btnAddCondition.Click += new System.EventHandler(this.btnAddCondition_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // pnlPencilSets
            // 
            resources.ApplyResources(this.pnlPencilSets, "pnlPencilSets");
            this.pnlPencilSets.Controls.Add(this.btnRemoveAll);
            this.pnlPencilSets.Controls.Add(this.pnlPencil1);
            this.pnlPencilSets.Controls.Add(this.pnlPencil3);
            this.pnlPencilSets.Controls.Add(this.pnlPencil2);
            this.pnlPencilSets.Controls.Add(this.pnlPencil4);
            this.pnlPencilSets.Controls.Add(this.ckbRow4);
            this.pnlPencilSets.Controls.Add(this.ckbRow3);
            this.pnlPencilSets.Controls.Add(this.ckbRow2);
            this.pnlPencilSets.Controls.Add(this.ckbRow1);
            this.pnlPencilSets.Name = "pnlPencilSets";
            // 
            // pnlPencil1
            // 
            this.pnlPencil1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPencil1.Controls.Add(this.pnlMarker1);
            this.pnlPencil1.Controls.Add(this.btnRemove1);
            this.pnlPencil1.Controls.Add(this.lblPencil1);
            this.pnlPencil1.Controls.Add(this.fpnlPencil1);
            this.pnlPencil1.Controls.Add(this.btnChangeP1);
            this.pnlPencil1.Controls.Add(this.lblPencil1Desc);
            resources.ApplyResources(this.pnlPencil1, "pnlPencil1");
            this.pnlPencil1.Name = "pnlPencil1";
            // 
            // pnlMarker1
            // 
            resources.ApplyResources(this.pnlMarker1, "pnlMarker1");
            this.pnlMarker1.Name = "pnlMarker1";
            this.pnlMarker1.Tag =  "1|d|8";
            this.pnlMarker1.Click += new System.EventHandler(this.pnlMarker_Click);
            this.pnlMarker1.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMarker_Paint);
            // 
            // lblPencil1
            // 
            resources.ApplyResources(this.lblPencil1, "lblPencil1");
            this.lblPencil1.BackColor = System.Drawing.Color.Transparent;
            this.lblPencil1.ForeColor = System.Drawing.Color.Black;
            this.lblPencil1.Name = "lblPencil1";
            // 
            // fpnlPencil1
            // 
            this.fpnlPencil1.BackColor = System.Drawing.Color.Transparent;
            this.fpnlPencil1.Controls.Add(this.bvlPencil1Ph1);
            this.fpnlPencil1.Controls.Add(this.rdbPencil1Ph1);
            this.fpnlPencil1.Controls.Add(this.ckbPencil1Ph1);
            this.fpnlPencil1.Controls.Add(this.dplyP1Ph1);
            this.fpnlPencil1.Controls.Add(this.bvlPencil1Ph2);
            this.fpnlPencil1.Controls.Add(this.rdbPencil1Ph2);
            this.fpnlPencil1.Controls.Add(this.ckbPencil1Ph2);
            this.fpnlPencil1.Controls.Add(this.dplyP1Ph2);
            this.fpnlPencil1.Controls.Add(this.bvlPencil1Ph3);
            this.fpnlPencil1.Controls.Add(this.rdbPencil1Ph3);
            this.fpnlPencil1.Controls.Add(this.ckbPencil1Ph3);
            this.fpnlPencil1.Controls.Add(this.dplyP1Ph3);
            this.fpnlPencil1.Controls.Add(this.bvlPencil1A);
            this.fpnlPencil1.Controls.Add(this.rdbPencil1A);
            this.fpnlPencil1.Controls.Add(this.ckbPencil1A);
            this.fpnlPencil1.Controls.Add(this.dplyP1A);
            resources.ApplyResources(this.fpnlPencil1, "fpnlPencil1");
            this.fpnlPencil1.Name = "fpnlPencil1";
            // 
            // bvlPencil1Ph1
            // 
            this.bvlPencil1Ph1.BackColor = System.Drawing.Color.MediumBlue;
            this.bvlPencil1Ph1.BevelStyle = SelviVex.Widgets.BevelStyle.Can;
            this.bvlPencil1Ph1.BevelType = SelviVex.Widgets.BevelType.Tube;
            this.bvlPencil1Ph1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.bvlPencil1Ph1, "bvlPencil1Ph1");
            this.bvlPencil1Ph1.Name = "bvlPencil1Ph1";
            this.bvlPencil1Ph1.Click += new System.EventHandler(this.bvlPencil_Click);
            // 
            // rdbPencil1Ph1
            // 
            this.rdbPencil1Ph1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbPencil1Ph1, "rdbPencil1Ph1");
            this.rdbPencil1Ph1.ForeColor = System.Drawing.Color.MediumBlue;
            this.rdbPencil1Ph1.Name = "rdbPencil1Ph1";
            this.rdbPencil1Ph1.TabStop = true;
            this.rdbPencil1Ph1.UseVisualStyleBackColor = false;
            this.rdbPencil1Ph1.CheckedChanged += new System.EventHandler(this.rdbPencil1_CheckedChanged);
            // 
            // ckbPencil1Ph1
            // 
            this.ckbPencil1Ph1.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbPencil1Ph1, "ckbPencil1Ph1");
            this.ckbPencil1Ph1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbPencil1Ph1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbPencil1Ph1.Name = "ckbPencil1Ph1";
            this.ckbPencil1Ph1.UseVisualStyleBackColor = false;
            this.ckbPencil1Ph1.CheckedChanged += new System.EventHandler(this.ckbPhasesPencil1_CheckedChanged);
            this.ckbPencil1Ph1.MouseLeave += new System.EventHandler(this.ckbPencil1_MouseLeave);
            this.ckbPencil1Ph1.MouseHover += new System.EventHandler(this.ckbPencil1_MouseHover);
            // 
            // dplyP1Ph1
            // 
            resources.ApplyResources(this.dplyP1Ph1, "dplyP1Ph1");
            this.dplyP1Ph1.Name = "dplyP1Ph1";
            this.dplyP1Ph1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyP1Ph1.Smooth = true;
            this.dplyP1Ph1.ValueChanged += new System.EventHandler(this.dplyP1Ph1_ValueChanged);
            // 
            // bvlPencil1Ph2
            // 
            this.bvlPencil1Ph2.BackColor = System.Drawing.Color.Firebrick;
            this.bvlPencil1Ph2.BevelStyle = SelviVex.Widgets.BevelStyle.Can;
            this.bvlPencil1Ph2.BevelType = SelviVex.Widgets.BevelType.Tube;
            this.bvlPencil1Ph2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.bvlPencil1Ph2, "bvlPencil1Ph2");
            this.bvlPencil1Ph2.Name = "bvlPencil1Ph2";
            this.bvlPencil1Ph2.Click += new System.EventHandler(this.bvlPencil_Click);
            // 
            // rdbPencil1Ph2
            // 
            this.rdbPencil1Ph2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbPencil1Ph2, "rdbPencil1Ph2");
            this.rdbPencil1Ph2.ForeColor = System.Drawing.Color.Firebrick;
            this.rdbPencil1Ph2.Name = "rdbPencil1Ph2";
            this.rdbPencil1Ph2.TabStop = true;
            this.rdbPencil1Ph2.UseVisualStyleBackColor = false;
            this.rdbPencil1Ph2.CheckedChanged += new System.EventHandler(this.rdbPencil1_CheckedChanged);
            // 
            // ckbPencil1Ph2
            // 
            this.ckbPencil1Ph2.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbPencil1Ph2, "ckbPencil1Ph2");
            this.ckbPencil1Ph2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbPencil1Ph2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbPencil1Ph2.Name = "ckbPencil1Ph2";
            this.ckbPencil1Ph2.UseVisualStyleBackColor = false;
            this.ckbPencil1Ph2.CheckedChanged += new System.EventHandler(this.ckbPhasesPencil1_CheckedChanged);
            this.ckbPencil1Ph2.MouseLeave += new System.EventHandler(this.ckbPencil1_MouseLeave);
            this.ckbPencil1Ph2.MouseHover += new System.EventHandler(this.ckbPencil1_MouseHover);
            // 
            // dplyP1Ph2
            // 
            resources.ApplyResources(this.dplyP1Ph2, "dplyP1Ph2");
            this.dplyP1Ph2.Name = "dplyP1Ph2";
            this.dplyP1Ph2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyP1Ph2.Smooth = true;
            // 
            // bvlPencil1Ph3
            // 
            this.bvlPencil1Ph3.BackColor = System.Drawing.Color.Green;
            this.bvlPencil1Ph3.BevelStyle = SelviVex.Widgets.BevelStyle.Can;
            this.bvlPencil1Ph3.BevelType = SelviVex.Widgets.BevelType.Tube;
            this.bvlPencil1Ph3.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.bvlPencil1Ph3, "bvlPencil1Ph3");
            this.bvlPencil1Ph3.Name = "bvlPencil1Ph3";
            this.bvlPencil1Ph3.Click += new System.EventHandler(this.bvlPencil_Click);
            // 
            // rdbPencil1Ph3
            // 
            this.rdbPencil1Ph3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbPencil1Ph3, "rdbPencil1Ph3");
            this.rdbPencil1Ph3.ForeColor = System.Drawing.Color.Green;
            this.rdbPencil1Ph3.Name = "rdbPencil1Ph3";
            this.rdbPencil1Ph3.TabStop = true;
            this.rdbPencil1Ph3.UseVisualStyleBackColor = false;
            this.rdbPencil1Ph3.CheckedChanged += new System.EventHandler(this.rdbPencil1_CheckedChanged);
            // 
            // ckbPencil1Ph3
            // 
            this.ckbPencil1Ph3.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbPencil1Ph3, "ckbPencil1Ph3");
            this.ckbPencil1Ph3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbPencil1Ph3.ForeColor = System.Drawing.Color.Green;
            this.ckbPencil1Ph3.Name = "ckbPencil1Ph3";
            this.ckbPencil1Ph3.UseVisualStyleBackColor = false;
            this.ckbPencil1Ph3.CheckedChanged += new System.EventHandler(this.ckbPhasesPencil1_CheckedChanged);
            this.ckbPencil1Ph3.MouseLeave += new System.EventHandler(this.ckbPencil1_MouseLeave);
            this.ckbPencil1Ph3.MouseHover += new System.EventHandler(this.ckbPencil1_MouseHover);
            // 
            // dplyP1Ph3
            // 
            resources.ApplyResources(this.dplyP1Ph3, "dplyP1Ph3");
            this.dplyP1Ph3.Name = "dplyP1Ph3";
            this.dplyP1Ph3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyP1Ph3.Smooth = true;
            // 
            // bvlPencil1A
            // 
            this.bvlPencil1A.BackColor = System.Drawing.Color.Fuchsia;
            this.bvlPencil1A.BevelStyle = SelviVex.Widgets.BevelStyle.Can;
            this.bvlPencil1A.BevelType = SelviVex.Widgets.BevelType.Tube;
            resources.ApplyResources(this.bvlPencil1A, "bvlPencil1A");
            this.bvlPencil1A.Name = "bvlPencil1A";
            this.bvlPencil1A.Click += new System.EventHandler(this.bvlPencil_Click);
            // 
            // rdbPencil1A
            // 
            this.rdbPencil1A.AutoEllipsis = true;
            this.rdbPencil1A.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbPencil1A, "rdbPencil1A");
            this.rdbPencil1A.ForeColor = System.Drawing.Color.Fuchsia;
            this.rdbPencil1A.Name = "rdbPencil1A";
            this.rdbPencil1A.TabStop = true;
            this.rdbPencil1A.UseVisualStyleBackColor = false;
            this.rdbPencil1A.CheckedChanged += new System.EventHandler(this.rdbPencil1A_CheckedChanged);
            // 
            // ckbPencil1A
            // 
            this.ckbPencil1A.AutoEllipsis = true;
            this.ckbPencil1A.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbPencil1A, "ckbPencil1A");
            this.ckbPencil1A.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbPencil1A.ForeColor = System.Drawing.Color.Fuchsia;
            this.ckbPencil1A.Name = "ckbPencil1A";
            this.ckbPencil1A.UseVisualStyleBackColor = false;
            this.ckbPencil1A.CheckedChanged += new System.EventHandler(this.ckbPencil1A_CheckedChanged);
            this.ckbPencil1A.MouseLeave += new System.EventHandler(this.ckbPencil1A_MouseLeave);
            this.ckbPencil1A.MouseHover += new System.EventHandler(this.ckbPencil1A_MouseHover);
            // 
            // dplyP1A
            // 
            resources.ApplyResources(this.dplyP1A, "dplyP1A");
            this.dplyP1A.Name = "dplyP1A";
            this.dplyP1A.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // btnChangeP1
            // 
            this.btnChangeP1.AltTag = "None";
            this.btnChangeP1.ButtonType = SelviVex.Widgets.ButtonType.RectLabel;
            resources.ApplyResources(this.btnChangeP1, "btnChangeP1");
            this.btnChangeP1.Name = "btnChangeP1";
            this.btnChangeP1.Tag = "1";
            this.btnChangeP1.VisualStyle = SelviVex.Widgets.ButtonStyle.FlatPressed2;
            this.btnChangeP1.Click += new System.EventHandler(this.btnChangePencil_Click);
            // 
            // lblPencil1Desc
            // 
            this.lblPencil1Desc.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblPencil1Desc, "lblPencil1Desc");
            this.lblPencil1Desc.ForeColor = System.Drawing.Color.Black;
            this.lblPencil1Desc.Name = "lblPencil1Desc";
            // 
            // pnlPencil3
            // 
            this.pnlPencil3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPencil3.Controls.Add(this.pnlMarker3);
            this.pnlPencil3.Controls.Add(this.btnRemove3);
            this.pnlPencil3.Controls.Add(this.btnChangeP3);
            this.pnlPencil3.Controls.Add(this.lblPencil3Desc);
            this.pnlPencil3.Controls.Add(this.lblPencil3);
            this.pnlPencil3.Controls.Add(this.fpnlPencil3);
            resources.ApplyResources(this.pnlPencil3, "pnlPencil3");
            this.pnlPencil3.Name = "pnlPencil3";
            // 
            // pnlMarker3
            // 
            resources.ApplyResources(this.pnlMarker3, "pnlMarker3");
            this.pnlMarker3.Name = "pnlMarker3";
            this.pnlMarker3.Tag =  "3|d|8";
            this.pnlMarker3.Click += new System.EventHandler(this.pnlMarker_Click);
            this.pnlMarker3.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMarker_Paint);
            // 
            // btnChangeP3
            // 
            this.btnChangeP3.AltTag = "None";
            this.btnChangeP3.ButtonType = SelviVex.Widgets.ButtonType.RectLabel;
            resources.ApplyResources(this.btnChangeP3, "btnChangeP3");
            this.btnChangeP3.Name = "btnChangeP3";
            this.btnChangeP3.Tag = "3";
            this.btnChangeP3.VisualStyle = SelviVex.Widgets.ButtonStyle.FlatPressed2;
            this.btnChangeP3.Click += new System.EventHandler(this.btnChangePencil_Click);
            // 
            // lblPencil3Desc
            // 
            this.lblPencil3Desc.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblPencil3Desc, "lblPencil3Desc");
            this.lblPencil3Desc.ForeColor = System.Drawing.Color.Black;
            this.lblPencil3Desc.Name = "lblPencil3Desc";
            // 
            // lblPencil3
            // 
            resources.ApplyResources(this.lblPencil3, "lblPencil3");
            this.lblPencil3.BackColor = System.Drawing.Color.Transparent;
            this.lblPencil3.ForeColor = System.Drawing.Color.Black;
            this.lblPencil3.Name = "lblPencil3";
            // 
            // fpnlPencil3
            // 
            this.fpnlPencil3.BackColor = System.Drawing.Color.Transparent;
            this.fpnlPencil3.Controls.Add(this.bvlPencil3Ph1);
            this.fpnlPencil3.Controls.Add(this.rdbPencil3Ph1);
            this.fpnlPencil3.Controls.Add(this.ckbPencil3Ph1);
            this.fpnlPencil3.Controls.Add(this.dplyP3Ph1);
            this.fpnlPencil3.Controls.Add(this.bvlPencil3Ph2);
            this.fpnlPencil3.Controls.Add(this.rdbPencil3Ph2);
            this.fpnlPencil3.Controls.Add(this.ckbPencil3Ph2);
            this.fpnlPencil3.Controls.Add(this.dplyP3Ph2);
            this.fpnlPencil3.Controls.Add(this.bvlPencil3Ph3);
            this.fpnlPencil3.Controls.Add(this.rdbPencil3Ph3);
            this.fpnlPencil3.Controls.Add(this.ckbPencil3Ph3);
            this.fpnlPencil3.Controls.Add(this.dplyP3Ph3);
            this.fpnlPencil3.Controls.Add(this.bvlPencil3A);
            this.fpnlPencil3.Controls.Add(this.rdbPencil3A);
            this.fpnlPencil3.Controls.Add(this.ckbPencil3A);
            this.fpnlPencil3.Controls.Add(this.dplyP3A);
            resources.ApplyResources(this.fpnlPencil3, "fpnlPencil3");
            this.fpnlPencil3.Name = "fpnlPencil3";
            // 
            // bvlPencil3Ph1
            // 
            this.bvlPencil3Ph1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.bvlPencil3Ph1.BevelStyle = SelviVex.Widgets.BevelStyle.Can;
            this.bvlPencil3Ph1.BevelType = SelviVex.Widgets.BevelType.Tube;
            this.bvlPencil3Ph1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.bvlPencil3Ph1, "bvlPencil3Ph1");
            this.bvlPencil3Ph1.Name = "bvlPencil3Ph1";
            this.bvlPencil3Ph1.Click += new System.EventHandler(this.bvlPencil_Click);
            // 
            // rdbPencil3Ph1
            // 
            this.rdbPencil3Ph1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbPencil3Ph1, "rdbPencil3Ph1");
            this.rdbPencil3Ph1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.rdbPencil3Ph1.Name = "rdbPencil3Ph1";
            this.rdbPencil3Ph1.TabStop = true;
            this.rdbPencil3Ph1.UseVisualStyleBackColor = false;
            this.rdbPencil3Ph1.CheckedChanged += new System.EventHandler(this.rdbPencil3_CheckedChanged);
            // 
            // ckbPencil3Ph1
            // 
            this.ckbPencil3Ph1.BackColor = System.Drawing.Color.Transparent;
            this.ckbPencil3Ph1.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbPencil3Ph1, "ckbPencil3Ph1");
            this.ckbPencil3Ph1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbPencil3Ph1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.ckbPencil3Ph1.Name = "ckbPencil3Ph1";
            this.ckbPencil3Ph1.UseVisualStyleBackColor = false;
            this.ckbPencil3Ph1.CheckedChanged += new System.EventHandler(this.ckbPhasesPencil3_CheckedChanged);
            this.ckbPencil3Ph1.MouseLeave += new System.EventHandler(this.ckbPencil3_MouseLeave);
            this.ckbPencil3Ph1.MouseHover += new System.EventHandler(this.ckbPencil3_MouseHover);
            // 
            // dplyP3Ph1
            // 
            resources.ApplyResources(this.dplyP3Ph1, "dplyP3Ph1");
            this.dplyP3Ph1.Name = "dplyP3Ph1";
            this.dplyP3Ph1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyP3Ph1.Smooth = true;
            this.dplyP3Ph1.ValueChanged += new System.EventHandler(this.dplyP3Ph1_ValueChanged);
            // 
            // bvlPencil3Ph2
            // 
            this.bvlPencil3Ph2.BackColor = System.Drawing.Color.LightCoral;
            this.bvlPencil3Ph2.BevelStyle = SelviVex.Widgets.BevelStyle.Can;
            this.bvlPencil3Ph2.BevelType = SelviVex.Widgets.BevelType.Tube;
            this.bvlPencil3Ph2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.bvlPencil3Ph2, "bvlPencil3Ph2");
            this.bvlPencil3Ph2.Name = "bvlPencil3Ph2";
            this.bvlPencil3Ph2.Click += new System.EventHandler(this.bvlPencil_Click);
            // 
            // rdbPencil3Ph2
            // 
            this.rdbPencil3Ph2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbPencil3Ph2, "rdbPencil3Ph2");
            this.rdbPencil3Ph2.ForeColor = System.Drawing.Color.LightCoral;
            this.rdbPencil3Ph2.Name = "rdbPencil3Ph2";
            this.rdbPencil3Ph2.TabStop = true;
            this.rdbPencil3Ph2.UseVisualStyleBackColor = false;
            this.rdbPencil3Ph2.CheckedChanged += new System.EventHandler(this.rdbPencil3_CheckedChanged);
            // 
            // ckbPencil3Ph2
            // 
            this.ckbPencil3Ph2.BackColor = System.Drawing.Color.Transparent;
            this.ckbPencil3Ph2.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbPencil3Ph2, "ckbPencil3Ph2");
            this.ckbPencil3Ph2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbPencil3Ph2.ForeColor = System.Drawing.Color.LightCoral;
            this.ckbPencil3Ph2.Name = "ckbPencil3Ph2";
            this.ckbPencil3Ph2.UseVisualStyleBackColor = false;
            this.ckbPencil3Ph2.CheckedChanged += new System.EventHandler(this.ckbPhasesPencil3_CheckedChanged);
            this.ckbPencil3Ph2.MouseLeave += new System.EventHandler(this.ckbPencil3_MouseLeave);
            this.ckbPencil3Ph2.MouseHover += new System.EventHandler(this.ckbPencil3_MouseHover);
            // 
            // dplyP3Ph2
            // 
            resources.ApplyResources(this.dplyP3Ph2, "dplyP3Ph2");
            this.dplyP3Ph2.Name = "dplyP3Ph2";
            this.dplyP3Ph2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyP3Ph2.Smooth = true;
            // 
            // bvlPencil3Ph3
            // 
            this.bvlPencil3Ph3.BackColor = System.Drawing.Color.LimeGreen;
            this.bvlPencil3Ph3.BevelStyle = SelviVex.Widgets.BevelStyle.Can;
            this.bvlPencil3Ph3.BevelType = SelviVex.Widgets.BevelType.Tube;
            this.bvlPencil3Ph3.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.bvlPencil3Ph3, "bvlPencil3Ph3");
            this.bvlPencil3Ph3.Name = "bvlPencil3Ph3";
            this.bvlPencil3Ph3.Click += new System.EventHandler(this.bvlPencil_Click);
            // 
            // rdbPencil3Ph3
            // 
            this.rdbPencil3Ph3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbPencil3Ph3, "rdbPencil3Ph3");
            this.rdbPencil3Ph3.ForeColor = System.Drawing.Color.LimeGreen;
            this.rdbPencil3Ph3.Name = "rdbPencil3Ph3";
            this.rdbPencil3Ph3.TabStop = true;
            this.rdbPencil3Ph3.UseVisualStyleBackColor = false;
            this.rdbPencil3Ph3.CheckedChanged += new System.EventHandler(this.rdbPencil3_CheckedChanged);
            // 
            // ckbPencil3Ph3
            // 
            this.ckbPencil3Ph3.BackColor = System.Drawing.Color.Transparent;
            this.ckbPencil3Ph3.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbPencil3Ph3, "ckbPencil3Ph3");
            this.ckbPencil3Ph3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbPencil3Ph3.ForeColor = System.Drawing.Color.LimeGreen;
            this.ckbPencil3Ph3.Name = "ckbPencil3Ph3";
            this.ckbPencil3Ph3.UseVisualStyleBackColor = false;
            this.ckbPencil3Ph3.CheckedChanged += new System.EventHandler(this.ckbPhasesPencil3_CheckedChanged);
            this.ckbPencil3Ph3.MouseLeave += new System.EventHandler(this.ckbPencil3_MouseLeave);
            this.ckbPencil3Ph3.MouseHover += new System.EventHandler(this.ckbPencil3_MouseHover);
            // 
            // dplyP3Ph3
            // 
            resources.ApplyResources(this.dplyP3Ph3, "dplyP3Ph3");
            this.dplyP3Ph3.Name = "dplyP3Ph3";
            this.dplyP3Ph3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyP3Ph3.Smooth = true;
            // 
            // bvlPencil3A
            // 
            this.bvlPencil3A.BackColor = System.Drawing.Color.Peru;
            this.bvlPencil3A.BevelStyle = SelviVex.Widgets.BevelStyle.Can;
            this.bvlPencil3A.BevelType = SelviVex.Widgets.BevelType.Tube;
            this.bvlPencil3A.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.bvlPencil3A, "bvlPencil3A");
            this.bvlPencil3A.Name = "bvlPencil3A";
            this.bvlPencil3A.Click += new System.EventHandler(this.bvlPencil_Click);
            // 
            // rdbPencil3A
            // 
            this.rdbPencil3A.AutoEllipsis = true;
            this.rdbPencil3A.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbPencil3A, "rdbPencil3A");
            this.rdbPencil3A.ForeColor = System.Drawing.Color.Peru;
            this.rdbPencil3A.Name = "rdbPencil3A";
            this.rdbPencil3A.TabStop = true;
            this.rdbPencil3A.UseVisualStyleBackColor = false;
            this.rdbPencil3A.CheckedChanged += new System.EventHandler(this.rdbPencil3A_CheckedChanged);
            // 
            // ckbPencil3A
            // 
            this.ckbPencil3A.AutoEllipsis = true;
            this.ckbPencil3A.BackColor = System.Drawing.Color.Transparent;
            this.ckbPencil3A.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbPencil3A, "ckbPencil3A");
            this.ckbPencil3A.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbPencil3A.ForeColor = System.Drawing.Color.Peru;
            this.ckbPencil3A.Name = "ckbPencil3A";
            this.ckbPencil3A.UseVisualStyleBackColor = false;
            this.ckbPencil3A.CheckedChanged += new System.EventHandler(this.ckbPencil3A_CheckedChanged);
            this.ckbPencil3A.MouseLeave += new System.EventHandler(this.ckbPencil3A_MouseLeave);
            this.ckbPencil3A.MouseHover += new System.EventHandler(this.ckbPencil3A_MouseHover);
            // 
            // dplyP3A
            // 
            resources.ApplyResources(this.dplyP3A, "dplyP3A");
            this.dplyP3A.Name = "dplyP3A";
            this.dplyP3A.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // pnlPencil2
            // 
            this.pnlPencil2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPencil2.Controls.Add(this.pnlMarker2);
            this.pnlPencil2.Controls.Add(this.btnRemove2);
            this.pnlPencil2.Controls.Add(this.lblPencil2);
            this.pnlPencil2.Controls.Add(this.fpnlPencil2);
            this.pnlPencil2.Controls.Add(this.btnChangeP2);
            this.pnlPencil2.Controls.Add(this.lblPencil2Desc);
            resources.ApplyResources(this.pnlPencil2, "pnlPencil2");
            this.pnlPencil2.Name = "pnlPencil2";
            // 
            // pnlMarker2
            // 
            resources.ApplyResources(this.pnlMarker2, "pnlMarker2");
            this.pnlMarker2.Name = "pnlMarker2";
            this.pnlMarker2.Tag =  "2|d|8";
            this.pnlMarker2.Click += new System.EventHandler(this.pnlMarker_Click);
            this.pnlMarker2.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMarker_Paint);
            // 
            // lblPencil2
            // 
            resources.ApplyResources(this.lblPencil2, "lblPencil2");
            this.lblPencil2.BackColor = System.Drawing.Color.Transparent;
            this.lblPencil2.ForeColor = System.Drawing.Color.Black;
            this.lblPencil2.Name = "lblPencil2";
            // 
            // fpnlPencil2
            // 
            this.fpnlPencil2.BackColor = System.Drawing.Color.Transparent;
            this.fpnlPencil2.Controls.Add(this.bvlPencil2Ph1);
            this.fpnlPencil2.Controls.Add(this.rdbPencil2Ph1);
            this.fpnlPencil2.Controls.Add(this.ckbPencil2Ph1);
            this.fpnlPencil2.Controls.Add(this.dplyP2Ph1);
            this.fpnlPencil2.Controls.Add(this.bvlPencil2Ph2);
            this.fpnlPencil2.Controls.Add(this.rdbPencil2Ph2);
            this.fpnlPencil2.Controls.Add(this.ckbPencil2Ph2);
            this.fpnlPencil2.Controls.Add(this.dplyP2Ph2);
            this.fpnlPencil2.Controls.Add(this.bvlPencil2Ph3);
            this.fpnlPencil2.Controls.Add(this.rdbPencil2Ph3);
            this.fpnlPencil2.Controls.Add(this.ckbPencil2Ph3);
            this.fpnlPencil2.Controls.Add(this.dplyP2Ph3);
            this.fpnlPencil2.Controls.Add(this.bvlPencil2A);
            this.fpnlPencil2.Controls.Add(this.rdbPencil2A);
            this.fpnlPencil2.Controls.Add(this.ckbPencil2A);
            this.fpnlPencil2.Controls.Add(this.dplyP2A);
            resources.ApplyResources(this.fpnlPencil2, "fpnlPencil2");
            this.fpnlPencil2.Name = "fpnlPencil2";
            // 
            // bvlPencil2Ph1
            // 
            this.bvlPencil2Ph1.BackColor = System.Drawing.Color.DodgerBlue;
            this.bvlPencil2Ph1.BevelStyle = SelviVex.Widgets.BevelStyle.Can;
            this.bvlPencil2Ph1.BevelType = SelviVex.Widgets.BevelType.Tube;
            this.bvlPencil2Ph1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.bvlPencil2Ph1, "bvlPencil2Ph1");
            this.bvlPencil2Ph1.Name = "bvlPencil2Ph1";
            this.bvlPencil2Ph1.Click += new System.EventHandler(this.bvlPencil_Click);
            // 
            // rdbPencil2Ph1
            // 
            this.rdbPencil2Ph1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbPencil2Ph1, "rdbPencil2Ph1");
            this.rdbPencil2Ph1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rdbPencil2Ph1.Name = "rdbPencil2Ph1";
            this.rdbPencil2Ph1.TabStop = true;
            this.rdbPencil2Ph1.UseVisualStyleBackColor = false;
            this.rdbPencil2Ph1.CheckedChanged += new System.EventHandler(this.rdbPencil2_CheckedChanged);
            // 
            // ckbPencil2Ph1
            // 
            this.ckbPencil2Ph1.BackColor = System.Drawing.Color.Transparent;
            this.ckbPencil2Ph1.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbPencil2Ph1, "ckbPencil2Ph1");
            this.ckbPencil2Ph1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbPencil2Ph1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckbPencil2Ph1.Name = "ckbPencil2Ph1";
            this.ckbPencil2Ph1.UseVisualStyleBackColor = false;
            this.ckbPencil2Ph1.CheckedChanged += new System.EventHandler(this.ckbPhasesPencil2_CheckedChanged);
            this.ckbPencil2Ph1.MouseLeave += new System.EventHandler(this.ckbPencil2_MouseLeave);
            this.ckbPencil2Ph1.MouseHover += new System.EventHandler(this.ckbPencil2_MouseHover);
            // 
            // dplyP2Ph1
            // 
            resources.ApplyResources(this.dplyP2Ph1, "dplyP2Ph1");
            this.dplyP2Ph1.Name = "dplyP2Ph1";
            this.dplyP2Ph1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyP2Ph1.Smooth = true;
            this.dplyP2Ph1.ValueChanged += new System.EventHandler(this.dplyP2Ph1_ValueChanged);
            // 
            // bvlPencil2Ph2
            // 
            this.bvlPencil2Ph2.BackColor = System.Drawing.Color.IndianRed;
            this.bvlPencil2Ph2.BevelStyle = SelviVex.Widgets.BevelStyle.Can;
            this.bvlPencil2Ph2.BevelType = SelviVex.Widgets.BevelType.Tube;
            this.bvlPencil2Ph2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.bvlPencil2Ph2, "bvlPencil2Ph2");
            this.bvlPencil2Ph2.Name = "bvlPencil2Ph2";
            this.bvlPencil2Ph2.Click += new System.EventHandler(this.bvlPencil_Click);
            // 
            // rdbPencil2Ph2
            // 
            this.rdbPencil2Ph2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbPencil2Ph2, "rdbPencil2Ph2");
            this.rdbPencil2Ph2.ForeColor = System.Drawing.Color.IndianRed;
            this.rdbPencil2Ph2.Name = "rdbPencil2Ph2";
            this.rdbPencil2Ph2.TabStop = true;
            this.rdbPencil2Ph2.UseVisualStyleBackColor = false;
            this.rdbPencil2Ph2.CheckedChanged += new System.EventHandler(this.rdbPencil2_CheckedChanged);
            // 
            // ckbPencil2Ph2
            // 
            this.ckbPencil2Ph2.BackColor = System.Drawing.Color.Transparent;
            this.ckbPencil2Ph2.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbPencil2Ph2, "ckbPencil2Ph2");
            this.ckbPencil2Ph2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbPencil2Ph2.ForeColor = System.Drawing.Color.IndianRed;
            this.ckbPencil2Ph2.Name = "ckbPencil2Ph2";
            this.ckbPencil2Ph2.UseVisualStyleBackColor = false;
            this.ckbPencil2Ph2.CheckedChanged += new System.EventHandler(this.ckbPhasesPencil2_CheckedChanged);
            this.ckbPencil2Ph2.MouseLeave += new System.EventHandler(this.ckbPencil2_MouseLeave);
            this.ckbPencil2Ph2.MouseHover += new System.EventHandler(this.ckbPencil2_MouseHover);
            // 
            // dplyP2Ph2
            // 
            resources.ApplyResources(this.dplyP2Ph2, "dplyP2Ph2");
            this.dplyP2Ph2.Name = "dplyP2Ph2";
            this.dplyP2Ph2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyP2Ph2.Smooth = true;
            // 
            // bvlPencil2Ph3
            // 
            this.bvlPencil2Ph3.BackColor = System.Drawing.Color.SeaGreen;
            this.bvlPencil2Ph3.BevelStyle = SelviVex.Widgets.BevelStyle.Can;
            this.bvlPencil2Ph3.BevelType = SelviVex.Widgets.BevelType.Tube;
            this.bvlPencil2Ph3.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.bvlPencil2Ph3, "bvlPencil2Ph3");
            this.bvlPencil2Ph3.Name = "bvlPencil2Ph3";
            this.bvlPencil2Ph3.Click += new System.EventHandler(this.bvlPencil_Click);
            // 
            // rdbPencil2Ph3
            // 
            this.rdbPencil2Ph3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbPencil2Ph3, "rdbPencil2Ph3");
            this.rdbPencil2Ph3.ForeColor = System.Drawing.Color.SeaGreen;
            this.rdbPencil2Ph3.Name = "rdbPencil2Ph3";
            this.rdbPencil2Ph3.TabStop = true;
            this.rdbPencil2Ph3.UseVisualStyleBackColor = false;
            this.rdbPencil2Ph3.CheckedChanged += new System.EventHandler(this.rdbPencil2_CheckedChanged);
            // 
            // ckbPencil2Ph3
            // 
            this.ckbPencil2Ph3.BackColor = System.Drawing.Color.Transparent;
            this.ckbPencil2Ph3.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbPencil2Ph3, "ckbPencil2Ph3");
            this.ckbPencil2Ph3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbPencil2Ph3.ForeColor = System.Drawing.Color.SeaGreen;
            this.ckbPencil2Ph3.Name = "ckbPencil2Ph3";
            this.ckbPencil2Ph3.UseVisualStyleBackColor = false;
            this.ckbPencil2Ph3.CheckedChanged += new System.EventHandler(this.ckbPhasesPencil2_CheckedChanged);
            this.ckbPencil2Ph3.MouseLeave += new System.EventHandler(this.ckbPencil2_MouseLeave);
            this.ckbPencil2Ph3.MouseHover += new System.EventHandler(this.ckbPencil2_MouseHover);
            // 
            // dplyP2Ph3
            // 
            resources.ApplyResources(this.dplyP2Ph3, "dplyP2Ph3");
            this.dplyP2Ph3.Name = "dplyP2Ph3";
            this.dplyP2Ph3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyP2Ph3.Smooth = true;
            // 
            // bvlPencil2A
            // 
            this.bvlPencil2A.BackColor = System.Drawing.Color.Gold;
            this.bvlPencil2A.BevelStyle = SelviVex.Widgets.BevelStyle.Can;
            this.bvlPencil2A.BevelType = SelviVex.Widgets.BevelType.Tube;
            this.bvlPencil2A.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.bvlPencil2A, "bvlPencil2A");
            this.bvlPencil2A.Name = "bvlPencil2A";
            this.bvlPencil2A.Click += new System.EventHandler(this.bvlPencil_Click);
            // 
            // rdbPencil2A
            // 
            this.rdbPencil2A.AutoEllipsis = true;
            this.rdbPencil2A.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbPencil2A, "rdbPencil2A");
            this.rdbPencil2A.ForeColor = System.Drawing.Color.Gold;
            this.rdbPencil2A.Name = "rdbPencil2A";
            this.rdbPencil2A.TabStop = true;
            this.rdbPencil2A.UseVisualStyleBackColor = false;
            this.rdbPencil2A.CheckedChanged += new System.EventHandler(this.rdbPencil2A_CheckedChanged);
            // 
            // ckbPencil2A
            // 
            this.ckbPencil2A.AutoEllipsis = true;
            this.ckbPencil2A.BackColor = System.Drawing.Color.Transparent;
            this.ckbPencil2A.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbPencil2A, "ckbPencil2A");
            this.ckbPencil2A.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbPencil2A.ForeColor = System.Drawing.Color.Gold;
            this.ckbPencil2A.Name = "ckbPencil2A";
            this.ckbPencil2A.UseVisualStyleBackColor = false;
            this.ckbPencil2A.CheckedChanged += new System.EventHandler(this.ckbPencil2A_CheckedChanged);
            this.ckbPencil2A.MouseLeave += new System.EventHandler(this.ckbPencil2A_MouseLeave);
            this.ckbPencil2A.MouseHover += new System.EventHandler(this.ckbPencil2A_MouseHover);
            // 
            // dplyP2A
            // 
            resources.ApplyResources(this.dplyP2A, "dplyP2A");
            this.dplyP2A.Name = "dplyP2A";
            this.dplyP2A.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // btnChangeP2
            // 
            this.btnChangeP2.AltTag = "None";
            this.btnChangeP2.ButtonType = SelviVex.Widgets.ButtonType.RectLabel;
            resources.ApplyResources(this.btnChangeP2, "btnChangeP2");
            this.btnChangeP2.Name = "btnChangeP2";
            this.btnChangeP2.Tag = "2";
            this.btnChangeP2.VisualStyle = SelviVex.Widgets.ButtonStyle.FlatPressed2;
            this.btnChangeP2.Click += new System.EventHandler(this.btnChangePencil_Click);
            // 
            // lblPencil2Desc
            // 
            this.lblPencil2Desc.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblPencil2Desc, "lblPencil2Desc");
            this.lblPencil2Desc.ForeColor = System.Drawing.Color.Black;
            this.lblPencil2Desc.Name = "lblPencil2Desc";
            // 
            // pnlPencil4
            // 
            this.pnlPencil4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPencil4.Controls.Add(this.pnlMarker4);
            this.pnlPencil4.Controls.Add(this.btnRemove4);
            this.pnlPencil4.Controls.Add(this.lblPencil4);
            this.pnlPencil4.Controls.Add(this.fpnlPencil4);
            this.pnlPencil4.Controls.Add(this.btnChangeP4);
            this.pnlPencil4.Controls.Add(this.lblPencil4Desc);
            resources.ApplyResources(this.pnlPencil4, "pnlPencil4");
            this.pnlPencil4.Name = "pnlPencil4";
            // 
            // pnlMarker4
            // 
            resources.ApplyResources(this.pnlMarker4, "pnlMarker4");
            this.pnlMarker4.Name = "pnlMarker4";
            this.pnlMarker4.Tag =  "4|d|8";
            this.pnlMarker4.Click += new System.EventHandler(this.pnlMarker_Click);
            this.pnlMarker4.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMarker_Paint);
            // 
            // lblPencil4
            // 
            resources.ApplyResources(this.lblPencil4, "lblPencil4");
            this.lblPencil4.BackColor = System.Drawing.Color.Transparent;
            this.lblPencil4.ForeColor = System.Drawing.Color.Black;
            this.lblPencil4.Name = "lblPencil4";
            // 
            // fpnlPencil4
            // 
            this.fpnlPencil4.BackColor = System.Drawing.Color.Transparent;
            this.fpnlPencil4.Controls.Add(this.bvlPencil4Ph1);
            this.fpnlPencil4.Controls.Add(this.ckbPencil4Ph1);
            this.fpnlPencil4.Controls.Add(this.dplyP4Ph1);
            this.fpnlPencil4.Controls.Add(this.bvlPencil4Ph2);
            this.fpnlPencil4.Controls.Add(this.ckbPencil4Ph2);
            this.fpnlPencil4.Controls.Add(this.dplyP4Ph2);
            this.fpnlPencil4.Controls.Add(this.bvlPencil4Ph3);
            this.fpnlPencil4.Controls.Add(this.ckbPencil4Ph3);
            this.fpnlPencil4.Controls.Add(this.dplyP4Ph3);
            this.fpnlPencil4.Controls.Add(this.bvlPencil4A);
            this.fpnlPencil4.Controls.Add(this.ckbPencil4A);
            this.fpnlPencil4.Controls.Add(this.dplyP4A);
            resources.ApplyResources(this.fpnlPencil4, "fpnlPencil4");
            this.fpnlPencil4.Name = "fpnlPencil4";
            // 
            // bvlPencil4Ph1
            // 
            this.bvlPencil4Ph1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.bvlPencil4Ph1.BevelStyle = SelviVex.Widgets.BevelStyle.Can;
            this.bvlPencil4Ph1.BevelType = SelviVex.Widgets.BevelType.Tube;
            this.bvlPencil4Ph1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.bvlPencil4Ph1, "bvlPencil4Ph1");
            this.bvlPencil4Ph1.Name = "bvlPencil4Ph1";
            this.bvlPencil4Ph1.Click += new System.EventHandler(this.bvlPencil_Click);
            // 
            // ckbPencil4Ph1
            // 
            this.ckbPencil4Ph1.BackColor = System.Drawing.Color.Transparent;
            this.ckbPencil4Ph1.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbPencil4Ph1, "ckbPencil4Ph1");
            this.ckbPencil4Ph1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbPencil4Ph1.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.ckbPencil4Ph1.Name = "ckbPencil4Ph1";
            this.ckbPencil4Ph1.UseVisualStyleBackColor = false;
            this.ckbPencil4Ph1.CheckedChanged += new System.EventHandler(this.ckbPhasesPencil4_CheckedChanged);
            this.ckbPencil4Ph1.MouseLeave += new System.EventHandler(this.ckbPencil4_MouseLeave);
            this.ckbPencil4Ph1.MouseHover += new System.EventHandler(this.ckbPencil4_MouseHover);
            // 
            // dplyP4Ph1
            // 
            resources.ApplyResources(this.dplyP4Ph1, "dplyP4Ph1");
            this.dplyP4Ph1.Name = "dplyP4Ph1";
            this.dplyP4Ph1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyP4Ph1.Smooth = true;
            this.dplyP4Ph1.ValueChanged += new System.EventHandler(this.dplyP4Ph1_ValueChanged);
            // 
            // bvlPencil4Ph2
            // 
            this.bvlPencil4Ph2.BackColor = System.Drawing.Color.RosyBrown;
            this.bvlPencil4Ph2.BevelStyle = SelviVex.Widgets.BevelStyle.Can;
            this.bvlPencil4Ph2.BevelType = SelviVex.Widgets.BevelType.Tube;
            this.bvlPencil4Ph2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.bvlPencil4Ph2, "bvlPencil4Ph2");
            this.bvlPencil4Ph2.Name = "bvlPencil4Ph2";
            this.bvlPencil4Ph2.Click += new System.EventHandler(this.bvlPencil_Click);
            // 
            // ckbPencil4Ph2
            // 
            this.ckbPencil4Ph2.BackColor = System.Drawing.Color.Transparent;
            this.ckbPencil4Ph2.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbPencil4Ph2, "ckbPencil4Ph2");
            this.ckbPencil4Ph2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbPencil4Ph2.ForeColor = System.Drawing.Color.RosyBrown;
            this.ckbPencil4Ph2.Name = "ckbPencil4Ph2";
            this.ckbPencil4Ph2.UseVisualStyleBackColor = false;
            this.ckbPencil4Ph2.CheckedChanged += new System.EventHandler(this.ckbPhasesPencil4_CheckedChanged);
            this.ckbPencil4Ph2.MouseLeave += new System.EventHandler(this.ckbPencil4_MouseLeave);
            this.ckbPencil4Ph2.MouseHover += new System.EventHandler(this.ckbPencil4_MouseHover);
            // 
            // dplyP4Ph2
            // 
            resources.ApplyResources(this.dplyP4Ph2, "dplyP4Ph2");
            this.dplyP4Ph2.Name = "dplyP4Ph2";
            this.dplyP4Ph2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyP4Ph2.Smooth = true;
            // 
            // bvlPencil4Ph3
            // 
            this.bvlPencil4Ph3.BackColor = System.Drawing.Color.LightGreen;
            this.bvlPencil4Ph3.BevelStyle = SelviVex.Widgets.BevelStyle.Can;
            this.bvlPencil4Ph3.BevelType = SelviVex.Widgets.BevelType.Tube;
            this.bvlPencil4Ph3.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.bvlPencil4Ph3, "bvlPencil4Ph3");
            this.bvlPencil4Ph3.Name = "bvlPencil4Ph3";
            this.bvlPencil4Ph3.Click += new System.EventHandler(this.bvlPencil_Click);
            // 
            // ckbPencil4Ph3
            // 
            this.ckbPencil4Ph3.BackColor = System.Drawing.Color.Transparent;
            this.ckbPencil4Ph3.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbPencil4Ph3, "ckbPencil4Ph3");
            this.ckbPencil4Ph3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbPencil4Ph3.ForeColor = System.Drawing.Color.LightGreen;
            this.ckbPencil4Ph3.Name = "ckbPencil4Ph3";
            this.ckbPencil4Ph3.UseVisualStyleBackColor = false;
            this.ckbPencil4Ph3.CheckedChanged += new System.EventHandler(this.ckbPhasesPencil4_CheckedChanged);
            this.ckbPencil4Ph3.MouseLeave += new System.EventHandler(this.ckbPencil4_MouseLeave);
            this.ckbPencil4Ph3.MouseHover += new System.EventHandler(this.ckbPencil4_MouseHover);
            // 
            // dplyP4Ph3
            // 
            resources.ApplyResources(this.dplyP4Ph3, "dplyP4Ph3");
            this.dplyP4Ph3.Name = "dplyP4Ph3";
            this.dplyP4Ph3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyP4Ph3.Smooth = true;
            // 
            // bvlPencil4A
            // 
            this.bvlPencil4A.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.bvlPencil4A.BevelStyle = SelviVex.Widgets.BevelStyle.Can;
            this.bvlPencil4A.BevelType = SelviVex.Widgets.BevelType.Tube;
            this.bvlPencil4A.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.bvlPencil4A, "bvlPencil4A");
            this.bvlPencil4A.Name = "bvlPencil4A";
            this.bvlPencil4A.Click += new System.EventHandler(this.bvlPencil_Click);
            // 
            // ckbPencil4A
            // 
            this.ckbPencil4A.AutoEllipsis = true;
            this.ckbPencil4A.BackColor = System.Drawing.Color.Transparent;
            this.ckbPencil4A.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbPencil4A, "ckbPencil4A");
            this.ckbPencil4A.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbPencil4A.ForeColor = System.Drawing.Color.MediumSlateBlue;
            this.ckbPencil4A.Name = "ckbPencil4A";
            this.ckbPencil4A.UseVisualStyleBackColor = false;
            this.ckbPencil4A.CheckedChanged += new System.EventHandler(this.ckbPencil4A_CheckedChanged);
            this.ckbPencil4A.MouseLeave += new System.EventHandler(this.ckbPencil4A_MouseLeave);
            this.ckbPencil4A.MouseHover += new System.EventHandler(this.ckbPencil4A_MouseHover);
            // 
            // dplyP4A
            // 
            resources.ApplyResources(this.dplyP4A, "dplyP4A");
            this.dplyP4A.Name = "dplyP4A";
            this.dplyP4A.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // btnChangeP4
            // 
            this.btnChangeP4.AltTag = "None";
            this.btnChangeP4.ButtonType = SelviVex.Widgets.ButtonType.RectLabel;
            resources.ApplyResources(this.btnChangeP4, "btnChangeP4");
            this.btnChangeP4.Name = "btnChangeP4";
            this.btnChangeP4.Tag = "4";
            this.btnChangeP4.VisualStyle = SelviVex.Widgets.ButtonStyle.FlatPressed2;
            this.btnChangeP4.Click += new System.EventHandler(this.btnChangePencil_Click);
            // 
            // lblPencil4Desc
            // 
            this.lblPencil4Desc.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblPencil4Desc, "lblPencil4Desc");
            this.lblPencil4Desc.ForeColor = System.Drawing.Color.Black;
            this.lblPencil4Desc.Name = "lblPencil4Desc";
            // 
            // ckbRow4
            // 
            this.ckbRow4.AutoEllipsis = true;
            this.ckbRow4.BackColor = System.Drawing.Color.Transparent;
            this.ckbRow4.BackColor2 = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ckbRow4, "ckbRow4");
            this.ckbRow4.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbRow4.ForeColor = System.Drawing.Color.Black;
            this.ckbRow4.Name = "ckbRow4";
            this.ckbRow4.Tag = "4";
            this.ckbRow4.UseVisualStyleBackColor = false;
            this.ckbRow4.CheckedChanged += new System.EventHandler(this.ckbRow_CheckedChanged);
            // 
            // ckbRow3
            // 
            this.ckbRow3.BackColor = System.Drawing.Color.Transparent;
            this.ckbRow3.BackColor2 = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ckbRow3, "ckbRow3");
            this.ckbRow3.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbRow3.ForeColor = System.Drawing.Color.Black;
            this.ckbRow3.Name = "ckbRow3";
            this.ckbRow3.Tag = "3";
            this.ckbRow3.UseVisualStyleBackColor = false;
            this.ckbRow3.CheckedChanged += new System.EventHandler(this.ckbRow_CheckedChanged);
            // 
            // ckbRow2
            // 
            this.ckbRow2.BackColor = System.Drawing.Color.Transparent;
            this.ckbRow2.BackColor2 = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ckbRow2, "ckbRow2");
            this.ckbRow2.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbRow2.ForeColor = System.Drawing.Color.Black;
            this.ckbRow2.Name = "ckbRow2";
            this.ckbRow2.Tag = "2";
            this.ckbRow2.UseVisualStyleBackColor = false;
            this.ckbRow2.CheckedChanged += new System.EventHandler(this.ckbRow_CheckedChanged);
            // 
            // ckbRow1
            // 
            this.ckbRow1.BackColor = System.Drawing.Color.Transparent;
            this.ckbRow1.BackColor2 = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ckbRow1, "ckbRow1");
            this.ckbRow1.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbRow1.ForeColor = System.Drawing.Color.Black;
            this.ckbRow1.Name = "ckbRow1";
            this.ckbRow1.Tag = "1";
            this.ckbRow1.UseVisualStyleBackColor = false;
            this.ckbRow1.CheckedChanged += new System.EventHandler(this.ckbRow_CheckedChanged);
            // 
            // tmrUpdateHistogramAvg
            // 
            this.tmrUpdateHistogramAvg.Interval = 1000;
            this.tmrUpdateHistogramAvg.Tick += new System.EventHandler(this.tmrUpdateHistogramAvg_Tick);
            // 
            // tmrUpdateFilteredTrend
            // 
            this.tmrUpdateFilteredTrend.Interval = 1000;
            this.tmrUpdateFilteredTrend.Tick += new System.EventHandler(this.tmrUpdateFilteredTrend_Tick);
            // 
            // dhSamplingFreq
            // 
            this.dhSamplingFreq.Tag = null;
            // 
            // tmrUpdateScaleHistograms
            // 
            this.tmrUpdateScaleHistograms.Interval = 5000;
            this.tmrUpdateScaleHistograms.Tick += new System.EventHandler(this.tmrUpdateScaleHistograms_Tick);
            // 
            // DataHandling
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnlCustomTrendings);
            this.Name = "DataHandling";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.CustomTrendings_Load);
            this.pnlCustomTrendings.ResumeLayout(false);
            this.pnlOptions.ResumeLayout(false);
            this.fpnlOptionsControls.ResumeLayout(false);
            this.customGroupBox2.ResumeLayout(false);
            this.customGroupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pnlChart.ResumeLayout(false);
            this.pnlChartControls.ResumeLayout(false);
            this.pnlAdvancedFiltering.ResumeLayout(false);
            this.pnlAdvancedFiltering.PerformLayout();
            this.customPanel1.ResumeLayout(false);
            this.pnlPencilSets.ResumeLayout(false);
            this.pnlPencil1.ResumeLayout(false);
            this.pnlPencil1.PerformLayout();
            this.fpnlPencil1.ResumeLayout(false);
            this.pnlPencil3.ResumeLayout(false);
            this.pnlPencil3.PerformLayout();
            this.fpnlPencil3.ResumeLayout(false);
            this.pnlPencil2.ResumeLayout(false);
            this.pnlPencil2.PerformLayout();
            this.fpnlPencil2.ResumeLayout(false);
            this.pnlPencil4.ResumeLayout(false);
            this.pnlPencil4.PerformLayout();
            this.fpnlPencil4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
