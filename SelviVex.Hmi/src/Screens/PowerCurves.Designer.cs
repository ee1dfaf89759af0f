using Kernel.Message;
using SelviVex.Hmi.Compounds;
namespace SelviVex.Hmi.Screens
{
    partial class PowerCurves
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null; 

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerCurves));
            SelviVex.Hmi.Client.SerieCollection serieCollection1 = new SelviVex.Hmi.Client.SerieCollection();
            SelviVex.Hmi.Client.SerieCollection serieCollection2 = new SelviVex.Hmi.Client.SerieCollection();
            SelviVex.Hmi.Client.SerieCollection serieCollection3 = new SelviVex.Hmi.Client.SerieCollection();
            SelviVex.Hmi.Client.SerieCollection serieCollection4 = new SelviVex.Hmi.Client.SerieCollection();
            this.gpbMain = new SelviVex.Widgets.CustomGroupBox();
            this.pnlPowerCurves = new System.Windows.Forms.Panel();
            this.masterPanel = new System.Windows.Forms.TableLayoutPanel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.heatSheetBrowser = new HeatSheetBrowser();
            this.pnlFloatingOptions = new System.Windows.Forms.Panel();
            this.pnlMainOptions = new System.Windows.Forms.Panel();
            this.pnlOptions = new SelviVex.Hmi.Compounds.PowerCurvesOptionsPanel();
            this.lblOptions = new SelviVex.Widgets.CustomLabel();
            this.pnlButtom = new System.Windows.Forms.Panel();
            this.pnlCursorValues = new SelviVex.Hmi.Compounds.PowerCurvesCursorValuesPanel();
            this.navControl = new SelviVex.Hmi.Compounds.ChartsNavigationControl();
            this.chartControl1 = new SelviVex.Hmi.Compounds.PowerCurveChartControl();
            this.chartControl2 = new SelviVex.Hmi.Compounds.PowerCurveChartControl();
            this.chartControl3 = new SelviVex.Hmi.Compounds.PowerCurveChartControl();
            this.chartControl4 = new SelviVex.Hmi.Compounds.PowerCurveChartControl();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.dhActualFurnaceTap = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dhActualSubstationTap = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dhActualReactorTap = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dhElectricalSystem = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dhRegMode = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dhSetpointActual = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.gpbMain.SuspendLayout();
            this.pnlPowerCurves.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlFloatingOptions.SuspendLayout();
            this.pnlMainOptions.SuspendLayout();
            this.pnlButtom.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbMain
            // 
            resources.ApplyResources(this.gpbMain, "gpbMain");
            this.gpbMain.Controls.Add(this.pnlPowerCurves);
            this.gpbMain.Controls.Add(this.pnlButtom);
            this.gpbMain.Name = "gpbMain";
            // 
            // pnlPowerCurves
            // 
            resources.ApplyResources(this.pnlPowerCurves, "pnlPowerCurves");
            this.pnlPowerCurves.Controls.Add(this.masterPanel);
            this.pnlPowerCurves.Controls.Add(this.pnlTop);
            this.pnlPowerCurves.Controls.Add(this.pnlFloatingOptions);
            this.pnlPowerCurves.Name = "pnlPowerCurves";
            // 
            // masterPanel
            // 
            resources.ApplyResources(this.masterPanel, "masterPanel");
            this.masterPanel.Name = "masterPanel";
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.heatSheetBrowser);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            // 
            // heatSheetBrowser
            // 
            this.heatSheetBrowser.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.heatSheetBrowser, "heatSheetBrowser");
            this.heatSheetBrowser.Name = "heatSheetBrowser";
            this.heatSheetBrowser.SelectedSubReportIndex = -1;
            this.heatSheetBrowser.ShowOpenFileButton = false;
            this.heatSheetBrowser.ShowSubReportFilter = true;
            this.heatSheetBrowser.ShowTimelineButton = true;
            this.heatSheetBrowser.HeatSheetLoaded += new SelviVex.Hmi.Compounds.HeatSheetBrowser.HeatSheetLoadedHandler(this.heatSheetBrowser_HeatSheetLoaded);
            this.heatSheetBrowser.MessageEvent += new SelviVex.Hmi.MessageEventHandler(this.heatSheetBrowser_MessageEvent);
            this.heatSheetBrowser.SubReportSelected += new System.EventHandler(this.heatSheetBrowser_SubReportSelected);
            // 
            // pnlFloatingOptions
            // 
            this.pnlFloatingOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFloatingOptions.Controls.Add(this.pnlMainOptions);
            this.pnlFloatingOptions.Controls.Add(this.lblOptions);
            resources.ApplyResources(this.pnlFloatingOptions, "pnlFloatingOptions");
            this.pnlFloatingOptions.Name = "pnlFloatingOptions";
            this.pnlFloatingOptions.Tag = "true";
            // 
            // pnlMainOptions
            // 
            resources.ApplyResources(this.pnlMainOptions, "pnlMainOptions");
            this.pnlMainOptions.Controls.Add(this.pnlOptions);
            this.pnlMainOptions.Name = "pnlMainOptions";
            // 
            // pnlOptions
            // 
            resources.ApplyResources(this.pnlOptions, "pnlOptions");
            this.pnlOptions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.PreferenceSaved += new SelviVex.Hmi.Compounds.PowerCurvesOptionsPanel.PowerCurvePreferencesHandler(this.pnlOptions_PreferenceSaved);
            this.pnlOptions.PreferenceApply += new SelviVex.Hmi.Compounds.PowerCurvesOptionsPanel.PowerCurvePreferencesHandler(this.pnlOptions_PreferenceApply);
            this.pnlOptions.PreferenceRestored += new SelviVex.Hmi.Compounds.PowerCurvesOptionsPanel.PowerCurvePreferencesHandler(this.pnlOptions_PreferenceRestored);
            this.pnlOptions.PreferenceViewChanged += new SelviVex.Hmi.Compounds.PowerCurvesOptionsPanel.PowerCurvePreferencesHandler(this.pnlOptions_PreferenceViewChanged);
            // 
            // lblOptions
            // 
            this.lblOptions.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblOptions.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblOptions, "lblOptions");
            this.lblOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.toolTip.SetToolTip(this.lblOptions, resources.GetString("lblOptions.ToolTip"));
            this.lblOptions.Click += new System.EventHandler(this.lblOptions_Click);
            // 
            // pnlButtom
            // 
            resources.ApplyResources(this.pnlButtom, "pnlButtom");
            this.pnlButtom.Controls.Add(this.pnlCursorValues);
            this.pnlButtom.Controls.Add(this.navControl);
            this.pnlButtom.Name = "pnlButtom";
            // 
            // pnlCursorValues
            // 
            resources.ApplyResources(this.pnlCursorValues, "pnlCursorValues");
            this.pnlCursorValues.Name = "pnlCursorValues";
            // 
            // navControl
            // 
            resources.ApplyResources(this.navControl, "navControl");
            this.navControl.BackColor = System.Drawing.Color.Transparent;
            this.navControl.Name = "navControl";
            this.navControl.OnScreen = "1";
            this.navControl.ChartViewChanged += new System.EventHandler(this.navControl_ChartViewChanged);
            // 
            // chartControl1
            // 
            this.chartControl1.ChartConstrolsVisible = false;
            resources.ApplyResources(this.chartControl1, "chartControl1");
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.SelectedTaps = null;
            this.chartControl1.SerieCollection = serieCollection1;
            // 
            // chartControl2
            // 
            this.chartControl2.ChartConstrolsVisible = false;
            resources.ApplyResources(this.chartControl2, "chartControl2");
            this.chartControl2.Name = "chartControl2";
            this.chartControl2.SelectedTaps = null;
            this.chartControl2.SerieCollection = serieCollection2;
            // 
            // chartControl3
            // 
            this.chartControl3.ChartConstrolsVisible = false;
            resources.ApplyResources(this.chartControl3, "chartControl3");
            this.chartControl3.Name = "chartControl3";
            this.chartControl3.SelectedTaps = null;
            this.chartControl3.SerieCollection = serieCollection3;
            // 
            // chartControl4
            // 
            this.chartControl4.ChartConstrolsVisible = false;
            resources.ApplyResources(this.chartControl4, "chartControl4");
            this.chartControl4.Name = "chartControl4";
            this.chartControl4.SelectedTaps = null;
            this.chartControl4.SerieCollection = serieCollection4;
            // 
            // dhActualFurnaceTap
            // 
            this.dhActualFurnaceTap.DataSourcePath = "TapStatus.FurnaceTapActual";
            this.dhActualFurnaceTap.ValueChanged += new System.EventHandler(this.dhActualTap_ValueChanged);
            // 
            // dhActualSubstationTap
            // 
            this.dhActualSubstationTap.DataSourcePath = "TapStatus.SubstationTapActual";
            this.dhActualSubstationTap.ValueChanged += new System.EventHandler(this.dhActualTap_ValueChanged);
            // 
            // dhActualReactorTap
            // 
            this.dhActualReactorTap.DataSourcePath = "TapStatus.ReactorTapActual";
            this.dhActualReactorTap.ValueChanged += new System.EventHandler(this.dhActualTap_ValueChanged);
            // 
            // dhElectricalSystem
            // 
            this.dhElectricalSystem.DataSourcePath = "ElectricalSystem";
            this.dhElectricalSystem.ValueChanged += new System.EventHandler(this.dhElectricalSystem_ValueChanged);
            // 
            // dhRegMode
            // 
            this.dhRegMode.DataSourcePath = "RegStatus.RegulationMode";
            this.dhRegMode.ValueChanged += new System.EventHandler(this.dhRegMode_ValueChanged);
            // 
            // dhSetpointActual
            // 
            this.dhSetpointActual.DataSourcePath = "RegStatus.SetpointActual";
            this.dhSetpointActual.ValueChanged += new System.EventHandler(this.dhSetpointActual_ValueChanged);
            // 
            // PowerCurves
            // 
            this.AccessLevel = SelviVex.Hmi.ScreenAccessLevel.Operation;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gpbMain);
            this.Name = "PowerCurves";
            this.RoutedKeyDown += new System.Windows.Forms.KeyEventHandler(this.PowerCurves_RoutedKeyDown);
            this.Controls.SetChildIndex(this.gpbMain, 0);
            this.gpbMain.ResumeLayout(false);
            this.pnlPowerCurves.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlFloatingOptions.ResumeLayout(false);
            this.pnlMainOptions.ResumeLayout(false);
            this.pnlButtom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SelviVex.Widgets.CustomGroupBox gpbMain;
        private System.Windows.Forms.Panel pnlFloatingOptions;
        private SelviVex.Widgets.CustomLabel lblOptions;
        private System.Windows.Forms.Panel pnlMainOptions;
        private PowerCurvesOptionsPanel pnlOptions;
        private System.Windows.Forms.ToolTip toolTip;
        private SelviVex.Widgets.Data.DataHolder dhActualFurnaceTap;
        private SelviVex.Widgets.Data.DataHolder dhActualSubstationTap;
        private SelviVex.Widgets.Data.DataHolder dhActualReactorTap;
        private PowerCurveChartControl chartControl1;
        private PowerCurveChartControl chartControl2;
        private PowerCurveChartControl chartControl3;
        private PowerCurveChartControl chartControl4;
        private SelviVex.Widgets.Data.DataHolder dhElectricalSystem;
        private System.Windows.Forms.TableLayoutPanel masterPanel;
        private System.Windows.Forms.Panel pnlPowerCurves;
        private HeatSheetBrowser heatSheetBrowser;
        private System.Windows.Forms.Panel pnlButtom;
        private System.Windows.Forms.Panel pnlTop;
        private ChartsNavigationControl navControl;
        private PowerCurvesCursorValuesPanel pnlCursorValues;
        private SelviVex.Widgets.Data.DataHolder dhRegMode;
        private SelviVex.Widgets.Data.DataHolder dhSetpointActual;



    }
}
