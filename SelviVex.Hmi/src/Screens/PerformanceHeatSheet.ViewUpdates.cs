/*
 * Refreshes the heat sheet screen from a loaded heat. heatSheetBrowser_HeatSheetLoaded passes the
 * heat's Composite to UpdateView, which swaps the shared Edit.HeatSheet model, rebinds displays
 * through CheckChemicals, sets derived values, and refreshes the statistics, events, trend and
 * transients views. RequestHeat asks the browser's loader for a heat, deferring through the tmr
 * timer until the window handle exists. EditChartsConfigurationPreferenceFile merges one chart
 * button's tag and name into a shared XML preference of up to five pairs. The methods share
 * _currentHeatComposite, _usingChemicalPahts, _commandedFromHeatTrends, the chart time range and
 * the remembered expanded grid groups.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Xml;
using System.Xml.XPath;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Properties;
using SelviVex.Hmi.Screens;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Kernel.Message;
using Syncfusion.Grouping;
using Syncfusion.Windows.Forms.Grid.Grouping;
using System.Globalization;
using System.Threading;

#endregion

namespace SelviVex.Hmi.Screens {

    public partial class PerformanceHeatSheet : BaseScreen, IView {
        #region public methods

        #endregion

        #region private methods

        /// <summary>
        /// Builds the new ChartsConfiguration XML text for the five chart buttons and returns it
        /// without saving it. The current shared preference is read into one tag and name pair per
        /// button, the slot for buttonId is overwritten with newTag and newName, and all slots are
        /// written back. A buttonId outside 1 to 5 leaves the slots unchanged, so the result just
        /// re-serializes what was read. When the client is not connected, or the preference is
        /// empty, every other slot starts empty and only the new pair can appear in the output.
        /// </summary>
        private string EditChartsConfigurationPreferenceFile(int buttonId, string newTag, string newName) {
            string chartTagButton1 = string.Empty;
            string chartTagButton2 = string.Empty;
            string chartTagButton3 = string.Empty;
            string chartTagButton4 = string.Empty;
            string chartTagButton5 = string.Empty;
            string chartNameButton1 = string.Empty;
            string chartNameButton2 = string.Empty;
            string chartNameButton3 = string.Empty;
            string chartNameButton4 = string.Empty;
            string chartNameButton5 = string.Empty;
            string preferenceFile = string.Empty;
            if (WebClient.Instance.Connected) {
                preferenceFile = WebClient.Instance.RetrieveSharedPreferenceAsString("PerformanceHeatSheet", "ChartsConfiguration.xml");
                if (!string.IsNullOrEmpty(preferenceFile)) {
                    var doc = new XmlDocument();
                    // Clearing the resolver keeps the parser from fetching external resources,
                    // such as DTDs or entities, that the preference text refers to.
                    doc.XmlResolver = null;
                    doc.LoadXml(preferenceFile);
                    XPathNavigator nav = doc.CreateNavigator();
                    XPathNodeIterator it = nav.Select("//ChartConfig");
                    while (it.MoveNext()) {
                        // int.Parse throws on a missing or non-numeric Id, which ends the whole
                        // method. Ids other than 1 to 5 are ignored and so are dropped from the
                        // rewritten text, and if an Id repeats, the later element wins.
                        var id = int.Parse(it.Current.GetAttribute("Id", string.Empty));
                        string tag = it.Current.GetAttribute("Tag", string.Empty);
                        string name = it.Current.GetAttribute("Name", string.Empty);
                        switch (id) {
                        case 1:
                            chartTagButton1 = tag;
                            chartNameButton1 = name;
                            break;
                        case 2:
                            chartTagButton2 = tag;
                            chartNameButton2 = name;
                            break;
                        case 3:
                            chartTagButton3 = tag;
                            chartNameButton3 = name;
                            break;
                        case 4:
                            chartTagButton4 = tag;
                            chartNameButton4 = name;
                            break;
                        case 5:
                            chartTagButton5 = tag;
                            chartNameButton5 = name;
                            break;
                        default:
                            break;
                        }
                    }
                }
            }
            // The new pair replaces whatever was read for that slot. An empty tag or name removes
            // the slot, because empty pairs are not written below.
            switch (buttonId) {
            case 1:
                chartTagButton1 = newTag;
                chartNameButton1 = newName;
                break;
            case 2:
                chartTagButton2 = newTag;
                chartNameButton2 = newName;
                break;
            case 3:
                chartTagButton3 = newTag;
                chartNameButton3 = newName;
                break;
            case 4:
                chartTagButton4 = newTag;
                chartNameButton4 = newName;
                break;
            case 5:
                chartTagButton5 = newTag;
                chartNameButton5 = newName;
                break;
            default:
                break;
            }
            // Because the writer targets a StringWriter, the declaration written by
            // WriteStartDocument names UTF-16 as the encoding.
            var strWriter = new System.IO.StringWriter();
            var writer = new XmlTextWriter(strWriter);
            writer.WriteStartDocument();
            writer.WriteStartElement("ChartsConfiguration");
            // A slot is written only when both its name and its tag are non-empty. For example,
            // slot 2 with a tag but an empty name vanishes from the output. Elements come out in
            // Id order 1 to 5 whatever their order in the input.
            if (!string.IsNullOrEmpty(chartNameButton1) && !string.IsNullOrEmpty(chartTagButton1)) {
                writer.WriteStartElement("ChartConfig");
                writer.WriteAttributeString("Id", "1");
                writer.WriteAttributeString("Tag", chartTagButton1);
                writer.WriteAttributeString("Name", chartNameButton1);
                writer.WriteEndElement();
            }
            if (!string.IsNullOrEmpty(chartNameButton2) && !string.IsNullOrEmpty(chartTagButton2)) {
                writer.WriteStartElement("ChartConfig");
                writer.WriteAttributeString("Id", "2");
                writer.WriteAttributeString("Tag", chartTagButton2);
                writer.WriteAttributeString("Name", chartNameButton2);
                writer.WriteEndElement();
            }
            if (!string.IsNullOrEmpty(chartNameButton3) && !string.IsNullOrEmpty(chartTagButton3)) {
                writer.WriteStartElement("ChartConfig");
                writer.WriteAttributeString("Id", "3");
                writer.WriteAttributeString("Tag", chartTagButton3);
                writer.WriteAttributeString("Name", chartNameButton3);
                writer.WriteEndElement();
            }
            if (!string.IsNullOrEmpty(chartNameButton4) && !string.IsNullOrEmpty(chartTagButton4)) {
                writer.WriteStartElement("ChartConfig");
                writer.WriteAttributeString("Id", "4");
                writer.WriteAttributeString("Tag", chartTagButton4);
                writer.WriteAttributeString("Name", chartNameButton4);
                writer.WriteEndElement();
            }
            if (!string.IsNullOrEmpty(chartNameButton5) && !string.IsNullOrEmpty(chartTagButton5)) {
                writer.WriteStartElement("ChartConfig");
                writer.WriteAttributeString("Id", "5");
                writer.WriteAttributeString("Tag", chartTagButton5);
                writer.WriteAttributeString("Name", chartNameButton5);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.WriteEndDocument();
            return strWriter.ToString();
        }

        /// <summary>
        /// Copies the scale settings of up to four pencils onto the chart's four Y axes:
        /// _scalePencil1 to YAxis, _scalePencil2 to YAxis2, _scalePencil3 to Y2Axis and
        /// _scalePencil4 to Y2Axis2. A null pencil leaves its axis as it was. Each axis sits in its
        /// own try block, so an exception while setting one axis is swallowed, the remaining axes
        /// are still applied and graphControl.UpdateView still runs at the end.
        /// </summary>
        private void UpdateScales() {
            try {
                if (_scalePencil1 != null) {
                    graphControl.YAxisScaleMax = _scalePencil1.MaxValue;
                    graphControl.YAxisScaleMin = _scalePencil1.MinValue;
                    graphControl.YAxisFreqFilter = _scalePencil1.FreqFilter;
                    graphControl.YAxisScaleAuto = _scalePencil1.Auto;
                }
            } catch {
            }
            try {
                if (_scalePencil2 != null) {
                    graphControl.YAxis2ScaleMax = _scalePencil2.MaxValue;
                    graphControl.YAxis2ScaleMin = _scalePencil2.MinValue;
                    graphControl.YAxis2FreqFilter = _scalePencil2.FreqFilter;
                    graphControl.YAxis2ScaleAuto = _scalePencil2.Auto;
                }
            } catch { }
            try {
                if (_scalePencil3 != null) {
                    graphControl.Y2AxisScaleMax = _scalePencil3.MaxValue;
                    graphControl.Y2AxisScaleMin = _scalePencil3.MinValue;
                    graphControl.Y2AxisFreqFilter = _scalePencil3.FreqFilter;
                    graphControl.Y2AxisScaleAuto = _scalePencil3.Auto;
                }
            } catch { }
            try {
                if (_scalePencil4 != null) {
                    graphControl.Y2Axis2ScaleMax = _scalePencil4.MaxValue;
                    graphControl.Y2Axis2ScaleMin = _scalePencil4.MinValue;
                    graphControl.Y2Axis2FreqFilter = _scalePencil4.FreqFilter;
                    graphControl.Y2Axis2ScaleAuto = _scalePencil4.Auto;
                }
            } catch { }
            graphControl.UpdateView();
        }

        /// <summary>
        /// Switches the five chart type buttons between two styles based on the sender's Tag. With
        /// tag "e", all five get the Notification style and the button matching
        /// _currentButtonClicked is clicked again through btnChartType_Click; any value outside 1
        /// to 5 falls back to button 1. With tag "d", all five get the Menu style and no click is
        /// replayed. Any other tag does nothing, and a null Tag throws on ToString.
        /// </summary>
        private void SetChartButtonsVisualStyle(CustomButton sender) {
            if (sender.Tag.ToString() == "e") {
                btnChartType1.VisualStyle = ButtonStyle.Notification;
                btnChartType2.VisualStyle = ButtonStyle.Notification;
                btnChartType3.VisualStyle = ButtonStyle.Notification;
                btnChartType4.VisualStyle = ButtonStyle.Notification;
                btnChartType5.VisualStyle = ButtonStyle.Notification;
                var clickBtn = btnChartType1;
                switch (_currentButtonClicked) {
                case 1:
                    clickBtn = btnChartType1;
                    break;
                case 2:
                    clickBtn = btnChartType2;
                    break;
                case 3:
                    clickBtn = btnChartType3;
                    break;
                case 4:
                    clickBtn = btnChartType4;
                    break;
                case 5:
                    clickBtn = btnChartType5;
                    break;
                default:
                    clickBtn = btnChartType1;
                    break;
                }
                btnChartType_Click(clickBtn, EventArgs.Empty);
            } else if (sender.Tag.ToString() == "d") {
                btnChartType1.VisualStyle = ButtonStyle.Menu;
                btnChartType2.VisualStyle = ButtonStyle.Menu;
                btnChartType3.VisualStyle = ButtonStyle.Menu;
                btnChartType4.VisualStyle = ButtonStyle.Menu;
                btnChartType5.VisualStyle = ButtonStyle.Menu;
            }
        }

        #endregion

        #region events handlers

        /// <summary>
        /// Asks the browser's loader for the given heat unless that heat number is already
        /// selected. Before the window handle exists, the request is parked in tmr.Tag and the
        /// timer is started, and tmr_Tick repeats the same check later. A second call before the
        /// tick replaces the parked heat, so only the latest one is requested.
        /// </summary>
        public void RequestHeat(HeatSheet heatSheet) {
            if (IsHandleCreated) {
                if (heatSheetBrowser.SelectedHeatSheet == null) {
                    heatSheetBrowser.HeatSheetLoader.RequestHeatSheet(heatSheet.HeatNumber, heatSheet.StartTime, false);
                } else if (heatSheet.HeatNumber != heatSheetBrowser.SelectedHeatSheet.HeatNumber) {
                    heatSheetBrowser.HeatSheetLoader.RequestHeatSheet(heatSheet.HeatNumber, heatSheet.StartTime, false);
                }
            } else {
                tmr.Tag = heatSheet;
                tmr.Start();
            }
        }

        /// <summary>
        /// Runs the request parked by RequestHeat. The heat from the timer's Tag is requested only
        /// when nothing is selected or a different heat number is selected. The timer is then
        /// stopped, so each start produces one tick.
        /// </summary>
        private void tmr_Tick(object sender, EventArgs e) {
            var hs = ((System.Windows.Forms.Timer)sender).Tag as HeatSheet;
            if (heatSheetBrowser.SelectedHeatSheet == null || hs.HeatNumber != heatSheetBrowser.SelectedHeatSheet.HeatNumber) {
                heatSheetBrowser.HeatSheetLoader.RequestHeatSheet(hs.HeatNumber, hs.StartTime, false);
            }
            ((System.Windows.Forms.Timer)sender).Stop();
        }

        /// <summary>
        /// Rebinds the statistics grid to the heat's UDF table and does nothing when the composite
        /// has no UDF entry. Each row becomes a UDFModel, and the expanded groups remembered in
        /// _lstStatisticsExpGroups are carried over to the new binding.
        /// </summary>
        private void UpdateUDFView(Composite heatSheet) {
            if (heatSheet.ContainsKey("UDF")) {
                var udfTable = heatSheet["UDF"] as Kernel.Message.Table;
                var udfsModelContainer = new List<UDFModel>();
                // Layout is suspended while the data source is replaced and the groups are
                // expanded again, and it is resumed only at the end.
                gridStatistics.SuspendLayout();
                foreach (DataLine udf in udfTable) {
                    udfsModelContainer.Add(UDFModel.CreateUDFModel(udf));
                }
                gridStatistics.DataSource = udfsModelContainer;
                // Each remembered key, a group level paired with a category string, is looked up
                // among the newly bound groups. Only keys that still match a group are kept, so
                // categories that no longer appear are forgotten. The surviving keys are then
                // expanded again.
                var expandedGroups = new List<KeyValuePair<int, string>>();
                foreach (var kvGroup in _lstStatisticsExpGroups) {
                    Group group = Util.FindGroup(gridStatistics.Table.TopLevelGroup.Groups, kvGroup);
                    if (group != null) {
                        expandedGroups.Add(new KeyValuePair<int, string>(group.GroupLevel, group.Category.ToString()));
                    }
                }
                _lstStatisticsExpGroups.Clear();
                _lstStatisticsExpGroups = expandedGroups;
                foreach (var kvPair in _lstStatisticsExpGroups) {
                    Util.RestoreGroup(gridStatistics.Table.TopLevelGroup.Groups, kvPair);
                }
                gridStatistics.ResumeLayout();
            }
        }

        /// <summary>
        /// Rebinds the events grid to the heat's Events table, one HeatEventModel per row. It then
        /// carries _lstEventsExpGroups over the rebind the same way UpdateUDFView does. Unlike the
        /// UDF entry, the Events entry is read without a ContainsKey check.
        /// </summary>
        private void UpdateEventsView(Composite heatSheet) {
            var eventTable = heatSheet["Events"] as Kernel.Message.Table;
            var eventsModelContainer = new List<HeatEventModel>();
            gridEvents.SuspendLayout();
            foreach (DataLine hEvent in eventTable) {
                var basicHeatEvent = HeatEventModel.CreateBasicHeatEvent(hEvent);
                // ActualCharge is copied only for product types other than LMF_AC and LMF_DC, and
                // only if the row has that column.
                if (HmiClient.Instance.ProductType != ProductTypeEnum.LMF_AC && HmiClient.Instance.ProductType != ProductTypeEnum.LMF_DC) {
                    if (hEvent.Columns.Contains("ActualCharge"))
                        basicHeatEvent.ActualCharge = (short)hEvent["ActualCharge"];
                }
                // FceTap, Reactor, Subst, AvgCtlVar and StdDev are read without a column check.
                // These casts unbox, so each value must already be boxed as exactly short or
                // double. A value stored as an int, for instance, makes the cast throw
                // InvalidCastException.
                basicHeatEvent.FurnaceTap = (short)hEvent["FceTap"]; //Furnace Tap = FceTap in Database
                basicHeatEvent.ReactorTap = (short)hEvent["Reactor"]; //Reactor Tap = Reactor in Database
                basicHeatEvent.SubstationTap = (short)hEvent["Subst"]; //Subst Tap = Subst in Database
                basicHeatEvent.AvgCtrlVar = (double)hEvent["AvgCtlVar"];
                basicHeatEvent.StdDev = (double)hEvent["StdDev"];
                // The remaining columns are optional. A missing column leaves the property at
                // whatever CreateBasicHeatEvent set.
                if (hEvent.Columns.Contains("SteelTemp"))
                    basicHeatEvent.SteelTemp = (double)hEvent["SteelTemp"];
                if (hEvent.Columns.Contains("Carbon%"))
                    basicHeatEvent.CarbonPct = (double)hEvent["Carbon%"];
                if (hEvent.Columns.Contains("Ppm"))
                    basicHeatEvent.Ppm = (short)hEvent["Ppm"];
                if (hEvent.Columns.Contains("MWH_Probe"))
                    basicHeatEvent.MWh_Probe = (double)hEvent["MWH_Probe"];
                eventsModelContainer.Add(basicHeatEvent);
            }
            gridEvents.DataSource = eventsModelContainer;
            // Same carry-over as in UpdateUDFView: a key is kept only if a matching group exists
            // after the rebind, and the kept keys are then restored.
            var expandedGroups = new List<KeyValuePair<int, string>>();
            foreach (var kvGroup in _lstEventsExpGroups) {
                Group group = Util.FindGroup(gridEvents.Table.TopLevelGroup.Groups, kvGroup);
                if (group != null) {
                    expandedGroups.Add(new KeyValuePair<int, string>(group.GroupLevel, group.Category.ToString()));
                }
            }
            _lstEventsExpGroups.Clear();
            _lstEventsExpGroups = expandedGroups;
            foreach (var kvPair in _lstEventsExpGroups) {
                Util.RestoreGroup(gridEvents.Table.TopLevelGroup.Groups, kvPair);
            }
            gridEvents.ResumeLayout();
        }

        /// <summary>
        /// Points the fifteen material displays at either the Chemical paths or the Regulation
        /// paths inside Edit.HeatSheet. It acts only when the requested mode differs from
        /// _usingChemicalPahts, so heats of the same kind leave the subscriptions alone. Every
        /// display is unsubscribed before its DataSourcePath changes and subscribed again
        /// afterwards, so the model manager tracks each display under its new path.
        /// </summary>
        private void CheckChemicals(bool chemicalPahts) {
            if (_usingChemicalPahts != chemicalPahts) {
                ModelManager.Instance.Unsubscribe((IDataDisplay)dplyBurnerO2);
                ModelManager.Instance.Unsubscribe((IDataDisplay)dplyBurnerGas);
                ModelManager.Instance.Unsubscribe((IDataDisplay)dplyLanceO2);
                ModelManager.Instance.Unsubscribe((IDataDisplay)dplyChargeCarbon);
                ModelManager.Instance.Unsubscribe((IDataDisplay)dplyInjectionCarbon);
                ModelManager.Instance.Unsubscribe((IDataDisplay)dplyLime);
                ModelManager.Instance.Unsubscribe((IDataDisplay)dplyDolomiticLime);
                ModelManager.Instance.Unsubscribe((IDataDisplay)dplyLanceGas);
                ModelManager.Instance.Unsubscribe((IDataDisplay)dplyTotalGas);
                ModelManager.Instance.Unsubscribe((IDataDisplay)dplyTotalO2);
                ModelManager.Instance.Unsubscribe((IDataDisplay)dplyScrapMix);
                ModelManager.Instance.Unsubscribe((IDataDisplay)dplySteelGrade);
                ModelManager.Instance.Unsubscribe((IDataDisplay)dplyPigIronWeight);
                ModelManager.Instance.Unsubscribe((IDataDisplay)dplyDRIWeight);
                ModelManager.Instance.Unsubscribe((IDataDisplay)dplyCasterTonHr);
                if (chemicalPahts) {
                    _usingChemicalPahts = true;
                    dplyBurnerO2.DataSourcePath = "Edit.HeatSheet.Chemical.BurnerO2";
                    dplyBurnerGas.DataSourcePath = "Edit.HeatSheet.Chemical.BurnerGas";
                    dplyLanceO2.DataSourcePath = "Edit.HeatSheet.Chemical.LanceO2";
                    dplyChargeCarbon.DataSourcePath = "Edit.HeatSheet.Chemical.ChargeCarbon";
                    dplyInjectionCarbon.DataSourcePath = "Edit.HeatSheet.Chemical.InjectionCarbon";
                    dplyLime.DataSourcePath = "Edit.HeatSheet.Chemical.Lime";
                    dplyDolomiticLime.DataSourcePath = "Edit.HeatSheet.Chemical.DolomiticLime";
                    dplyLanceGas.DataSourcePath = "Edit.HeatSheet.Chemical.LanceGas";
                    dplyTotalGas.DataSourcePath = "Edit.HeatSheet.Chemical.TotalGas";
                    dplyTotalO2.DataSourcePath = "Edit.HeatSheet.Chemical.TotalO2";
                    dplyScrapMix.DataSourcePath = "Edit.HeatSheet.Chemical.ScrapMix";
                    dplySteelGrade.DataSourcePath = "Edit.HeatSheet.Chemical.SteelGrade";
                    // In chemical mode the last three displays read from the Physical branch
                    // rather than Chemical; in regulation mode all fifteen read from Regulation.
                    dplyPigIronWeight.DataSourcePath = "Edit.HeatSheet.Physical.PigIronWeight";
                    dplyDRIWeight.DataSourcePath = "Edit.HeatSheet.Physical.DRIWeight";
                    dplyCasterTonHr.DataSourcePath = "Edit.HeatSheet.Physical.CasterTonH";
                } else {
                    _usingChemicalPahts = false;
                    dplyBurnerO2.DataSourcePath = "Edit.HeatSheet.Regulation.BurnerO2";
                    dplyBurnerGas.DataSourcePath = "Edit.HeatSheet.Regulation.BurnerGas";
                    dplyLanceO2.DataSourcePath = "Edit.HeatSheet.Regulation.LanceO2";
                    dplyChargeCarbon.DataSourcePath = "Edit.HeatSheet.Regulation.ChargeCarbon";
                    dplyInjectionCarbon.DataSourcePath = "Edit.HeatSheet.Regulation.InjectionCarbon";
                    dplyLime.DataSourcePath = "Edit.HeatSheet.Regulation.Lime";
                    dplyDolomiticLime.DataSourcePath = "Edit.HeatSheet.Regulation.DolomiticLime";
                    dplyLanceGas.DataSourcePath = "Edit.HeatSheet.Regulation.LanceGas";
                    dplyTotalGas.DataSourcePath = "Edit.HeatSheet.Regulation.TotalGas";
                    dplyTotalO2.DataSourcePath = "Edit.HeatSheet.Regulation.TotalO2";
                    dplyScrapMix.DataSourcePath = "Edit.HeatSheet.Regulation.ScrapMix";
                    dplySteelGrade.DataSourcePath = "Edit.HeatSheet.Regulation.SteelGrade";
                    dplyPigIronWeight.DataSourcePath = "Edit.HeatSheet.Regulation.PigIronWeight";
                    dplyDRIWeight.DataSourcePath = "Edit.HeatSheet.Regulation.DRIWeight";
                    dplyCasterTonHr.DataSourcePath = "Edit.HeatSheet.Regulation.CasterTonH";
                }
                ModelManager.Instance.Subscribe((IDataDisplay)dplyBurnerO2);
                ModelManager.Instance.Subscribe((IDataDisplay)dplyBurnerGas);
                ModelManager.Instance.Subscribe((IDataDisplay)dplyLanceO2);
                ModelManager.Instance.Subscribe((IDataDisplay)dplyChargeCarbon);
                ModelManager.Instance.Subscribe((IDataDisplay)dplyInjectionCarbon);
                ModelManager.Instance.Subscribe((IDataDisplay)dplyLime);
                ModelManager.Instance.Subscribe((IDataDisplay)dplyDolomiticLime);
                ModelManager.Instance.Subscribe((IDataDisplay)dplyLanceGas);
                ModelManager.Instance.Subscribe((IDataDisplay)dplyTotalGas);
                ModelManager.Instance.Subscribe((IDataDisplay)dplyTotalO2);
                ModelManager.Instance.Subscribe((IDataDisplay)dplyScrapMix);
                ModelManager.Instance.Subscribe((IDataDisplay)dplySteelGrade);
                ModelManager.Instance.Subscribe((IDataDisplay)dplyPigIronWeight);
                ModelManager.Instance.Subscribe((IDataDisplay)dplyDRIWeight);
                ModelManager.Instance.Subscribe((IDataDisplay)dplyCasterTonHr);
            }
        }

        /// <summary>
        /// Shows a heat Composite on the screen and records it in _currentHeatComposite. Whether
        /// the composite has a Chemical key decides which path family the material displays use.
        /// </summary>
        private void UpdateView(Composite heatSheet) {
            _currentHeatComposite = heatSheet;
            bool chemicalPahts = heatSheet.ContainsKey("Chemical");
            // The order matters. The shared model is replaced first, the displays are then
            // resubscribed to paths inside it, and only then are the child displays notified, so
            // the resubscribed displays receive values from the new heat.
            ModelManager.Instance.ReplaceModel("Edit.HeatSheet", heatSheet);
            CheckChemicals(chemicalPahts);
            ModelManager.Instance.ForceNotifyChilds("Edit.HeatSheet");
            var genInfo = (Collection)heatSheet["General"];
            dplyTimeStamp.Value = Util.ToLocalTime((DateTime)genInfo["TimeStamp"]);
            if (genInfo.ContainsKey("EndTimeStamp")) {
                dplyEndTime.Value = Util.ToLocalTime((DateTime)genInfo["EndTimeStamp"]);
            } else {
                // Without EndTimeStamp, the end time is the start time plus TapToTap minutes. For
                // example, a start at 10:00 with TapToTap 55 gives 10:55.
                dplyEndTime.Value = dplyTimeStamp.Value.AddMinutes(Convert.ToDouble(genInfo["TapToTap"]));
            }
            ControlModeChange(heatSheet);
            if (heatSheet.Properties.ContainsKey("LadleNumber")) {
                // LadleNumber is converted with the installed UI culture. When it is absent, the
                // display keeps its previous value.
                dplyLadleNumber.Value = Convert.ToInt32(heatSheet.Properties["LadleNumber"], CultureInfo.InstalledUICulture);
            }
            if (heatSheet.Properties.ContainsKey("ShellNumber")) {
                // ShellNumber holds a bool, shown as 1 for false and 2 for true; a heat without it
                // shows 0.
                var shellNo = (Boolean)heatSheet.Properties["ShellNumber"];
                dplyShellNumber.Value = Convert.ToInt32(shellNo) + 1;
            } else {
                dplyShellNumber.Value = 0;
            }
            // Divides the two display values that were just refreshed by the model notification.
            // For example, 120 over 40 gives 3, and 0 over 0 gives NaN, which is shown as 0.
            double computedI2tMWh = dplyI2t.DoubleValue/dplyEnergyPerHeat.DoubleValue;
            dplyI2tMWh.Value = double.IsNaN(computedI2tMWh) ? 0d : computedI2tMWh;
            // The statistics grid is refreshed only when its tab is the selected one.
            if (tabControlHeatSheet.SelectedTab == tabPageStatistics) {
                UpdateUDFView(heatSheet);
            }
            // _commandedFromHeatTrends is read and cleared, so it skips the trend refresh for this
            // one update only.
            bool commandedFromHeatTrends = _commandedFromHeatTrends;
            _commandedFromHeatTrends = false;
            if (!commandedFromHeatTrends) {
                // The first time button with the Selected style sets the chart start relative to
                // the selected heat's end time, and the loop stops at that button. The custom
                // button goes back by its TimeSpan Tag, for example 3.5 days. _chartStartTime
                // keeps its previous value when the custom button has no TimeSpan Tag, when the
                // tag is not listed, or when no button is selected.
                foreach (CustomButton btn in _timeButtons) {
                    if (btn.VisualStyle == ButtonStyle.Selected) {
                        if (btn == btnTimeCustom) {
                            if (btn.Tag != null && btn.Tag is TimeSpan) {
                                TimeSpan customTime = (TimeSpan)btn.Tag;
                                _chartStartTime = heatSheetBrowser.SelectedHeatSheet.EndTime.AddDays(customTime.TotalDays * -1);
                            }
                        } else {
                            switch (btn.Tag.ToString()) {
                            case "1w":
                                _chartStartTime = heatSheetBrowser.SelectedHeatSheet.EndTime.AddDays(-7);
                                break;
                            case "2w":
                                _chartStartTime = heatSheetBrowser.SelectedHeatSheet.EndTime.AddDays(-14);
                                break;
                            case "1m":
                                // The month and year steps use AddMonths and AddYears, which clamp
                                // the day. An end on the 31st moved into a 30-day month lands on
                                // the 30th.
                                _chartStartTime = heatSheetBrowser.SelectedHeatSheet.EndTime.AddMonths(-1);
                                break;
                            case "2m":
                                _chartStartTime = heatSheetBrowser.SelectedHeatSheet.EndTime.AddMonths(-2);
                                break;
                            case "6m":
                                _chartStartTime = heatSheetBrowser.SelectedHeatSheet.EndTime.AddMonths(-6);
                                break;
                            case "1y":
                                _chartStartTime = heatSheetBrowser.SelectedHeatSheet.EndTime.AddYears(-1);
                                break;
                            }
                        }
                        break;
                    }
                }
                // The range ends one second after the selected heat's end time. The interval is
                // handed to _heatSheetLogs before CallUpdateHeatTrends refreshes the trends.
                _chartEndtime = heatSheetBrowser.SelectedHeatSheet.EndTime.AddSeconds(1);
                _heatSheetLogs.AddHeatSheetsInterval(_chartStartTime, _chartEndtime);
                CallUpdateHeatTrends();
            }
            UpdateEventsView(heatSheet);
            // A heat with a Transients entry shows the transients analysis tab and hides
            // tabTransients; otherwise the two pages swap back. The Contains checks keep a page
            // from being added twice, and removing a page that is absent does nothing.
            if (heatSheet.ContainsKey("Transients")) {
                if (!tabControlHeatSheet.TabPages.Contains(tabPageTransientsAnalysis)) {
                    tabControlHeatSheet.TabPages.Add(tabPageTransientsAnalysis);
                }
                tabControlHeatSheet.TabPages.Remove(tabTransients);
                transientsAnalysis.HeatSheet = heatSheet;
                transientsAnalysis.UpdateView();
            } else {
                if (!tabControlHeatSheet.TabPages.Contains(tabTransients)) {
                    tabControlHeatSheet.TabPages.Add(tabTransients);
                }
                tabControlHeatSheet.TabPages.Remove(tabPageTransientsAnalysis);
            }
        }

        /// <summary>
        /// Adapts the summary panel to IsLMF. When IsLMF is set, the charges panel and turnaround
        /// row are hidden, the ladle number row is shown, the labels switch to the LCP and
        /// Overcurrent texts, and the utilization row moves into the turnaround row's place.
        /// Otherwise the NCC and CaveIn texts are restored, and the rows return to the positions of
        /// the placeholder panels. In both cases the heat time and specific energy labels get the
        /// same texts.
        /// </summary>
        private void UpdateLMF() {
            pnlCharges.Visible = !IsLMF;
            lblTurnaround.Visible = !IsLMF;
            dplyTurnaround.Visible = !IsLMF;
            lblTurnaroundUnits.Visible = !IsLMF;
            lblLadleNumber.Visible = IsLMF;
            dplyLadleNumber.Visible = IsLMF;
            lblLadleNumber.Visible = dplyLadleNumber.Visible = IsLMF; //LMF
            if (IsLMF) {
                // The ladle number row goes below the Total row, offset by the height of the label
                // or display plus a gap: 12 pixels for the label and 3 for the display.
                lblLadleNumber.Location = new Point(pnlPositionTotalLMFlbl.Location.X, pnlPositionTotalLMFlbl.Location.Y + lblTotal.Height + 12);
                dplyLadleNumber.Location = new Point(pnlPositionTotalLMFdply.Location.X,
                                                         pnlPositionTotalLMFdply.Location.Y + dplyChargeWeightTotal.Height + 3);
                lblNccCount.Text = Resources.LCP;
                lblCaveInCount.Text = Resources.Overcurrent;
                // These moves use the turnaround row's current Y position even though that row is
                // hidden, so the hidden row still serves as the anchor.
                lblUtilization.Location = new Point(lblUtilization.Location.X, lblTurnaround.Location.Y);
                lblUtilizationUnits.Location = new Point(lblUtilizationUnits.Location.X, lblTurnaroundUnits.Location.Y);
                dplyUtilization.Location = new Point(dplyUtilization.Location.X, dplyTurnaround.Location.Y);
                lblTotal.Location = new Point(pnlPositionTotalLMFlbl.Location.X, pnlPositionTotalLMFlbl.Location.Y);
                lblTotal.Text = Resources.HeatWeight;
                dplyChargeWeightTotal.Location = new Point(pnlPositionTotalLMFdply.Location.X, pnlPositionTotalLMFdply.Location.Y);
            } else {
                lblNccCount.Text = Resources.NCC;
                lblCaveInCount.Text = Resources.CaveIn;
                lblUtilization.Location = new Point(lblUtilization.Location.X, pnlLocationUtilization.Location.Y);
                lblUtilizationUnits.Location = new Point(lblUtilizationUnits.Location.X, pnlLocationUtilizationUnits.Location.Y);
                dplyUtilization.Location = new Point(dplyUtilization.Location.X, pnlLocationUtiliztionDisplay.Location.Y);
                lblTotal.Text = Resources.Total;
                lblTotal.Location = new Point(pnlPositionTotalEAFlbl.Location.X, pnlPositionTotalEAFlbl.Location.Y);
                dplyChargeWeightTotal.Location = new Point(pnlPositionTotalEAFdply.Location.X, pnlPositionTotalEAFdply.Location.Y);
            }
            lblTapToTap.Text = Resources.HeatTime;
            lblKwhTon.Text = Resources.SpecificEnergy;
        }

        /// <summary>
        /// Handles a finished load from heatSheetBrowser. A loaded heat is shown through
        /// UpdateView, followed by requests for its error history and its alarm limits.
        /// </summary>
        private void heatSheetBrowser_HeatSheetLoaded(object sender, HeatSheetEventArg e) {
            wscHeatTrends.SendToBack();
            if (e.HeatSheet != null) {
                var model = e.HeatSheet.Model;
                UpdateView(model);
                RequestHeatErrorHist(e.HeatSheet.HeatNumber, e.HeatSheet.EndTime);
                RequestAlarmLimits();
            } else {
                // With no heat loaded, the directly set controls are refreshed from the default
                // HeatSheetModel.Model. _currentHeatComposite is then set back to the heat shown
                // before, or to the default if there was none. That heat is put back into
                // Edit.HeatSheet with a forced notification, so the model-bound displays show the
                // previous heat again.
                var previousComposite = _currentHeatComposite ?? HeatSheetModel.Model;
                UpdateView(HeatSheetModel.Model);
                _currentHeatComposite = previousComposite;
                ModelManager.Instance.ReplaceModel("Edit.HeatSheet", _currentHeatComposite);
                ModelManager.Instance.ForceNotifyChilds("Edit.HeatSheet");
            }
            // wscHeatTrends is sent to the back at the start, and both wsc controls are hidden at
            // the end, in either branch.
            wscHeatTrends.Hide();
            wscHeatSheet.Hide();
        }

        /// <summary>
        /// Hides wscHeatTrends and wscHeatSheet, then shows the browser's message together with its
        /// type and tag.
        /// </summary>
        private void heatSheetBrowser_MessageEvent(object sender, MessageEventArg e) {
            wscHeatTrends.Hide();
            wscHeatSheet.Hide();
            ShowMessageDialog(e.Type, e.Message, e.Tag);
        }

        #endregion
    }
}
