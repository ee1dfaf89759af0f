using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SelviVex.Data;
using SelviVex.Diagnostics;
using SelviVex.Domain;
using NCalc;
using Syncfusion.Windows.Forms.Grid;
using Kernel.Message;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Screens
{
	public partial class PerformanceHeatSheet : BaseScreen, IView
	{
        #region InitializeComponent
        /// <summary>
        /// Layout, text and positions come from the resource file through ApplyResources; colors,
        /// number formats, tags, data paths and event wiring are set here in code.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PerformanceHeatSheet));
            resources.ApplyResources(this.label21, "label21");
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Name = "label21";
            resources.ApplyResources(this.lblUtilization, "lblUtilization");
            this.lblUtilization.BackColor = System.Drawing.Color.Transparent;
            this.lblUtilization.ForeColor = System.Drawing.Color.Black;
            this.lblUtilization.Name = "lblUtilization";
            resources.ApplyResources(this.lblTurnaround, "lblTurnaround");
            this.lblTurnaround.BackColor = System.Drawing.Color.Transparent;
            this.lblTurnaround.ForeColor = System.Drawing.Color.Black;
            this.lblTurnaround.Name = "lblTurnaround";
            resources.ApplyResources(this.lblPowerOff, "lblPowerOff");
            this.lblPowerOff.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerOff.ForeColor = System.Drawing.Color.Black;
            this.lblPowerOff.Name = "lblPowerOff";
            resources.ApplyResources(this.lblPowerOn, "lblPowerOn");
            this.lblPowerOn.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerOn.ForeColor = System.Drawing.Color.Black;
            this.lblPowerOn.Name = "lblPowerOn";
            resources.ApplyResources(this.lblTapToTap, "lblTapToTap");
            this.lblTapToTap.BackColor = System.Drawing.Color.Transparent;
            this.lblTapToTap.ForeColor = System.Drawing.Color.Black;
            this.lblTapToTap.Name = "lblTapToTap";
            resources.ApplyResources(this.pnlLocationUtilization, "pnlLocationUtilization");
            this.pnlLocationUtilization.Name = "pnlLocationUtilization";
            resources.ApplyResources(this.lblEndTime, "lblEndTime");
            this.lblEndTime.BackColor = System.Drawing.Color.Transparent;
            this.lblEndTime.ForeColor = System.Drawing.Color.Black;
            this.lblEndTime.Name = "lblEndTime";
            resources.ApplyResources(this.lblTimeStamp, "lblTimeStamp");
            this.lblTimeStamp.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeStamp.ForeColor = System.Drawing.Color.Black;
            this.lblTimeStamp.Name = "lblTimeStamp";
            resources.ApplyResources(this.btnPrintOnlySummary, "btnPrintOnlySummary");
            this.btnPrintOnlySummary.Name = "btnPrintOnlySummary";
            this.btnPrintOnlySummary.VisualStyle = SelviVex.Widgets.ButtonStyle.Green;
            this.printHeatSheetDoc.DocumentName = "Heat Report";
            this.printHeatSheetDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printHeatSheetDoc_PrintPage);
            this.dataHolderSubstChanger.DataSourcePath = "GeneralSettings.Facility.SubstationTapChanger";
            this.dataHolderSubstChanger.Tag = null;
            this.dataHolderSubstChanger.Value = 0;
            this.dataHolderSubstChanger.ValueChanged += new System.EventHandler(this.dataHolderSubstChanger_ValueChanged);
            this.dataHolderReactorChanger.DataSourcePath = "GeneralSettings.Facility.ReactorTapChanger";
            this.dataHolderReactorChanger.Tag = null;
            this.dataHolderReactorChanger.Value = 0;
            this.dataHolderReactorChanger.ValueChanged += new System.EventHandler(this.dataHolderReactorChanger_ValueChanged);
            this.printDetailsDoc.DocumentName = "HeatSheetDetails";
            this.printDetailsDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDetailsDoc_PrintPage);
            this.dataHolderMaxNumOfCharges.DataSourcePath = "GeneralSettings.System.MaxNumOfCharges";
            this.dataHolderMaxNumOfCharges.Tag = null;
            this.dataHolderMaxNumOfCharges.Value = 0;
            this.dataHolderMaxNumOfCharges.ValueChanged += new System.EventHandler(this.dataHolderMaxNumOfCharges_ValueChanged);
            //
            // gpbChemical
            //
            this.gpbChemical.Controls.Add(this.dplyTotalGas);
            this.gpbChemical.Controls.Add(this.lblTotalGas);
            this.gpbChemical.Controls.Add(this.dplyLanceGas);
            this.gpbChemical.Controls.Add(this.lblLanceGas);
            this.gpbChemical.Controls.Add(this.dplyTotalO2);
            this.gpbChemical.Controls.Add(this.lblTotalO2);
            this.gpbChemical.Controls.Add(this.dplyDolomiticLime);
            this.gpbChemical.Controls.Add(this.lblDolomiticLime);
            this.gpbChemical.Controls.Add(this.dplyLime);
            this.gpbChemical.Controls.Add(this.lblLime);
            this.gpbChemical.Controls.Add(this.dplyBurnerO2);
            this.gpbChemical.Controls.Add(this.lblBurnerO2);
            this.gpbChemical.Controls.Add(this.dplyInjectionCarbon);
            this.gpbChemical.Controls.Add(this.dplyChargeCarbon);
            this.gpbChemical.Controls.Add(this.lblInjectionCarbon);
            this.gpbChemical.Controls.Add(this.lblChargeCarbon);
            this.gpbChemical.Controls.Add(this.dplyLanceO2);
            this.gpbChemical.Controls.Add(this.dplyBurnerGas);
            this.gpbChemical.Controls.Add(this.lblLanceO2);
            this.gpbChemical.Controls.Add(this.lblBurnerGas);
            resources.ApplyResources(this.gpbChemical, "gpbChemical");
            this.gpbChemical.Name = "gpbChemical";
            this.gpbChemical.TitleHeight = 25;
            //
            // dplyTotalGas
            //
            this.dplyTotalGas.Format = "0.0##";
            resources.ApplyResources(this.dplyTotalGas, "dplyTotalGas");
            this.dplyTotalGas.Name = "dplyTotalGas";
            this.dplyTotalGas.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTotalGas.Tag = "TotalGas,false,false";
            //
            // lblTotalGas
            //
            resources.ApplyResources(this.lblTotalGas, "lblTotalGas");
            this.lblTotalGas.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalGas.ForeColor = System.Drawing.Color.Black;
            this.lblTotalGas.Name = "lblTotalGas";
            //
            // dplyLanceGas
            //
            this.dplyLanceGas.Format = "0.0##";
            resources.ApplyResources(this.dplyLanceGas, "dplyLanceGas");
            this.dplyLanceGas.Name = "dplyLanceGas";
            this.dplyLanceGas.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyLanceGas.Tag = "LanceGas,false,false";
            //
            // lblLanceGas
            //
            resources.ApplyResources(this.lblLanceGas, "lblLanceGas");
            this.lblLanceGas.BackColor = System.Drawing.Color.Transparent;
            this.lblLanceGas.ForeColor = System.Drawing.Color.Black;
            this.lblLanceGas.Name = "lblLanceGas";
            //
            // dplyTotalO2
            //
            this.dplyTotalO2.Format = "0.0##";
            resources.ApplyResources(this.dplyTotalO2, "dplyTotalO2");
            this.dplyTotalO2.Name = "dplyTotalO2";
            this.dplyTotalO2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTotalO2.Tag = "TotalO2,false,false";
            //
            // lblTotalO2
            //
            resources.ApplyResources(this.lblTotalO2, "lblTotalO2");
            this.lblTotalO2.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalO2.ForeColor = System.Drawing.Color.Black;
            this.lblTotalO2.Name = "lblTotalO2";
            //
            // dplyDolomiticLime
            //
            resources.ApplyResources(this.dplyDolomiticLime, "dplyDolomiticLime");
            this.dplyDolomiticLime.Name = "dplyDolomiticLime";
            this.dplyDolomiticLime.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyDolomiticLime.Tag = "DolomiticLime,false,false";
            this.dplyDolomiticLime.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyDolomiticLime.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyDolomiticLime.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            //
            // lblDolomiticLime
            //
            resources.ApplyResources(this.lblDolomiticLime, "lblDolomiticLime");
            this.lblDolomiticLime.BackColor = System.Drawing.Color.Transparent;
            this.lblDolomiticLime.ForeColor = System.Drawing.Color.Black;
            this.lblDolomiticLime.Name = "lblDolomiticLime";
            //
            // dplyLime
            //
            resources.ApplyResources(this.dplyLime, "dplyLime");
            this.dplyLime.Name = "dplyLime";
            this.dplyLime.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyLime.Tag = "Lime,false,false";
            this.dplyLime.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyLime.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyLime.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            //
            // lblLime
            //
            resources.ApplyResources(this.lblLime, "lblLime");
            this.lblLime.BackColor = System.Drawing.Color.Transparent;
            this.lblLime.ForeColor = System.Drawing.Color.Black;
            this.lblLime.Name = "lblLime";
            //
            // dplyBurnerO2
            //
            this.dplyBurnerO2.Format = "0.0##";
            resources.ApplyResources(this.dplyBurnerO2, "dplyBurnerO2");
            this.dplyBurnerO2.Name = "dplyBurnerO2";
            this.dplyBurnerO2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyBurnerO2.Tag = "BurnerO2,false,false";
            this.dplyBurnerO2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyBurnerO2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyBurnerO2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            //
            // lblBurnerO2
            //
            resources.ApplyResources(this.lblBurnerO2, "lblBurnerO2");
            this.lblBurnerO2.BackColor = System.Drawing.Color.Transparent;
            this.lblBurnerO2.ForeColor = System.Drawing.Color.Black;
            this.lblBurnerO2.Name = "lblBurnerO2";
            //
            // dplyInjectionCarbon
            //
            this.dplyInjectionCarbon.Format = "0.0##";
            resources.ApplyResources(this.dplyInjectionCarbon, "dplyInjectionCarbon");
            this.dplyInjectionCarbon.Name = "dplyInjectionCarbon";
            this.dplyInjectionCarbon.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyInjectionCarbon.Tag = "InjectionCarbon,false,false";
            this.dplyInjectionCarbon.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyInjectionCarbon.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyInjectionCarbon.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            //
            // dplyChargeCarbon
            //
            this.dplyChargeCarbon.Format = "0.0##";
            resources.ApplyResources(this.dplyChargeCarbon, "dplyChargeCarbon");
            this.dplyChargeCarbon.Name = "dplyChargeCarbon";
            this.dplyChargeCarbon.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyChargeCarbon.Tag = "ChargeCarbon,false,false";
            this.dplyChargeCarbon.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyChargeCarbon.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyChargeCarbon.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            //
            // lblInjectionCarbon
            //
            resources.ApplyResources(this.lblInjectionCarbon, "lblInjectionCarbon");
            this.lblInjectionCarbon.BackColor = System.Drawing.Color.Transparent;
            this.lblInjectionCarbon.ForeColor = System.Drawing.Color.Black;
            this.lblInjectionCarbon.Name = "lblInjectionCarbon";
            //
            // lblChargeCarbon
            //
            resources.ApplyResources(this.lblChargeCarbon, "lblChargeCarbon");
            this.lblChargeCarbon.BackColor = System.Drawing.Color.Transparent;
            this.lblChargeCarbon.ForeColor = System.Drawing.Color.Black;
            this.lblChargeCarbon.Name = "lblChargeCarbon";
            //
            // dplyLanceO2
            //
            this.dplyLanceO2.Format = "0.0##";
            resources.ApplyResources(this.dplyLanceO2, "dplyLanceO2");
            this.dplyLanceO2.Name = "dplyLanceO2";
            this.dplyLanceO2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyLanceO2.Tag = "LanceO2,false,false";
            this.dplyLanceO2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyLanceO2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyLanceO2.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            //
            // dplyBurnerGas
            //
            this.dplyBurnerGas.Format = "0.0##";
            resources.ApplyResources(this.dplyBurnerGas, "dplyBurnerGas");
            this.dplyBurnerGas.Name = "dplyBurnerGas";
            this.dplyBurnerGas.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyBurnerGas.Tag = "BurnerGas,false,false";
            this.dplyBurnerGas.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyBurnerGas.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            this.dplyBurnerGas.MouseEnter += new System.EventHandler(this.dplyDisplay_MouseEnter);
            //
            // lblLanceO2
            //
            resources.ApplyResources(this.lblLanceO2, "lblLanceO2");
            this.lblLanceO2.BackColor = System.Drawing.Color.Transparent;
            this.lblLanceO2.ForeColor = System.Drawing.Color.Black;
            this.lblLanceO2.Name = "lblLanceO2";
            //
            // lblBurnerGas
            //
            resources.ApplyResources(this.lblBurnerGas, "lblBurnerGas");
            this.lblBurnerGas.BackColor = System.Drawing.Color.Transparent;
            this.lblBurnerGas.ForeColor = System.Drawing.Color.Black;
            this.lblBurnerGas.Name = "lblBurnerGas";
            //
            // graphControl
            //
            resources.ApplyResources(this.graphControl, "graphControl");
            this.graphControl.ClickZoom = true;
            this.graphControl.CurvesRendering = SelviVex.Widgets.Data.CurvesRendering.Line;
            this.graphControl.DragZoom = false;
            this.graphControl.IsXYColorBlur = false;
            this.graphControl.MaxUserCurvePts = 2147483647;
            this.graphControl.Name = "graphControl";
            this.graphControl.NumberOfBins = 50;
            this.graphControl.PointDateFormat = "h:mm:ss.fff tt";
            this.graphControl.PointValueFormat = "0.####";
            this.graphControl.ShowCreateEvent = true;
            this.graphControl.ShowCurvesColorStamp = true;
            this.graphControl.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol12;
            this.graphControl.XHistogramNBins = -1;
            this.graphControl.XHistogramVisible = false;
            this.graphControl.YHistogramNBins = -1;
            this.graphControl.YHistogramVisible = false;
            this.graphControl.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphControl.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphControl.ZColorAxisVisible = false;
            this.graphControl.ZHistogramNBins = -1;
            this.graphControl.ZHistogramVisible = false;
            this.graphControl.DoubleClickFilter += new SelviVex.Widgets.Data.CustomZedGraph.DoubleClickFilterHandler(this.graphControl_DoubleClickFilter);
            this.graphControl.MouseDownEvent += new SelviVex.Widgets.Data.CustomZedGraph.CustomZedMouseEventHandler(this.graphControl_MouseMoveEvent);
            this.graphControl.MouseUpEvent += new SelviVex.Widgets.Data.CustomZedGraph.CustomZedMouseEventHandler(this.graphControl_MouseMoveEvent);
            this.graphControl.MouseMoveEvent += new SelviVex.Widgets.Data.CustomZedGraph.CustomZedMouseEventHandler(this.graphControl_MouseMoveEvent);
            this.graphControl.RulerEventCreated += new SelviVex.Widgets.CreateEventHandler(this.graphControl_RulerEventCreated);
            //
            // gpbHeatsTrends
            //
            this.gpbHeatsTrends.Controls.Add(this.graphControl);
            this.gpbHeatsTrends.Controls.Add(this.btnTimeCustom);
            this.gpbHeatsTrends.Controls.Add(this.lblOldWebServer);
            this.gpbHeatsTrends.Controls.Add(this.rdbSymbolBoth);
            this.gpbHeatsTrends.Controls.Add(this.rdbSymbol);
            this.gpbHeatsTrends.Controls.Add(this.rdbLine);
            this.gpbHeatsTrends.Controls.Add(this.btnTime6);
            this.gpbHeatsTrends.Controls.Add(this.btnTime5);
            this.gpbHeatsTrends.Controls.Add(this.btnTime4);
            this.gpbHeatsTrends.Controls.Add(this.btnTime3);
            this.gpbHeatsTrends.Controls.Add(this.btnTime1);
            this.gpbHeatsTrends.Controls.Add(this.btnTime2);
            this.gpbHeatsTrends.Controls.Add(this.btnEditCharts);
            this.gpbHeatsTrends.Controls.Add(this.btnDetachHeatTrends);
            this.gpbHeatsTrends.Controls.Add(this.btnPreviousWeek);
            this.gpbHeatsTrends.Controls.Add(this.btnNextWeek);
            this.gpbHeatsTrends.Controls.Add(this.btnScaling);
            this.gpbHeatsTrends.Controls.Add(this.btnChartType5);
            this.gpbHeatsTrends.Controls.Add(this.btnChartType4);
            this.gpbHeatsTrends.Controls.Add(this.btnChartType3);
            this.gpbHeatsTrends.Controls.Add(this.btnChartType2);
            this.gpbHeatsTrends.Controls.Add(this.btnChartType1);
            this.gpbHeatsTrends.Controls.Add(this.wscHeatTrends);
            resources.ApplyResources(this.gpbHeatsTrends, "gpbHeatsTrends");
            this.gpbHeatsTrends.Name = "gpbHeatsTrends";
            //
            // btnTimeCustom
            //
            this.btnTimeCustom.ButtonType = SelviVex.Widgets.ButtonType.Round;
            resources.ApplyResources(this.btnTimeCustom, "btnTimeCustom");
            this.btnTimeCustom.Name = "btnTimeCustom";
            this.btnTimeCustom.Tag = "1y";
            this.btnTimeCustom.VisualStyle = SelviVex.Widgets.ButtonStyle.Green;
            this.btnTimeCustom.Click += new System.EventHandler(this.btnTime_Click);
            //
            // lblOldWebServer
            //
            resources.ApplyResources(this.lblOldWebServer, "lblOldWebServer");
            this.lblOldWebServer.ForeColor = System.Drawing.Color.Red;
            this.lblOldWebServer.Name = "lblOldWebServer";
            //
            // rdbSymbolBoth
            //
            this.rdbSymbolBoth.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbSymbolBoth, "rdbSymbolBoth");
            this.rdbSymbolBoth.ForeColor = System.Drawing.Color.Black;
            this.rdbSymbolBoth.Name = "rdbSymbolBoth";
            this.rdbSymbolBoth.UseVisualStyleBackColor = true;
            this.rdbSymbolBoth.CheckedChanged += new System.EventHandler(this.rdbChartSymbol_CheckedChanged);
            //
            // rdbSymbol
            //
            this.rdbSymbol.BackColor = System.Drawing.Color.Transparent;
            this.rdbSymbol.Checked = true;
            resources.ApplyResources(this.rdbSymbol, "rdbSymbol");
            this.rdbSymbol.ForeColor = System.Drawing.Color.Black;
            this.rdbSymbol.Name = "rdbSymbol";
            this.rdbSymbol.TabStop = true;
            this.rdbSymbol.UseVisualStyleBackColor = true;
            this.rdbSymbol.CheckedChanged += new System.EventHandler(this.rdbChartSymbol_CheckedChanged);
            //
            // rdbLine
            //
            this.rdbLine.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbLine, "rdbLine");
            this.rdbLine.ForeColor = System.Drawing.Color.Black;
            this.rdbLine.Name = "rdbLine";
            this.rdbLine.UseVisualStyleBackColor = true;
            this.rdbLine.CheckedChanged += new System.EventHandler(this.rdbChartSymbol_CheckedChanged);
            //
            // btnTime6
            //
            resources.ApplyResources(this.btnTime6, "btnTime6");
            this.btnTime6.Name = "btnTime6";
            this.btnTime6.Tag = "1y";
            this.btnTime6.VisualStyle = SelviVex.Widgets.ButtonStyle.DarkBlue;
            this.btnTime6.Click += new System.EventHandler(this.btnTime_Click);
            //
            // btnTime5
            //
            resources.ApplyResources(this.btnTime5, "btnTime5");
            this.btnTime5.Name = "btnTime5";
            this.btnTime5.Tag = "6m";
            this.btnTime5.VisualStyle = SelviVex.Widgets.ButtonStyle.DarkBlue;
            this.btnTime5.Click += new System.EventHandler(this.btnTime_Click);
            //
            // btnTime4
            //
            resources.ApplyResources(this.btnTime4, "btnTime4");
            this.btnTime4.Name = "btnTime4";
            this.btnTime4.Tag = "2m";
            this.btnTime4.VisualStyle = SelviVex.Widgets.ButtonStyle.DarkBlue;
            this.btnTime4.Click += new System.EventHandler(this.btnTime_Click);
            //
            // btnTime3
            //
            resources.ApplyResources(this.btnTime3, "btnTime3");
            this.btnTime3.Name = "btnTime3";
            this.btnTime3.Tag = "1m";
            this.btnTime3.VisualStyle = SelviVex.Widgets.ButtonStyle.DarkBlue;
            this.btnTime3.Click += new System.EventHandler(this.btnTime_Click);
            //
            // btnTime1
            //
            resources.ApplyResources(this.btnTime1, "btnTime1");
            this.btnTime1.Name = "btnTime1";
            this.btnTime1.Tag = "1w";
            this.btnTime1.VisualStyle = SelviVex.Widgets.ButtonStyle.Selected;
            this.btnTime1.Click += new System.EventHandler(this.btnTime_Click);
            //
            // btnTime2
            //
            resources.ApplyResources(this.btnTime2, "btnTime2");
            this.btnTime2.Name = "btnTime2";
            this.btnTime2.Tag = "2w";
            this.btnTime2.VisualStyle = SelviVex.Widgets.ButtonStyle.DarkBlue;
            this.btnTime2.Click += new System.EventHandler(this.btnTime_Click);
            //
            // btnEditCharts
            //
            resources.ApplyResources(this.btnEditCharts, "btnEditCharts");
            this.btnEditCharts.Name = "btnEditCharts";
            this.btnEditCharts.StyleSize = 1.35F;
            this.btnEditCharts.Tag = "e";
            this.toolTip1.SetToolTip(this.btnEditCharts, resources.GetString("btnEditCharts.ToolTip"));
            this.btnEditCharts.VisualStyle = SelviVex.Widgets.ButtonStyle.DarkBlue;
            this.btnEditCharts.Click += new System.EventHandler(this.btnEditCharts_Click);
            //
            // btnDetachHeatTrends
            //
            this.btnDetachHeatTrends.ButtonType = SelviVex.Widgets.ButtonType.Round;
            resources.ApplyResources(this.btnDetachHeatTrends, "btnDetachHeatTrends");
            this.btnDetachHeatTrends.Name = "btnDetachHeatTrends";
            this.btnDetachHeatTrends.StyleSize = 1.35F;
            this.btnDetachHeatTrends.Tag = "";
            this.toolTip1.SetToolTip(this.btnDetachHeatTrends, resources.GetString("btnDetachHeatTrends.ToolTip"));
            this.btnDetachHeatTrends.VisualStyle = SelviVex.Widgets.ButtonStyle.DarkBlue;
            this.btnDetachHeatTrends.Click += new System.EventHandler(this.btnDetachHeatTrends_Click);
            //
            // btnPreviousWeek
            //
            this.btnPreviousWeek.Direction = SelviVex.Widgets.ArrowButtonDirection.Left;
            resources.ApplyResources(this.btnPreviousWeek, "btnPreviousWeek");
            this.btnPreviousWeek.Name = "btnPreviousWeek";
            this.toolTip1.SetToolTip(this.btnPreviousWeek, resources.GetString("btnPreviousWeek.ToolTip"));
            this.btnPreviousWeek.Click += new System.EventHandler(this.btnPreviousWeek_Click);
            //
            // btnNextWeek
            //
            resources.ApplyResources(this.btnNextWeek, "btnNextWeek");
            this.btnNextWeek.Name = "btnNextWeek";
            this.toolTip1.SetToolTip(this.btnNextWeek, resources.GetString("btnNextWeek.ToolTip"));
            this.btnNextWeek.Click += new System.EventHandler(this.btnNextWeek_Click);
            //
            // btnScaling
            //
            this.btnScaling.ButtonType = SelviVex.Widgets.ButtonType.Scaling;
            resources.ApplyResources(this.btnScaling, "btnScaling");
            this.btnScaling.Name = "btnScaling";
            this.btnScaling.Tag = "";
            this.btnScaling.VisualStyle = SelviVex.Widgets.ButtonStyle.Green;
            this.btnScaling.Click += new System.EventHandler(this.btnScaling_Click);
            //
            // btnChartType5
            //
            resources.ApplyResources(this.btnChartType5, "btnChartType5");
            this.btnChartType5.Name = "btnChartType5";
            this.btnChartType5.Tag = "BurnerO2,LanceO2,BurnerGas,ChargeCarbon";
            this.btnChartType5.VisualStyle = SelviVex.Widgets.ButtonStyle.DarkBlue;
            this.btnChartType5.Click += new System.EventHandler(this.btnChartType_Click);
            //
            // btnChartType4
            //
            resources.ApplyResources(this.btnChartType4, "btnChartType4");
            this.btnChartType4.Name = "btnChartType4";
            this.btnChartType4.Tag = "AvgPressure";
            this.btnChartType4.VisualStyle = SelviVex.Widgets.ButtonStyle.DarkBlue;
            this.btnChartType4.Click += new System.EventHandler(this.btnChartType_Click);
            //
            // btnChartType3
            //
            resources.ApplyResources(this.btnChartType3, "btnChartType3");
            this.btnChartType3.Name = "btnChartType3";
            this.btnChartType3.Tag = "AvgCurrent,RealPower,ReactivePower,ApparentPower";
            this.btnChartType3.VisualStyle = SelviVex.Widgets.ButtonStyle.DarkBlue;
            this.btnChartType3.Click += new System.EventHandler(this.btnChartType_Click);
            //
            // btnChartType2
            //
            resources.ApplyResources(this.btnChartType2, "btnChartType2");
            this.btnChartType2.Name = "btnChartType2";
            this.btnChartType2.Tag = "PowerOff,TapToTap";
            this.btnChartType2.VisualStyle = SelviVex.Widgets.ButtonStyle.DarkBlue;
            this.btnChartType2.Click += new System.EventHandler(this.btnChartType_Click);
            //
            // btnChartType1
            //
            resources.ApplyResources(this.btnChartType1, "btnChartType1");
            this.btnChartType1.Name = "btnChartType1";
            this.btnChartType1.Tag = "TapToTap,EnergyPerHeat,PowerOn,HeatAvgMW";
            this.btnChartType1.VisualStyle = SelviVex.Widgets.ButtonStyle.Selected;
            this.btnChartType1.Click += new System.EventHandler(this.btnChartType_Click);
            //
            // wscHeatTrends
            //
            resources.ApplyResources(this.wscHeatTrends, "wscHeatTrends");
            this.wscHeatTrends.BackColor = System.Drawing.Color.Transparent;
            this.wscHeatTrends.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.wscHeatTrends.Name = "wscHeatTrends";
            this.wscHeatTrends.UseWaitCursor = true;
            //
            // tabControlHeatSheet
            //
            resources.ApplyResources(this.tabControlHeatSheet, "tabControlHeatSheet");
            this.tabControlHeatSheet.Controls.Add(this.tabPageOperation);
            this.tabControlHeatSheet.Controls.Add(this.tabPageRegulation);
            this.tabControlHeatSheet.Controls.Add(this.tabPageStatistics);
            this.tabControlHeatSheet.Controls.Add(this.tabPageEvents);
            this.tabControlHeatSheet.Controls.Add(this.tabPageTransientsAnalysis);
            this.tabControlHeatSheet.Controls.Add(this.tabTransients);
            this.tabControlHeatSheet.Name = "tabControlHeatSheet";
            this.tabControlHeatSheet.SelectedIndex = 0;
            this.tabControlHeatSheet.SelectedIndexChanged += new System.EventHandler(this.tabControlHeatSheet_SelectedIndexChanged);
            //
            // tabPageOperation
            //
            this.tabPageOperation.Controls.Add(this.gpbGeneral);
            this.tabPageOperation.Controls.Add(this.gpbPhysical);
            this.tabPageOperation.Controls.Add(this.gpbElectrical);
            this.tabPageOperation.Controls.Add(this.gpbChemical);
            resources.ApplyResources(this.tabPageOperation, "tabPageOperation");
            this.tabPageOperation.Name = "tabPageOperation";
            this.tabPageOperation.UseVisualStyleBackColor = true;
            //
            // tabPageRegulation
            //
            this.tabPageRegulation.Controls.Add(this.gpbProfiles);
            this.tabPageRegulation.Controls.Add(this.gpbRegulation);
            this.tabPageRegulation.Controls.Add(this.gpbCounters);
            resources.ApplyResources(this.tabPageRegulation, "tabPageRegulation");
            this.tabPageRegulation.Name = "tabPageRegulation";
            this.tabPageRegulation.UseVisualStyleBackColor = true;
            //
            // gpbProfiles
            //
            resources.ApplyResources(this.gpbProfiles, "gpbProfiles");
            this.gpbProfiles.Controls.Add(this.dplyAdvancedControlProfile);
            this.gpbProfiles.Controls.Add(this.lblAdvancedControlProfile);
            this.gpbProfiles.Controls.Add(this.dplyCaveInProfile);
            this.gpbProfiles.Controls.Add(this.lblCaveInProfile);
            this.gpbProfiles.Controls.Add(this.dplyAutoLowerProfile);
            this.gpbProfiles.Controls.Add(this.lblAutoLowerProfile);
            this.gpbProfiles.Controls.Add(this.dplyShaperProfile);
            this.gpbProfiles.Controls.Add(this.lblShaperProfile);
            this.gpbProfiles.Controls.Add(this.dplyIOFiltersProfile);
            this.gpbProfiles.Controls.Add(this.lblIOFiltersProfile);
            this.gpbProfiles.Controls.Add(this.dplyNCCProfile);
            this.gpbProfiles.Controls.Add(this.lblNCCProfile);
            this.gpbProfiles.Controls.Add(this.dplyExtLoopProfile);
            this.gpbProfiles.Controls.Add(this.lblExtLoopProfile);
            this.gpbProfiles.Controls.Add(this.dplyIntegralProfile);
            this.gpbProfiles.Controls.Add(this.lblIntegralProfile);
            this.gpbProfiles.Controls.Add(this.dplyRampsProfile);
            this.gpbProfiles.Controls.Add(this.lblRampsProfile);
            this.gpbProfiles.Controls.Add(this.dplyMasterGainProfile);
            this.gpbProfiles.Controls.Add(this.lblMasterGainProfile);
            this.gpbProfiles.Name = "gpbProfiles";
            this.gpbProfiles.TitleHeight = 20;
            //
            // dplyAdvancedControlProfile
            //
            this.dplyAdvancedControlProfile.DataSourcePath = "Edit.HeatSheet.Profiles.AdvancedControlProfile";
            this.dplyAdvancedControlProfile.Format = "0";
            resources.ApplyResources(this.dplyAdvancedControlProfile, "dplyAdvancedControlProfile");
            this.dplyAdvancedControlProfile.Name = "dplyAdvancedControlProfile";
            this.dplyAdvancedControlProfile.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAdvancedControlProfile.Tag = "AdvancedControlProfile";
            //
            // lblAdvancedControlProfile
            //
            resources.ApplyResources(this.lblAdvancedControlProfile, "lblAdvancedControlProfile");
            this.lblAdvancedControlProfile.BackColor = System.Drawing.Color.Transparent;
            this.lblAdvancedControlProfile.ForeColor = System.Drawing.Color.Black;
            this.lblAdvancedControlProfile.Name = "lblAdvancedControlProfile";
            //
            // dplyCaveInProfile
            //
            this.dplyCaveInProfile.DataSourcePath = "Edit.HeatSheet.Profiles.CaveInProfile";
            this.dplyCaveInProfile.Format = "0";
            resources.ApplyResources(this.dplyCaveInProfile, "dplyCaveInProfile");
            this.dplyCaveInProfile.Name = "dplyCaveInProfile";
            this.dplyCaveInProfile.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyCaveInProfile.Tag = "CaveInProfile";
            //
            // lblCaveInProfile
            //
            resources.ApplyResources(this.lblCaveInProfile, "lblCaveInProfile");
            this.lblCaveInProfile.BackColor = System.Drawing.Color.Transparent;
            this.lblCaveInProfile.ForeColor = System.Drawing.Color.Black;
            this.lblCaveInProfile.Name = "lblCaveInProfile";
            //
            // dplyAutoLowerProfile
            //
            this.dplyAutoLowerProfile.DataSourcePath = "Edit.HeatSheet.Profiles.AutoLowerProfile";
            this.dplyAutoLowerProfile.Format = "0";
            resources.ApplyResources(this.dplyAutoLowerProfile, "dplyAutoLowerProfile");
            this.dplyAutoLowerProfile.Name = "dplyAutoLowerProfile";
            this.dplyAutoLowerProfile.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAutoLowerProfile.Tag = "AutoLowerProfile";
            //
            // lblAutoLowerProfile
            //
            resources.ApplyResources(this.lblAutoLowerProfile, "lblAutoLowerProfile");
            this.lblAutoLowerProfile.BackColor = System.Drawing.Color.Transparent;
            this.lblAutoLowerProfile.ForeColor = System.Drawing.Color.Black;
            this.lblAutoLowerProfile.Name = "lblAutoLowerProfile";
            //
            // dplyShaperProfile
            //
            this.dplyShaperProfile.DataSourcePath = "Edit.HeatSheet.Profiles.ShaperProfile";
            this.dplyShaperProfile.Format = "0";
            resources.ApplyResources(this.dplyShaperProfile, "dplyShaperProfile");
            this.dplyShaperProfile.Name = "dplyShaperProfile";
            this.dplyShaperProfile.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyShaperProfile.Tag = "ShaperProfile";
            //
            // lblShaperProfile
            //
            resources.ApplyResources(this.lblShaperProfile, "lblShaperProfile");
            this.lblShaperProfile.BackColor = System.Drawing.Color.Transparent;
            this.lblShaperProfile.ForeColor = System.Drawing.Color.Black;
            this.lblShaperProfile.Name = "lblShaperProfile";
            //
            // dplyIOFiltersProfile
            //
            this.dplyIOFiltersProfile.DataSourcePath = "Edit.HeatSheet.Profiles.IOFiltersProfile";
            this.dplyIOFiltersProfile.Format = "0";
            resources.ApplyResources(this.dplyIOFiltersProfile, "dplyIOFiltersProfile");
            this.dplyIOFiltersProfile.Name = "dplyIOFiltersProfile";
            this.dplyIOFiltersProfile.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyIOFiltersProfile.Tag = "IOFiltersProfile";
            //
            // lblIOFiltersProfile
            //
            resources.ApplyResources(this.lblIOFiltersProfile, "lblIOFiltersProfile");
            this.lblIOFiltersProfile.BackColor = System.Drawing.Color.Transparent;
            this.lblIOFiltersProfile.ForeColor = System.Drawing.Color.Black;
            this.lblIOFiltersProfile.Name = "lblIOFiltersProfile";
            //
            // dplyNCCProfile
            //
            this.dplyNCCProfile.DataSourcePath = "Edit.HeatSheet.Profiles.NCCProfile";
            this.dplyNCCProfile.Format = "0";
            resources.ApplyResources(this.dplyNCCProfile, "dplyNCCProfile");
            this.dplyNCCProfile.Name = "dplyNCCProfile";
            this.dplyNCCProfile.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyNCCProfile.Tag = "NCCProfile";
            //
            // lblNCCProfile
            //
            resources.ApplyResources(this.lblNCCProfile, "lblNCCProfile");
            this.lblNCCProfile.BackColor = System.Drawing.Color.Transparent;
            this.lblNCCProfile.ForeColor = System.Drawing.Color.Black;
            this.lblNCCProfile.Name = "lblNCCProfile";
            //
            // dplyExtLoopProfile
            //
            this.dplyExtLoopProfile.DataSourcePath = "Edit.HeatSheet.Profiles.ExtLoopProfile";
            this.dplyExtLoopProfile.Format = "0";
            resources.ApplyResources(this.dplyExtLoopProfile, "dplyExtLoopProfile");
            this.dplyExtLoopProfile.Name = "dplyExtLoopProfile";
            this.dplyExtLoopProfile.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyExtLoopProfile.Tag = "ExtLoopProfile";
            //
            // lblExtLoopProfile
            //
            resources.ApplyResources(this.lblExtLoopProfile, "lblExtLoopProfile");
            this.lblExtLoopProfile.BackColor = System.Drawing.Color.Transparent;
            this.lblExtLoopProfile.ForeColor = System.Drawing.Color.Black;
            this.lblExtLoopProfile.Name = "lblExtLoopProfile";
            //
            // dplyIntegralProfile
            //
            this.dplyIntegralProfile.DataSourcePath = "Edit.HeatSheet.Profiles.IntegralProfile";
            this.dplyIntegralProfile.Format = "0";
            resources.ApplyResources(this.dplyIntegralProfile, "dplyIntegralProfile");
            this.dplyIntegralProfile.Name = "dplyIntegralProfile";
            this.dplyIntegralProfile.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyIntegralProfile.Tag = "IntegralProfile";
            //
            // lblIntegralProfile
            //
            resources.ApplyResources(this.lblIntegralProfile, "lblIntegralProfile");
            this.lblIntegralProfile.BackColor = System.Drawing.Color.Transparent;
            this.lblIntegralProfile.ForeColor = System.Drawing.Color.Black;
            this.lblIntegralProfile.Name = "lblIntegralProfile";
            //
            // dplyRampsProfile
            //
            this.dplyRampsProfile.DataSourcePath = "Edit.HeatSheet.Profiles.RampsProfile";
            this.dplyRampsProfile.Format = "0";
            resources.ApplyResources(this.dplyRampsProfile, "dplyRampsProfile");
            this.dplyRampsProfile.Name = "dplyRampsProfile";
            this.dplyRampsProfile.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyRampsProfile.Tag = "RampsProfile";
            //
            // lblRampsProfile
            //
            resources.ApplyResources(this.lblRampsProfile, "lblRampsProfile");
            this.lblRampsProfile.BackColor = System.Drawing.Color.Transparent;
            this.lblRampsProfile.ForeColor = System.Drawing.Color.Black;
            this.lblRampsProfile.Name = "lblRampsProfile";
            //
            // dplyMasterGainProfile
            //
            this.dplyMasterGainProfile.DataSourcePath = "Edit.HeatSheet.Profiles.MasterGainProfile";
            this.dplyMasterGainProfile.Format = "0";
            resources.ApplyResources(this.dplyMasterGainProfile, "dplyMasterGainProfile");
            this.dplyMasterGainProfile.Name = "dplyMasterGainProfile";
            this.dplyMasterGainProfile.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyMasterGainProfile.Tag = "MasterGainProfile";
            //
            // lblMasterGainProfile
            //
            resources.ApplyResources(this.lblMasterGainProfile, "lblMasterGainProfile");
            this.lblMasterGainProfile.BackColor = System.Drawing.Color.Transparent;
            this.lblMasterGainProfile.ForeColor = System.Drawing.Color.Black;
            this.lblMasterGainProfile.Name = "lblMasterGainProfile";
            //
            // tabPageStatistics
            //
            this.tabPageStatistics.Controls.Add(this.gpbStatistics);
            resources.ApplyResources(this.tabPageStatistics, "tabPageStatistics");
            this.tabPageStatistics.Name = "tabPageStatistics";
            this.tabPageStatistics.UseVisualStyleBackColor = true;
            //
            // gpbStatistics
            //
            this.gpbStatistics.Controls.Add(this.pnlStatisticsRoot);
            resources.ApplyResources(this.gpbStatistics, "gpbStatistics");
            this.gpbStatistics.Name = "gpbStatistics";
            //
            // pnlStatisticsRoot
            //
            resources.ApplyResources(this.pnlStatisticsRoot, "pnlStatisticsRoot");
            this.pnlStatisticsRoot.Controls.Add(this.gridStatistics);
            this.pnlStatisticsRoot.Controls.Add(this.pnlStatisticsTop);
            this.pnlStatisticsRoot.Name = "pnlStatisticsRoot";
            //
            // gridStatistics
            //
            this.gridStatistics.Appearance.AnyCell.Font.Bold = false;
            this.gridStatistics.Appearance.AnyCell.Font.Facename = "Verdana";
            this.gridStatistics.Appearance.AnyCell.Font.Italic = false;
            this.gridStatistics.Appearance.AnyCell.Font.Size = 9.75F;
            this.gridStatistics.Appearance.AnyCell.Font.Strikeout = false;
            this.gridStatistics.Appearance.AnyCell.Font.Underline = false;
            this.gridStatistics.Appearance.AnyCell.Font.Unit = System.Drawing.GraphicsUnit.Point;
            this.gridStatistics.Appearance.AnyCell.TextColor = System.Drawing.Color.Black;
            this.gridStatistics.Appearance.ColumnHeaderCell.Font.Bold = false;
            this.gridStatistics.Appearance.ColumnHeaderCell.Font.Facename = "Verdana";
            this.gridStatistics.Appearance.ColumnHeaderCell.Font.Italic = false;
            this.gridStatistics.Appearance.ColumnHeaderCell.Font.Size = 9.75F;
            this.gridStatistics.Appearance.ColumnHeaderCell.Font.Strikeout = false;
            this.gridStatistics.Appearance.ColumnHeaderCell.Font.Underline = false;
            this.gridStatistics.Appearance.ColumnHeaderCell.Font.Unit = System.Drawing.GraphicsUnit.Point;
            this.gridStatistics.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.gridStatistics, "gridStatistics");
            this.gridStatistics.Name = "gridStatistics";
            this.gridStatistics.TableDescriptor.AllowEdit = false;
            this.gridStatistics.TableDescriptor.AllowNew = false;
            this.gridStatistics.TableDescriptor.AllowRemove = false;
            this.gridStatistics.TableDescriptor.ChildGroupOptions.CaptionSummaryRow = "summEvents";
            this.gridStatistics.TableDescriptor.ChildGroupOptions.ShowCaptionSummaryCells = true;
            this.gridStatistics.TableDescriptor.ChildGroupOptions.ShowSummaries = false;
            this.gridStatistics.TableDescriptor.ChildGroupOptions.SummaryRowPlacement = Syncfusion.Windows.Forms.Grid.Grouping.GridSummaryRowPlacement.Bottom;
            this.gridStatistics.TableDescriptor.Name = "Statistics";
            this.gridStatistics.TableOptions.AllowDropDownCell = false;
            this.gridStatistics.TableOptions.AllowSelection = Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Row 
            | Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Column 
            | Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Cell 
            | Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Multiple;
            this.gridStatistics.TableOptions.ColumnHeaderRowHeight = 35;
            this.gridStatistics.TopLevelGroupOptions.ShowCaption = false;
            this.gridStatistics.TopLevelGroupOptions.ShowSummaries = false;
            this.gridStatistics.VersionInfo = "10.103.0.44";
            this.gridStatistics.GroupCollapsed += new Syncfusion.Grouping.GroupEventHandler(this.gridContorl_GroupCollapsed);
            this.gridStatistics.GroupExpanded += new Syncfusion.Grouping.GroupEventHandler(this.gridContorl_GroupExpanded);
            //
            // pnlStatisticsTop
            //
            this.pnlStatisticsTop.BackColor = System.Drawing.SystemColors.Control;
            this.pnlStatisticsTop.Controls.Add(this.btnExportStatistics);
            resources.ApplyResources(this.pnlStatisticsTop, "pnlStatisticsTop");
            this.pnlStatisticsTop.Name = "pnlStatisticsTop";
            //
            // btnExportStatistics
            //
            this.btnExportStatistics.ButtonType = SelviVex.Widgets.ButtonType.Half;
            resources.ApplyResources(this.btnExportStatistics, "btnExportStatistics");
            this.btnExportStatistics.Name = "btnExportStatistics";
            this.btnExportStatistics.Tag = "1";
            this.btnExportStatistics.VisualStyle = SelviVex.Widgets.ButtonStyle.DarkBlue;
            this.btnExportStatistics.Click += new System.EventHandler(this.btnExportTable_Click);
            //
            // tabPageEvents
            //
            this.tabPageEvents.Controls.Add(this.gpbEvents);
            resources.ApplyResources(this.tabPageEvents, "tabPageEvents");
            this.tabPageEvents.Name = "tabPageEvents";
            this.tabPageEvents.UseVisualStyleBackColor = true;
            //
            // gpbEvents
            //
            resources.ApplyResources(this.gpbEvents, "gpbEvents");
            this.gpbEvents.Controls.Add(this.pnlEventsRoot);
            this.gpbEvents.Name = "gpbEvents";
            //
            // pnlEventsRoot
            //
            resources.ApplyResources(this.pnlEventsRoot, "pnlEventsRoot");
            this.pnlEventsRoot.Controls.Add(this.gridEvents);
            this.pnlEventsRoot.Controls.Add(this.pnlEventsTop);
            this.pnlEventsRoot.Name = "pnlEventsRoot";
            //
            // gridEvents
            //
            this.gridEvents.Appearance.AnyCell.Font.Bold = false;
            this.gridEvents.Appearance.AnyCell.Font.Facename = "Verdana";
            this.gridEvents.Appearance.AnyCell.Font.Italic = false;
            this.gridEvents.Appearance.AnyCell.Font.Size = 9.75F;
            this.gridEvents.Appearance.AnyCell.Font.Strikeout = false;
            this.gridEvents.Appearance.AnyCell.Font.Underline = false;
            this.gridEvents.Appearance.AnyCell.Font.Unit = System.Drawing.GraphicsUnit.Point;
            this.gridEvents.Appearance.AnyCell.TextColor = System.Drawing.Color.Black;
            this.gridEvents.Appearance.ColumnHeaderCell.Font.Bold = false;
            this.gridEvents.Appearance.ColumnHeaderCell.Font.Facename = "Verdana";
            this.gridEvents.Appearance.ColumnHeaderCell.Font.Italic = false;
            this.gridEvents.Appearance.ColumnHeaderCell.Font.Size = 9.75F;
            this.gridEvents.Appearance.ColumnHeaderCell.Font.Strikeout = false;
            this.gridEvents.Appearance.ColumnHeaderCell.Font.Underline = false;
            this.gridEvents.Appearance.ColumnHeaderCell.Font.Unit = System.Drawing.GraphicsUnit.Point;
            this.gridEvents.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.gridEvents, "gridEvents");
            this.gridEvents.Name = "gridEvents";
            this.gridEvents.TableDescriptor.AllowEdit = false;
            this.gridEvents.TableDescriptor.AllowNew = false;
            this.gridEvents.TableDescriptor.AllowRemove = false;
            this.gridEvents.TableDescriptor.ChildGroupOptions.CaptionSummaryRow = "summEvents";
            this.gridEvents.TableDescriptor.ChildGroupOptions.ShowCaptionSummaryCells = true;
            this.gridEvents.TableDescriptor.ChildGroupOptions.ShowSummaries = false;
            this.gridEvents.TableDescriptor.ChildGroupOptions.SummaryRowPlacement = Syncfusion.Windows.Forms.Grid.Grouping.GridSummaryRowPlacement.Bottom;
            this.gridEvents.TableDescriptor.Name = "Events";
            this.gridEvents.TableOptions.AllowDropDownCell = false;
            this.gridEvents.TableOptions.AllowSelection = Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Row 
            | Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Column 
            | Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Cell 
            | Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Multiple;
            this.gridEvents.TableOptions.ColumnHeaderRowHeight = 35;
            this.gridEvents.TopLevelGroupOptions.ShowCaption = false;
            this.gridEvents.TopLevelGroupOptions.ShowSummaries = false;
            this.gridEvents.VersionInfo = "10.103.0.44";
            this.gridEvents.GroupCollapsed += new Syncfusion.Grouping.GroupEventHandler(this.gridContorl_GroupCollapsed);
            this.gridEvents.GroupExpanded += new Syncfusion.Grouping.GroupEventHandler(this.gridContorl_GroupExpanded);
            //
            // pnlEventsTop
            //
            this.pnlEventsTop.BackColor = System.Drawing.SystemColors.Control;
            this.pnlEventsTop.Controls.Add(this.btnExportEvents);
            resources.ApplyResources(this.pnlEventsTop, "pnlEventsTop");
            this.pnlEventsTop.Name = "pnlEventsTop";
            //
            // btnExportEvents
            //
            this.btnExportEvents.ButtonType = SelviVex.Widgets.ButtonType.Half;
            resources.ApplyResources(this.btnExportEvents, "btnExportEvents");
            this.btnExportEvents.Name = "btnExportEvents";
            this.btnExportEvents.Tag = "0";
            this.btnExportEvents.VisualStyle = SelviVex.Widgets.ButtonStyle.DarkBlue;
            this.btnExportEvents.Click += new System.EventHandler(this.btnExportTable_Click);
            //
            // tabPageTransientsAnalysis
            //
            this.tabPageTransientsAnalysis.Controls.Add(this.transientsAnalysis);
            resources.ApplyResources(this.tabPageTransientsAnalysis, "tabPageTransientsAnalysis");
            this.tabPageTransientsAnalysis.Name = "tabPageTransientsAnalysis";
            this.tabPageTransientsAnalysis.UseVisualStyleBackColor = true;
            //
            // transientsAnalysis
            //
            resources.ApplyResources(this.transientsAnalysis, "transientsAnalysis");
            this.transientsAnalysis.HeatSheet = ((Kernel.Message.Composite)(resources.GetObject("transientsAnalysis.HeatSheet")));
            this.transientsAnalysis.Name = "transientsAnalysis";
            this.transientsAnalysis.TransientHistogram_Closed += new System.EventHandler(this.transientsAnalysis_TransientHistogram_Closed);
            //
            // tabTransients
            //
            this.tabTransients.Controls.Add(this.gpbTransients);
            resources.ApplyResources(this.tabTransients, "tabTransients");
            this.tabTransients.Name = "tabTransients";
            this.tabTransients.UseVisualStyleBackColor = true;
            //
            // gpbTransients
            //
            this.gpbTransients.Controls.Add(this.label24);
            this.gpbTransients.Controls.Add(this.pnlTransientsHC);
            this.gpbTransients.Controls.Add(this.label1);
            this.gpbTransients.Controls.Add(this.dplyTransientPriVCount);
            this.gpbTransients.Controls.Add(this.lblTransientPriV);
            this.gpbTransients.Controls.Add(this.dplyTransientSPCount3);
            this.gpbTransients.Controls.Add(this.dplyTransientSPCount2);
            this.gpbTransients.Controls.Add(this.dplyTransientSPCount1);
            this.gpbTransients.Controls.Add(this.lblTransientSP);
            this.gpbTransients.Controls.Add(this.dplyTransientVCount3);
            this.gpbTransients.Controls.Add(this.dplyTransientVCount2);
            this.gpbTransients.Controls.Add(this.dplyTransientVCount1);
            this.gpbTransients.Controls.Add(this.lblTransientV);
            this.gpbTransients.Controls.Add(this.dplyTransientICount3);
            this.gpbTransients.Controls.Add(this.dplyTransientICount2);
            this.gpbTransients.Controls.Add(this.dplyTransientICount1);
            this.gpbTransients.Controls.Add(this.lblTransientI);
            resources.ApplyResources(this.gpbTransients, "gpbTransients");
            this.gpbTransients.Name = "gpbTransients";
            this.gpbTransients.Click += new System.EventHandler(this.gpbTransients_Click);
            //
            // label24
            //
            this.label24.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.label24, "label24");
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Name = "label24";
            //
            // pnlTransientsHC
            //
            this.pnlTransientsHC.Controls.Add(this.dplyTransientPrimaryVoltageTime);
            this.pnlTransientsHC.Controls.Add(this.dplyTransientSinglePhasingTimer3);
            this.pnlTransientsHC.Controls.Add(this.dplyTransientSinglePhasingTimer2);
            this.pnlTransientsHC.Controls.Add(this.dplyTransientSinglePhasingTimer1);
            this.pnlTransientsHC.Controls.Add(this.dplyTransientVTimer3);
            this.pnlTransientsHC.Controls.Add(this.dplyTransientVTimer2);
            this.pnlTransientsHC.Controls.Add(this.dplyTransientVTimer1);
            this.pnlTransientsHC.Controls.Add(this.dplyTransientITimer3);
            this.pnlTransientsHC.Controls.Add(this.dplyTransientITimer2);
            this.pnlTransientsHC.Controls.Add(this.dplyTransientITimer1);
            this.pnlTransientsHC.Controls.Add(this.label15);
            resources.ApplyResources(this.pnlTransientsHC, "pnlTransientsHC");
            this.pnlTransientsHC.Name = "pnlTransientsHC";
            //
            // dplyTransientPrimaryVoltageTime
            //
            this.dplyTransientPrimaryVoltageTime.DataSourcePath = "Edit.HeatSheet.Counters.TransientPrimaryVoltageTime";
            this.dplyTransientPrimaryVoltageTime.Format = "0";
            resources.ApplyResources(this.dplyTransientPrimaryVoltageTime, "dplyTransientPrimaryVoltageTime");
            this.dplyTransientPrimaryVoltageTime.Name = "dplyTransientPrimaryVoltageTime";
            this.dplyTransientPrimaryVoltageTime.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientPrimaryVoltageTime.Tag = "TransientPrimaryVoltage,false,false";
            this.dplyTransientPrimaryVoltageTime.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyTransientPrimaryVoltageTime.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            //
            // dplyTransientSinglePhasingTimer3
            //
            this.dplyTransientSinglePhasingTimer3.DataSourcePath = "Edit.HeatSheet.Counters.TransientSinglePhasingTime3";
            this.dplyTransientSinglePhasingTimer3.Format = "0";
            resources.ApplyResources(this.dplyTransientSinglePhasingTimer3, "dplyTransientSinglePhasingTimer3");
            this.dplyTransientSinglePhasingTimer3.Name = "dplyTransientSinglePhasingTimer3";
            this.dplyTransientSinglePhasingTimer3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientSinglePhasingTimer3.Tag = "TransientSinglePhasing,false,false";
            this.dplyTransientSinglePhasingTimer3.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyTransientSinglePhasingTimer3.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            //
            // dplyTransientSinglePhasingTimer2
            //
            this.dplyTransientSinglePhasingTimer2.DataSourcePath = "Edit.HeatSheet.Counters.TransientSinglePhasingTime2";
            this.dplyTransientSinglePhasingTimer2.Format = "0";
            resources.ApplyResources(this.dplyTransientSinglePhasingTimer2, "dplyTransientSinglePhasingTimer2");
            this.dplyTransientSinglePhasingTimer2.Name = "dplyTransientSinglePhasingTimer2";
            this.dplyTransientSinglePhasingTimer2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyTransientSinglePhasingTimer2.Tag = "TransientSinglePhasing,false,false";
            this.dplyTransientSinglePhasingTimer2.ValueChanged += new System.EventHandler(this.dplyHeatSheet_ValueChanged);
            this.dplyTransientSinglePhasingTimer2.DoubleClick += new System.EventHandler(this.dplyDisplay_DoubleClick);
            //
            // dplyTransientSinglePhasingTimer1
            //
            this.dplyTransientSinglePhasingTimer1.DataSourcePath = "Edit.HeatSheet.Counters.TransientSinglePhasingTime1";
            this.dplyTransientSinglePhasingTimer1.Format = "0";
            resources.ApplyResources(this.dplyTransientSinglePhasingTimer1, "dplyTransientSinglePhasingTimer1");
            this.dplyTransientSinglePhasingTimer1.Name = "dplyTransientSinglePhasingTimer1";
            this.dplyTransientSinglePhasingTimer1.NumberColor = System.Drawing.Color.DarkGreen;
        }
        #endregion
    }
}
