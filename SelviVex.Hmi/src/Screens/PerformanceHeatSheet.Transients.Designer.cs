using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CommonUtilities;
using Kernel.Message;
using SynapticEffect.Forms;
using ZedGraph;
using SelviVex.Data;
using SelviVex.Domain;
using SelviVex.Hmi.Compounds;
using SelviVex.Widgets;
using SelviVex.Diagnostics;
using SelviVex.LogPackage;
using SelviVex.Hmi.Client;


namespace SelviVex.Hmi.Screens
{
	public partial class PerformanceHeatSheet : BaseScreen, IView
	{
		#region InitializeComponent


		/// <summary>
		/// Ends the screen's setup by resuming layout and ending grid initialization. The two
		/// SetChildIndex calls leave pnlRoot frontmost, above gpbLogs; swapping them reverses the
		/// overlap.
		/// </summary>
		private void InitializeComponentPart6()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PerformanceHeatSheet));
            this.dplyTransientSinglePhasingTimer1.Tag = "TransientSinglePhasing,false,false";
            this.dplyTransientSinglePhasingTimer1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyTransientSinglePhasingTimer1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyTransientVTimer3
            // 
            this.dplyTransientVTimer3.DataSourcePath = "Edit.HeatSheet.Counters.TransientVTime3";
            this.dplyTransientVTimer3.Format = "0";
            resources.ApplyResources(this.dplyTransientVTimer3, "dplyTransientVTimer3");
            this.dplyTransientVTimer3.Name = "dplyTransientVTimer3";
            this.dplyTransientVTimer3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientVTimer3.Tag = "TransientV,false.false";
            this.dplyTransientVTimer3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyTransientVTimer3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyTransientVTimer2
            // 
            this.dplyTransientVTimer2.DataSourcePath = "Edit.HeatSheet.Counters.TransientVTime2";
            this.dplyTransientVTimer2.Format = "0";
            resources.ApplyResources(this.dplyTransientVTimer2, "dplyTransientVTimer2");
            this.dplyTransientVTimer2.Name = "dplyTransientVTimer2";
            this.dplyTransientVTimer2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientVTimer2.Tag = "TransientV,false.false";
            this.dplyTransientVTimer2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyTransientVTimer2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyTransientVTimer1
            // 
            this.dplyTransientVTimer1.DataSourcePath = "Edit.HeatSheet.Counters.TransientVTime1";
            this.dplyTransientVTimer1.Format = "0";
            resources.ApplyResources(this.dplyTransientVTimer1, "dplyTransientVTimer1");
            this.dplyTransientVTimer1.Name = "dplyTransientVTimer1";
            this.dplyTransientVTimer1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientVTimer1.Tag = "TransientV,false.false";
            this.dplyTransientVTimer1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyTransientVTimer1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyTransientITimer3
            // 
            this.dplyTransientITimer3.DataSourcePath = "Edit.HeatSheet.Counters.TransientITime3";
            this.dplyTransientITimer3.Format = "0";
            resources.ApplyResources(this.dplyTransientITimer3, "dplyTransientITimer3");
            this.dplyTransientITimer3.Name = "dplyTransientITimer3";
            this.dplyTransientITimer3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientITimer3.Tag = "TransientI,false,false";
            this.dplyTransientITimer3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyTransientITimer3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyTransientITimer2
            // 
            this.dplyTransientITimer2.DataSourcePath = "Edit.HeatSheet.Counters.TransientITime2";
            this.dplyTransientITimer2.Format = "0";
            resources.ApplyResources(this.dplyTransientITimer2, "dplyTransientITimer2");
            this.dplyTransientITimer2.Name = "dplyTransientITimer2";
            this.dplyTransientITimer2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientITimer2.Tag = "TransientI,false,false";
            this.dplyTransientITimer2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyTransientITimer2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyTransientITimer1
            // 
            this.dplyTransientITimer1.DataSourcePath = "Edit.HeatSheet.Counters.TransientITime1";
            this.dplyTransientITimer1.Format = "0";
            resources.ApplyResources(this.dplyTransientITimer1, "dplyTransientITimer1");
            this.dplyTransientITimer1.Name = "dplyTransientITimer1";
            this.dplyTransientITimer1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientITimer1.Tag = "TransientI,false,false";
            this.dplyTransientITimer1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyTransientITimer1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label15, "label15");
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Name = "label15";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // dplyTransientPriVCount
            // 
            this.dplyTransientPriVCount.DataSourcePath = "Edit.HeatSheet.Counters.TransientPrimaryVoltageCount";
            this.dplyTransientPriVCount.Format = "0";
            resources.ApplyResources(this.dplyTransientPriVCount, "dplyTransientPriVCount");
            this.dplyTransientPriVCount.Name = "dplyTransientPriVCount";
            this.dplyTransientPriVCount.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientPriVCount.Tag = "TransientPrimaryVoltage,false,false";
            this.dplyTransientPriVCount.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyTransientPriVCount.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // lblTransientPriV
            // 
            resources.ApplyResources(this.lblTransientPriV, "lblTransientPriV");
            this.lblTransientPriV.BackColor = System.Drawing.Color.Transparent;
            this.lblTransientPriV.ForeColor = System.Drawing.Color.Black;
            this.lblTransientPriV.Name = "lblTransientPriV";
            // 
            // dplyTransientSPCount3
            // 
            this.dplyTransientSPCount3.DataSourcePath = "Edit.HeatSheet.Counters.TransientSinglePhasingCount3";
            this.dplyTransientSPCount3.Format = "0";
            resources.ApplyResources(this.dplyTransientSPCount3, "dplyTransientSPCount3");
            this.dplyTransientSPCount3.Name = "dplyTransientSPCount3";
            this.dplyTransientSPCount3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientSPCount3.Tag = "TransientSinglePhasing,false,false";
            this.dplyTransientSPCount3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyTransientSPCount3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyTransientSPCount2
            // 
            this.dplyTransientSPCount2.DataSourcePath = "Edit.HeatSheet.Counters.TransientSinglePhasingCount2";
            this.dplyTransientSPCount2.Format = "0";
            resources.ApplyResources(this.dplyTransientSPCount2, "dplyTransientSPCount2");
            this.dplyTransientSPCount2.Name = "dplyTransientSPCount2";
            this.dplyTransientSPCount2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientSPCount2.Tag = "TransientSinglePhasing,false,false";
            this.dplyTransientSPCount2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyTransientSPCount2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyTransientSPCount1
            // 
            this.dplyTransientSPCount1.DataSourcePath = "Edit.HeatSheet.Counters.TransientSinglePhasingCount1";
            this.dplyTransientSPCount1.Format = "0";
            resources.ApplyResources(this.dplyTransientSPCount1, "dplyTransientSPCount1");
            this.dplyTransientSPCount1.Name = "dplyTransientSPCount1";
            this.dplyTransientSPCount1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientSPCount1.Tag = "TransientSinglePhasing,false,false";
            this.dplyTransientSPCount1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyTransientSPCount1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // lblTransientSP
            // 
            resources.ApplyResources(this.lblTransientSP, "lblTransientSP");
            this.lblTransientSP.BackColor = System.Drawing.Color.Transparent;
            this.lblTransientSP.ForeColor = System.Drawing.Color.Black;
            this.lblTransientSP.Name = "lblTransientSP";
            // 
            // dplyTransientVCount3
            // 
            this.dplyTransientVCount3.DataSourcePath = "Edit.HeatSheet.Counters.TransientVCount3";
            this.dplyTransientVCount3.Format = "0";
            resources.ApplyResources(this.dplyTransientVCount3, "dplyTransientVCount3");
            this.dplyTransientVCount3.Name = "dplyTransientVCount3";
            this.dplyTransientVCount3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientVCount3.Tag = "TransientV,false.false";
            this.dplyTransientVCount3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyTransientVCount3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyTransientVCount2
            // 
            this.dplyTransientVCount2.DataSourcePath = "Edit.HeatSheet.Counters.TransientVCount2";
            this.dplyTransientVCount2.Format = "0";
            resources.ApplyResources(this.dplyTransientVCount2, "dplyTransientVCount2");
            this.dplyTransientVCount2.Name = "dplyTransientVCount2";
            this.dplyTransientVCount2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientVCount2.Tag = "TransientV,false.false";
            this.dplyTransientVCount2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyTransientVCount2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyTransientVCount1
            // 
            this.dplyTransientVCount1.DataSourcePath = "Edit.HeatSheet.Counters.TransientVCount1";
            this.dplyTransientVCount1.Format = "0";
            resources.ApplyResources(this.dplyTransientVCount1, "dplyTransientVCount1");
            this.dplyTransientVCount1.Name = "dplyTransientVCount1";
            this.dplyTransientVCount1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientVCount1.Tag = "TransientV,false.false";
            this.dplyTransientVCount1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyTransientVCount1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // lblTransientV
            // 
            resources.ApplyResources(this.lblTransientV, "lblTransientV");
            this.lblTransientV.BackColor = System.Drawing.Color.Transparent;
            this.lblTransientV.ForeColor = System.Drawing.Color.Black;
            this.lblTransientV.Name = "lblTransientV";
            // 
            // dplyTransientICount3
            // 
            this.dplyTransientICount3.DataSourcePath = "Edit.HeatSheet.Counters.TransientICount3";
            this.dplyTransientICount3.Format = "0";
            resources.ApplyResources(this.dplyTransientICount3, "dplyTransientICount3");
            this.dplyTransientICount3.Name = "dplyTransientICount3";
            this.dplyTransientICount3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientICount3.Tag = "TransientI,false,false";
            this.dplyTransientICount3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyTransientICount3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyTransientICount2
            // 
            this.dplyTransientICount2.DataSourcePath = "Edit.HeatSheet.Counters.TransientICount2";
            this.dplyTransientICount2.Format = "0";
            resources.ApplyResources(this.dplyTransientICount2, "dplyTransientICount2");
            this.dplyTransientICount2.Name = "dplyTransientICount2";
            this.dplyTransientICount2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientICount2.Tag = "TransientI,false,false";
            this.dplyTransientICount2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyTransientICount2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // dplyTransientICount1
            // 
            this.dplyTransientICount1.DataSourcePath = "Edit.HeatSheet.Counters.TransientICount1";
            this.dplyTransientICount1.Format = "0";
            resources.ApplyResources(this.dplyTransientICount1, "dplyTransientICount1");
            this.dplyTransientICount1.Name = "dplyTransientICount1";
            this.dplyTransientICount1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientICount1.Tag = "TransientI,false,false";
            this.dplyTransientICount1.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyTransientICount1.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            // 
            // lblTransientI
            // 
            resources.ApplyResources(this.lblTransientI, "lblTransientI");
            this.lblTransientI.BackColor = System.Drawing.Color.Transparent;
            this.lblTransientI.ForeColor = System.Drawing.Color.Black;
            this.lblTransientI.Name = "lblTransientI";
            // 
            // gpbHeatSheet
            // 
            this.gpbHeatSheet.Controls.Add(this.heatSheetBrowser);
            this.gpbHeatSheet.Controls.Add(this.btnFullScreen);
            this.gpbHeatSheet.Controls.Add(this.tabControlHeatSheet);
            this.gpbHeatSheet.Controls.Add(this.wscHeatSheet);
            this.gpbHeatSheet.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.gpbHeatSheet, "gpbHeatSheet");
            this.gpbHeatSheet.Name = "gpbHeatSheet";
            // 
            // heatSheetBrowser
            // 
            resources.ApplyResources(this.heatSheetBrowser, "heatSheetBrowser");
            this.heatSheetBrowser.BackColor = System.Drawing.Color.WhiteSmoke;
            this.heatSheetBrowser.Cursor = System.Windows.Forms.Cursors.Default;
            this.heatSheetBrowser.LinkToButtonText = "";
            this.heatSheetBrowser.Name = "heatSheetBrowser";
            this.heatSheetBrowser.PowerCurvesScreen = null;
            this.heatSheetBrowser.SelectedSubReportIndex = -1;
            this.heatSheetBrowser.ShowLinkToButton = true;
            this.heatSheetBrowser.ShowOpenFileButton = true;
            this.heatSheetBrowser.ShowSourceImpedance = true;
            this.heatSheetBrowser.ShowSubReportFilter = true;
            this.heatSheetBrowser.ShowTimelineButton = true;
            this.heatSheetBrowser.HeatSheetLoaded += new SelviVex.Hmi.Compounds.HeatSheetBrowser.HeatSheetLoadedHandler(this.heatSheetBrowser_HeatSheetLoaded);
            this.heatSheetBrowser.MessageEvent += new MessageEventHandler(this.heatSheetBrowser_MessageEvent);
            // 
            // btnFullScreen
            // 
            resources.ApplyResources(this.btnFullScreen, "btnFullScreen");
            this.btnFullScreen.BackColor1 = System.Drawing.Color.LightBlue;
            this.btnFullScreen.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.btnFullScreen.Direction = SelviVex.Widgets.ArrowButtonDirection.Up;
            this.btnFullScreen.Name = "btnFullScreen";
            this.btnFullScreen.Click += new System.EventHandler(this.btnFullScreen_Click);
            // 
            // wscHeatSheet
            // 
            resources.ApplyResources(this.wscHeatSheet, "wscHeatSheet");
            this.wscHeatSheet.BackColor = System.Drawing.Color.Transparent;
            this.wscHeatSheet.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.wscHeatSheet.Name = "wscHeatSheet";
            this.wscHeatSheet.UseWaitCursor = true;
            // 
            // pnlRoot
            // 
            this.pnlRoot.Controls.Add(this.gpbHeatSheet);
            this.pnlRoot.Controls.Add(this.gpbHeatsTrends);
            this.pnlRoot.Controls.Add(this.btnPrintOnlySummary);
            resources.ApplyResources(this.pnlRoot, "pnlRoot");
            this.pnlRoot.Name = "pnlRoot";
            // 
            // dataHolderTransientsAnalysis
            // 
            this.dataHolderTransientsAnalysis.DataSourcePath = "ElectricalSystem.Transient.EnableAnalysis";
            this.dataHolderTransientsAnalysis.Tag = null;
            this.dataHolderTransientsAnalysis.ValueChanged += new System.EventHandler(this.dataHolderTransientAnalysis_ValueChanged);
            // 
            // printTransientsDoc
            // 
            this.printTransientsDoc.DocumentName = "Heat Transients Report";
            this.printTransientsDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printTransientsDoc_PrintPage);
            // 
            // printStatistics
            // 
            this.printStatistics.DocumentName = "Heat Statistics Report";
            this.printStatistics.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printStatisticsDoc_PrintPage);
            // 
            // dataHolderFurnaceTapChanger
            // 
            this.dataHolderFurnaceTapChanger.DataSourcePath = "GeneralSettings.Facility.FurnaceTapChanger";
            this.dataHolderFurnaceTapChanger.Tag = null;
            this.dataHolderFurnaceTapChanger.Value = 0;
            this.dataHolderFurnaceTapChanger.ValueChanged += new System.EventHandler(this.dataHolderFurnaceTapChanger_ValueChanged);
            // 
            // dataHolderTweenShell
            // 
            this.dataHolderTweenShell.DataSourcePath = "FurnaceType.TwinShell";
            this.dataHolderTweenShell.Tag = null;
            this.dataHolderTweenShell.Value = 0;
            this.dataHolderTweenShell.ValueChanged += new System.EventHandler(this.dataHolderTweenShell_ValueChanged);
            // 
            // dataHolderWeb
            // 
            this.dataHolderWeb.DataSourcePath = "Alarms.WebAvailable";
            this.dataHolderWeb.Tag = null;
            this.dataHolderWeb.ValueChanged += new System.EventHandler(this.dataHolderWeb_ValueChanged);
            // 
            // dataHolderVibration
            // 
            this.dataHolderVibration.DataSourcePath = "AlarmsLimits.Special.Vibration.Active";
            this.dataHolderVibration.Tag = null;
            this.dataHolderVibration.ValueChanged += new System.EventHandler(this.dataHolderVibration_ValueChanged);
            // 
            // PerformanceHeatSheet
            // 
            this.AccessLevel = SelviVex.Hmi.ScreenAccessLevel.Operation;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlRoot);
            this.Controls.Add(this.gpbLogs);
            this.Name = "PerformanceHeatSheet";
            this.RoutedKeyDown += new System.Windows.Forms.KeyEventHandler(this.PowerCurves_RoutedKeyDown);
            this.Load += new System.EventHandler(this.PerformanceHeatSheet_Load);
            this.Controls.SetChildIndex(this.gpbLogs, 0);
            this.Controls.SetChildIndex(this.pnlRoot, 0);
            this.gpbPhysical.ResumeLayout(false);
            this.gpbPhysical.PerformLayout();
            this.pnlCharges.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.gpbLogs.ResumeLayout(false);
            this.gpbLogs.PerformLayout();
            this.gpbElectrical.ResumeLayout(false);
            this.gpbElectrical.PerformLayout();
            this.gpbRegulation.ResumeLayout(false);
            this.gpbRegulation.PerformLayout();
            this.gpbCounters.ResumeLayout(false);
            this.gpbCounters.PerformLayout();
            this.gpbGeneral.ResumeLayout(false);
            this.gpbGeneral.PerformLayout();
            this.gpbChemical.ResumeLayout(false);
            this.gpbChemical.PerformLayout();
            this.gpbHeatsTrends.ResumeLayout(false);
            this.tabControlHeatSheet.ResumeLayout(false);
            this.tabPageOperation.ResumeLayout(false);
            this.tabPageRegulation.ResumeLayout(false);
            this.gpbProfiles.ResumeLayout(false);
            this.gpbProfiles.PerformLayout();
            this.tabPageStatistics.ResumeLayout(false);
            this.gpbStatistics.ResumeLayout(false);
            this.pnlStatisticsRoot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStatistics)).EndInit();
            this.pnlStatisticsTop.ResumeLayout(false);
            this.tabPageEvents.ResumeLayout(false);
            this.gpbEvents.ResumeLayout(false);
            this.pnlEventsRoot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEvents)).EndInit();
            this.pnlEventsTop.ResumeLayout(false);
            this.tabPageTransientsAnalysis.ResumeLayout(false);
            this.tabTransients.ResumeLayout(false);
            this.gpbTransients.ResumeLayout(false);
            this.gpbTransients.PerformLayout();
            this.pnlTransientsHC.ResumeLayout(false);
            this.gpbHeatSheet.ResumeLayout(false);
            this.pnlRoot.ResumeLayout(false);
            this.ResumeLayout(false);

		}


		#endregion
	}
}
