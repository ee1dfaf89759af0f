/*
 * Imports heat sheet files, loads trend data on a worker thread and draws it on the chart. A trend
 * refresh starts when the selected chart button is read: its text picks a pencil set, which can
 * replace the four _scalePencil fields, and its comma-separated Tag lists the variables.
 * LoadHeatTrends then runs through an async delegate call and fills the state's Series. Its
 * callback passes that state to UpdateHeatTrendsView on the UI thread and hides the wait control.
 * The view reads the shared _heatSheetLogs, the chart time window and the pencil fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Media;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

using Kernel.Message;

using ZedGraph;

using SelviVex.Diagnostics;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Compounds.PerformanceHeatSheet;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;


namespace SelviVex.Hmi.Screens
{
    public partial class PerformanceHeatSheet : BaseScreen, IView
    {
        #region Methods

        /// <summary>
        /// Lets the user pick one heat sheet file, parses it as binary or XML by its extension,
        /// checks it against the edited model and passes it to UpdateView. Every failure ends with
        /// a sound and a popup instead of an exception reaching the UI.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Multiselect = false;
                ofd.DefaultExt = "xml";
                // The filter's two entries match the two extensions tested below, and DefaultExt
                // makes "xml" the extension added when a typed name has none.
                ofd.Filter = "Heat Sheet XML File|*.xml|Heat Sheet Binary File|*.heat";
                ofd.Title = Resources.OpenHeatSheetFile;

                // Show the Dialog. 
                // If the user clicked OK in the dialog and 
                // a heat sheet file was selected, open it.
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Used as is only on the XML path, where it is filled in place. On the
                        // binary path it is replaced by whatever Unserialize returns, which the
                        // null check below covers.
                        Composite heatSheetFrame = new Composite();

                        // Validate model signature. If model signature doesn't correspond
                        // to the HMI machine configuration or it's inconsistent then throw 
                        // a exception.
                        Composite modelDefinition = ModelManager.Instance.GetValue("Edit.HeatSheet") as Composite;

                        // EndsWith uses an ordinal, case-sensitive comparison, so a file named
                        // "HEAT1.XML" matches neither test and gets the invalid-file popup.
                        if (ofd.FileName.EndsWith(".heat")) // Binary Format
                        {
                            byte[] bytes = File.ReadAllBytes(ofd.FileName);
                            heatSheetFrame = MessageHandler.Unserialize(bytes);
                        }
                        else if (ofd.FileName.EndsWith(".xml")) // XML Format
                        {
                            using (FileStream fs = File.OpenRead(ofd.FileName))
                            {
                                using (XmlTextReader reader = new XmlTextReader(fs))
                                {
                                    // With no resolver, the reader does not fetch external DTDs or
                                    // entities named in the file. Dropping whitespace nodes leaves
                                    // only content nodes for UnserializeFromXml.
                                    reader.XmlResolver = null;
                                    reader.WhitespaceHandling = WhitespaceHandling.None;
                                    heatSheetFrame.UnserializeFromXml(reader);
                                }
                            }
                        }
                        else
                        {
                            MessagePopup.Show(Messages.InvalidModelFile);
                            return;
                        }

                        // A file is accepted only when its root composite has the same Name as the
                        // "Edit.HeatSheet" model definition. A frame from another model goes to
                        // the InvalidModelException branch below.
                        if (heatSheetFrame == null || heatSheetFrame.Name != modelDefinition.Name)
                        {
                            throw new InvalidModelException(Messages.InvalidModelName);
                        }

                        UpdateView(heatSheetFrame);
                    }
                    catch (Exception ex)
                    {
                        SystemSounds.Exclamation.Play();
                        // Access and security errors and model mismatches only get a specific
                        // popup. Any other exception, parse errors included, is also logged at
                        // high priority with the exception attached.
                        if (ex is UnauthorizedAccessException ||
                                ex is SecurityException)
                        {
                            MessagePopup.Show(Messages.FileAccessProblem);
                        }
                        else if (ex is InvalidModelException)
                        {
                            MessagePopup.Show(Messages.InvalidModelFile);
                        }
                        else
                        {
                            // The message is formatted with the full path of the chosen file.
                            MessagePopup.Show(String.Format(Messages.ErrorOpeningFile, ofd.FileName));
                            Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.HeatSheet",
                                    "Could not open Heat Sheet File (XML)", ex);
                        }

                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the transient histogram window closes. It loads the heat the histograms were
        /// last showing if that heat differs from the one in the browser. A zero id means no heat
        /// was picked, and with no selected heat sheet nothing is loaded.
        /// </summary>
        private void transientsAnalysis_TransientHistogram_Closed(object sender, EventArgs e)
        {
            long heatIdFromHistograms = transientsAnalysis.HeatIdFromHistograms;

            // Example: the browser shows heat 1200 and the histograms ended on heat 1187, so heat
            // 1187 is requested. If the id is 1200 or 0, the request is skipped.
            if (heatSheetBrowser.SelectedHeatSheet != null
                    && heatIdFromHistograms != heatSheetBrowser.SelectedHeatSheet.HeatNumber
                    && heatIdFromHistograms != 0)
            {
                // Import heat data
                heatSheetBrowser.HeatSheetLoader.RequestHeatSheet(heatIdFromHistograms, false);
            }
        }

        /// <summary>
        /// Opens the "NewPowerCurves" screen and passes the browser's current selection, which may
        /// be null, as its argument.
        /// </summary>
        private void heatSheetBrowser_LinkToClick(object sender, EventArgs e)
        {
            ScreenManager.Instance.ShowScreen("NewPowerCurves", heatSheetBrowser.SelectedHeatSheet);
        }

        /// <summary>
        /// Runs on a worker thread through the delegate started in CallUpdateHeatTrends. It writes
        /// only state.Series and does not touch controls. The result is the timestamp serie
        /// followed by one serie per model variable of each requested chart variable, in request
        /// order.
        /// </summary>
        private void LoadHeatTrends(ref LoadHeatTreandsState state)
        {
            List<Serie> series = new List<Serie>();

            // The timestamp serie goes first, so it is always element 0 of state.Series, ahead of
            // the value series.
            series.Add(_heatSheetLogs.TimeStampSerie);

            List<string> varsRequired = new List<string>();

            // Example: variables {"A","B"}, where A maps to {"PathA","a1","a2"} and B maps to
            // {"PathB","b1"}. This loop collects a1, a2 and b1, skipping each path entry.
            for (int i = 0; i < state.Variables.Length; i++)
            {
                string[] varAndPath = _heatSheetLogs.VarManager.GetVarNameAndPath(state.Variables[i]);

                // Data order in varsAndPath array:
                //		[0] -> Path (SaveChartPath)
                //		[1...n] -> Variable array from model
                for (int j = 1; j < varAndPath.Length; j++)
                {
                    string varString = varAndPath[j];
                    varsRequired.Add(varString);
                }
            }

            // All names are fetched in one RetrieveData call, and the series are then read back
            // one by one. So GetSerie must come after this call.
            _heatSheetLogs.RetrieveData(varsRequired.ToArray());

            // Following the example above, Series ends up as {timestamp, a1, a2, b1}.
            foreach (string var in varsRequired)
            {
                series.Add(_heatSheetLogs.GetSerie(var));
            }

            // The state is passed by ref, so the callback's EndInvoke gets back this updated
            // value.
            state.Series = series.ToArray();
        }

        /// <summary>
        /// Completion callback for the async LoadHeatTrends call, run on the worker thread. The
        /// finally block hides the wait control whether loading succeeded, failed or threw in
        /// EndInvoke.
        /// </summary>
        private void LoadHeatTreandsCallback(IAsyncResult result)
        {
            MethodInvoker mi, mi2;
            try
            {
                // Force a garbage collection
                GC.Collect();

                // The same state object was passed as the BeginInvoke state argument, so the
                // delegate needed for EndInvoke can be read from it.
                LoadHeatTreandsState state = (LoadHeatTreandsState)result.AsyncState;
                // EndInvoke rethrows any exception raised inside LoadHeatTrends. It lands in the
                // catch below, is logged and never reaches the chart.
                state.Processor.EndInvoke(ref state, result);

                // Show graph
                mi = () => UpdateHeatTrendsView(state);

                // Chart controls may only be touched on the thread that created them. BeginInvoke
                // queues the update there and does not block this worker thread.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(mi);
                }
                else
                {
                    mi();
                }
            }
            catch (Exception ex)
            {
                SelviVex.Diagnostics.Logger.Instance.Publish(Priority.High,
                        TimeClient.Instance.DateTimeUtcNow, "HMI.HeatSheet", ex, false, true);
            }
            finally
            {
                // Hiding is marshalled the same way as the chart update. When both are queued, the
                // hide runs after UpdateHeatTrendsView.
                mi2 = () =>
                {
                    wscHeatTrends.Hide();
                };

                // Checks the wait control itself, which has its own handle, to choose between
                // marshalling and a direct call.
                if (wscHeatTrends.InvokeRequired)
                {
                    wscHeatTrends.BeginInvoke(mi2);
                }
                else
                {
                    mi2();
                }
            }
        }

        /// <summary>
        /// Rebuilds the chart from a finished load. It shows a blank time window when the logs hold
        /// no timestamps. Otherwise it adds the series and maps the state's variables in order onto
        /// the four Y axes, taking each axis's limits and curve colours from the matching
        /// _scalePencil field unless autoScale resets them.
        /// </summary>
        private void UpdateHeatTrendsView(LoadHeatTreandsState state)
        {
            Serie tmpSerie;

            string[] variables = state.Variables;
            bool autoScale = state.AutoScale;

            // Clears the previous curves before new series are added, so repeated refreshes do not
            // pile up curves.
            graphControl.RemoveAll(false);

            lblOldWebServer.Visible = _heatSheetLogs.OldWebServer;

            // No timestamps means there is nothing to plot, so a placeholder chart keeps the axes
            // visible over the requested period.
            if (_heatSheetLogs.TimeStampSerie.Items.Length == 0)
            {
                // The placeholder X serie has only two points, the chart start and end times. That
                // makes the date axis span exactly _chartStartTime to _chartEndtime.
                if (ModelManager.Instance.TryCreateSerie(out tmpSerie, "Timestamp", 0x00004650))
                {
                    tmpSerie.Add(CustomZedGraph.DateTimeToCustomFormat(_chartStartTime));
                    tmpSerie.Add(CustomZedGraph.DateTimeToCustomFormat(_chartEndtime));
                    graphControl.AddSerie(tmpSerie);
                    graphControl.SetXAxisSerieRef(new String[] { tmpSerie.Name });
                    graphControl.XAxisType = SelviVex.Widgets.Data.AxisType.Date;
                    graphControl.XTickValuesFormat = "yyyy-MM-dd\nhh:mm:ss tt";
                    graphControl.XAxisScaleMin = XDate.DateTimeToXLDate(_chartStartTime);
                    graphControl.XAxisScaleMax = XDate.DateTimeToXLDate(_chartEndtime);
                    graphControl.RightAutoScroll = false;
                    graphControl.XAxisScaleAuto = true;
                    graphControl.YAxisName = graphControl.Y2AxisName = graphControl.YAxis2Name = graphControl.Y2Axis2Name = String.Empty;
                    graphControl.YAxisName = "Y";

                    // Two zero values form a transparent "Y" curve paired with the two timestamps,
                    // so the Y axis is drawn without visible data.
                    if (ModelManager.Instance.TryCreateSerie(out tmpSerie, "Y", 0x00004650))
                    {
                        tmpSerie.Add(0);
                        tmpSerie.Add(0);
                        graphControl.AddSerie(tmpSerie);
                        graphControl.ShowCurve("Y", Color.Transparent, "Y");

                        // Show message when no data is available
                        if (!_heatSheetLogs.OldWebServer)
                        {
                            // The popup appears only for the current web server. With the old
                            // server, the lblOldWebServer label is shown instead.
                            MessagePopup.Show(Messages.NoAvailableData);
                        }
                        lblOldWebServer.Visible = _heatSheetLogs.OldWebServer;
                    }
                }

                return;
            }

            // Add series from variables values
            foreach (Serie logQueryItem in state.Series)
            {
                // These include the timestamp serie at index 0, which becomes the X reference on
                // the next lines.
                graphControl.AddSerie(logQueryItem);
            }

            lblOldWebServer.Visible = _heatSheetLogs.OldWebServer;

            // The X axis is a date axis over the chart window, with two-line tick labels of date
            // and 12-hour time. All four Y axis names are cleared first, so an axis unused by this
            // chart keeps no old title.
            graphControl.SetXAxisSerieRef(new String[] { _heatSheetLogs.TimeStampSerie.Name });
            graphControl.XAxisType = SelviVex.Widgets.Data.AxisType.Date;
            graphControl.XTickValuesFormat = "yyyy-MM-dd\nhh:mm:ss tt";
            graphControl.XAxisScaleMin = XDate.DateTimeToXLDate(_chartStartTime);
            graphControl.XAxisScaleMax = XDate.DateTimeToXLDate(_chartEndtime);
            graphControl.RightAutoScroll = false;
            graphControl.XAxisScaleAuto = true;
            graphControl.YAxisName = graphControl.Y2AxisName = graphControl.YAxis2Name = graphControl.Y2Axis2Name = String.Empty;
            // Clicks are handled as tool actions rather than zoom.
            graphControl.ClickAction = ClickAction.Tool;
            graphControl.ClickZoom = false;

            // A null pencil becomes a "None" config, so the min/max/auto reads below never hit
            // null, for example before any pencil set was assigned.
            if (_scalePencil1 == null) _scalePencil1 = new PencilConfig("None");
            if (_scalePencil2 == null) _scalePencil2 = new PencilConfig("None");
            if (_scalePencil3 == null) _scalePencil3 = new PencilConfig("None");
            if (_scalePencil4 == null) _scalePencil4 = new PencilConfig("None");

            // Auto scale drops any limits loaded from a pencil set. Fresh configs replace all four
            // pencils, so the values captured next come from new PencilConfig objects.
            if (autoScale)
            {
                _scalePencil1 = new PencilConfig();
                _scalePencil2 = new PencilConfig();
                _scalePencil3 = new PencilConfig();
                _scalePencil4 = new PencilConfig();
                _scalePencil1.Variable = _scalePencil2.Variable = _scalePencil3.Variable = _scalePencil4.Variable = "None";
            }

            // Limits are copied into locals before the loop, because the loop then overwrites each
            // pencil's Variable and, with autoScale, its Auto flag.
            double yAxisMin = _scalePencil1.MinValue, yAxis2Min = _scalePencil2.MinValue,
                    y2AxisMin = _scalePencil3.MinValue, y2Axis2Min = _scalePencil4.MinValue,
                    yAxisMax = _scalePencil1.MaxValue, yAxis2Max = _scalePencil2.MaxValue,
                    y2AxisMax = _scalePencil3.MaxValue, y2Axis2Max = _scalePencil4.MaxValue;
            bool yAxisAuto = _scalePencil1.Auto, yAxis2Auto = _scalePencil2.Auto,
                    y2AxisAuto = _scalePencil3.Auto, y2Axis2Auto = _scalePencil4.Auto;

            // The position of a variable in the list sets its axis: 0 YAxis, 1 YAxis2, 2 Y2Axis, 3
            // Y2Axis2. A fifth or later variable still gets curves but no axis setup, and its
            // curves stay red.
            for (int i = 0; i < variables.Length; i++)
            {
                string[] varAndPath = _heatSheetLogs.VarManager.GetVarNameAndPath(variables[i]);

                // Data order in varsAndPath array:
                //		[0] -> Path (SaveChartPath)
                //		[1...n] -> Variable array from model

                Color curveColor = Color.Red;

                // Each axis is titled with the variable's path entry and gets its pencil's limits.
                // The pencil's Variable is then set to that path, so the colour checks below see a
                // value other than "None".
                switch (i)
                {
                    case 0:
                        graphControl.YAxisName = varAndPath[0];
                        graphControl.YAxisScaleMax = yAxisMax;
                        graphControl.YAxisScaleMin = yAxisMin;
                        graphControl.YAxisScaleAuto = yAxisAuto;
                        if (autoScale)
                        {
                            graphControl.YAxisScaleAuto = true;
                            _scalePencil1.Auto = true;
                        }
                        _scalePencil1.Variable = varAndPath[0];
                        break;
                    case 1:
                        graphControl.YAxis2Name = varAndPath[0];
                        graphControl.YAxis2ScaleMax = yAxis2Max;
                        graphControl.YAxis2ScaleMin = yAxis2Min;
                        graphControl.YAxis2ScaleAuto = yAxis2Auto;
                        if (autoScale)
                        {
                            graphControl.YAxis2ScaleAuto = true;
                            _scalePencil2.Auto = true;
                        }
                        _scalePencil2.Variable = varAndPath[0];
                        break;
                    case 2:
                        graphControl.Y2AxisName = varAndPath[0];
                        graphControl.Y2AxisScaleMax = y2AxisMax;
                        graphControl.Y2AxisScaleMin = y2AxisMin;
                        graphControl.Y2AxisScaleAuto = y2AxisAuto;
                        if (autoScale)
                        {
                            graphControl.Y2AxisScaleAuto = true;
                            _scalePencil3.Auto = true;
                        }
                        _scalePencil3.Variable = varAndPath[0];
                        break;
                    case 3:
                        graphControl.Y2Axis2Name = varAndPath[0];
                        graphControl.Y2Axis2ScaleMax = y2Axis2Max;
                        graphControl.Y2Axis2ScaleMin = y2Axis2Min;
                        graphControl.Y2Axis2ScaleAuto = y2Axis2Auto;
                        if (autoScale)
                        {
                            graphControl.Y2Axis2ScaleAuto = true;
                            _scalePencil4.Auto = true;
                        }
                        _scalePencil4.Variable = varAndPath[0];
                        break;
                }


                // One curve is drawn for each model variable behind this chart variable, all on
                // the same axis.
                for (int j = 1; j < varAndPath.Length; j++)
                {
                    // curveId encodes the axis slot and the curve's position. Example: second
                    // variable (i=1), third model variable (j=3) gives 103, which is Gold, or the
                    // ColorPhase3 of _scalePencil2 when that pencil has additional data and a real
                    // variable. When an id matches no case, the colour set for the previous j is
                    // kept, or red for the first.
                    int curveId = (i * 100) + j;

                    switch (curveId)
                    {
                        // First set
                        case 1:
                            curveColor = Color.MediumBlue;
                            if (_scalePencil1 != null && !_scalePencil1.IsAdditionalDataEmpty
                                    && !String.IsNullOrEmpty(_scalePencil1.Variable)
                                    && _scalePencil1.Variable != "None")
                            {
                                curveColor = _scalePencil1.AdditionalData.ColorPhase1;
                            }
                            break;
                        case 2:
                            curveColor = Color.Firebrick;
                            if (_scalePencil1 != null && !_scalePencil1.IsAdditionalDataEmpty
                                    && !String.IsNullOrEmpty(_scalePencil1.Variable)
                                    && _scalePencil1.Variable != "None")
                            {
                                curveColor = _scalePencil1.AdditionalData.ColorPhase2;
                            }
                            break;
                        case 3:
                            curveColor = Color.Green;
                            if (_scalePencil1 != null && !_scalePencil1.IsAdditionalDataEmpty
                                    && !String.IsNullOrEmpty(_scalePencil1.Variable)
                                    && _scalePencil1.Variable != "None")
                            {
                                curveColor = _scalePencil1.AdditionalData.ColorPhase3;
                            }
                            break;

                        // Second set
                        case 101:
                            curveColor = Color.Red;
                            if (_scalePencil2 != null && !_scalePencil2.IsAdditionalDataEmpty
                                    && !String.IsNullOrEmpty(_scalePencil2.Variable)
                                    && _scalePencil2.Variable != "None")
                            {
                                curveColor = _scalePencil2.AdditionalData.ColorPhase1;
                            }
                            break;
                        case 102:
                            curveColor = Color.SlateBlue;
                            if (_scalePencil2 != null && !_scalePencil2.IsAdditionalDataEmpty
                                    && !String.IsNullOrEmpty(_scalePencil2.Variable)
                                    && _scalePencil2.Variable != "None")
                            {
                                curveColor = _scalePencil2.AdditionalData.ColorPhase2;
                            }
                            break;
                        case 103:
                            curveColor = Color.Gold;
                            if (_scalePencil2 != null && !_scalePencil2.IsAdditionalDataEmpty
                                    && !String.IsNullOrEmpty(_scalePencil2.Variable)
                                    && _scalePencil2.Variable != "None")
                            {
                                curveColor = _scalePencil2.AdditionalData.ColorPhase3;
                            }
                            break;

                        // Third set
                        case 201:
                            curveColor = Color.LimeGreen;
                            if (_scalePencil3 != null && !_scalePencil3.IsAdditionalDataEmpty
                                    && !String.IsNullOrEmpty(_scalePencil3.Variable)
                                    && _scalePencil3.Variable != "None")
                            {
                                curveColor = _scalePencil3.AdditionalData.ColorPhase1;
                            }
                            break;
                        case 202:
                            curveColor = Color.Peru;
                            if (_scalePencil3 != null && !_scalePencil3.IsAdditionalDataEmpty
                                    && !String.IsNullOrEmpty(_scalePencil3.Variable)
                                    && _scalePencil3.Variable != "None")
                            {
                                curveColor = _scalePencil3.AdditionalData.ColorPhase2;
                            }
                            break;
                        case 203:
                            curveColor = Color.MediumSlateBlue;
                            if (_scalePencil3 != null && !_scalePencil3.IsAdditionalDataEmpty
                                    && !String.IsNullOrEmpty(_scalePencil3.Variable)
                                    && _scalePencil3.Variable != "None")
                            {
                                curveColor = _scalePencil3.AdditionalData.ColorPhase3;
                            }
                            break;

                        // Fourth set
                        case 301:
                            curveColor = Color.DarkGoldenrod;
                            if (_scalePencil4 != null && !_scalePencil4.IsAdditionalDataEmpty
                                    && !String.IsNullOrEmpty(_scalePencil4.Variable)
                                    && _scalePencil4.Variable != "None")
                            {
                                curveColor = _scalePencil4.AdditionalData.ColorPhase1;
                            }
                            break;
                        case 302:
                            curveColor = Color.ForestGreen;
                            if (_scalePencil4 != null && !_scalePencil4.IsAdditionalDataEmpty
                                    && !String.IsNullOrEmpty(_scalePencil4.Variable)
                                    && _scalePencil4.Variable != "None")
                            {
                                curveColor = _scalePencil4.AdditionalData.ColorPhase2;
                            }
                            break;
                        case 303:
                            curveColor = Color.MidnightBlue;
                            if (_scalePencil4 != null && !_scalePencil4.IsAdditionalDataEmpty
                                    && !String.IsNullOrEmpty(_scalePencil4.Variable)
                                    && _scalePencil4.Variable != "None")
                            {
                                curveColor = _scalePencil4.AdditionalData.ColorPhase3;
                            }
                            break;
                    }

                    // The curve's serie name and its axis title both come from this variable's
                    // path array, so they match the series loaded and the axis named above.
                    String curveVariable = varAndPath[j];
                    String curveAxis = varAndPath[0];
                    // Symbols are drawn when "symbol" or "both" is checked, lines when "line" or
                    // "both" is checked. The symbol is a size-6 circle in the curve colour.
                    graphControl.ShowCurve(curveVariable, curveColor, curveAxis, ChartSerieProperties.CreateHeatSheetChartProperties(SymbolType.Circle, 6f, rdbSymbol.Checked || rdbSymbolBoth.Checked, rdbLine.Checked || rdbSymbolBoth.Checked, curveColor));
                }
            }

            // Update Y Axis Scales
            graphControl.UpdateView();

            // Axis shortcut scales are refreshed only when limits came from a pencil set.
            if (!autoScale)
            {
                // Update Y Axis Shortcuts
                UpdateScales();
            }
        }

        /// <summary>
        /// Refreshes trends for the selected chart button. Its text first chooses the pencil set
        /// and scale mode, then its Tag supplies the variable list. A button with an empty or null
        /// Tag changes the pencils but starts no load.
        /// </summary>
        private void CallUpdateHeatTrends()
        {
            // The chart button in the Selected style is the active one. If none of the first four
            // is, the fifth is used.
            CustomButton btnChart = (btnChartType1.VisualStyle == ButtonStyle.Selected) ? btnChartType1 :
                                            (btnChartType2.VisualStyle == ButtonStyle.Selected) ? btnChartType2:
                                            (btnChartType3.VisualStyle == ButtonStyle.Selected) ? btnChartType3:
                                            (btnChartType4.VisualStyle == ButtonStyle.Selected) ? btnChartType4: btnChartType5;
            
            // Must run before the load starts, because it may replace the _scalePencil fields that
            // UpdateHeatTrendsView reads later.
            bool autoScale = AssignPencilSets(btnChart.Text);
            // Example: a Tag of "TapToTap,PowerOn" gives the variables {"TapToTap","PowerOn"}, so
            // the chart gets two axes.
            if (btnChart.Tag != null && !string.IsNullOrEmpty(btnChart.Tag.ToString()))
            {
                CallUpdateHeatTrends(btnChart.Tag.ToString().Split(new char[] { ',' }), autoScale);
            }
        }

        /// <summary>
        /// Same button selection as above, but with a caller-chosen scale mode. The current
        /// _scalePencil fields are kept rather than reloaded from a pencil set.
        /// </summary>
        private void CallUpdateHeatTrends(bool autoScale)
        {
            CustomButton btnChart = (btnChartType1.VisualStyle == ButtonStyle.Selected) ? btnChartType1 :
                                            (btnChartType2.VisualStyle == ButtonStyle.Selected) ? btnChartType2 :
                                            (btnChartType3.VisualStyle == ButtonStyle.Selected) ? btnChartType3 :
                                            (btnChartType4.VisualStyle == ButtonStyle.Selected) ? btnChartType4 : btnChartType5;
            if (btnChart.Tag != null && !string.IsNullOrEmpty(btnChart.Tag.ToString()))
            {
                CallUpdateHeatTrends(btnChart.Tag.ToString().Split(new char[] { ',' }), autoScale);
            }
        }

        /// <summary>
        /// Shortcut for an explicit variable list; auto scaling is always on.
        /// </summary>
        private void CallUpdateHeatTrends(String[] variables)
        {
            CallUpdateHeatTrends(variables, true);
        }

        /// <summary>
        /// Starts the asynchronous load. It returns at once, and the chart updates later through
        /// LoadHeatTreandsCallback.
        /// </summary>
        private void CallUpdateHeatTrends(String[] variables, bool autoScale)
        {
            // The wait control is shown here on the calling thread and hidden only in the
            // callback's finally block.
            wscHeatTrends.Show();

            // CALLBACK which defines the Thread to process the Queries
            LoadHeatTreandsHandler processor = LoadHeatTrends;
            // The state carries the delegate along with the inputs, so the callback, which only
            // receives IAsyncResult, can call EndInvoke on the same delegate.
            LoadHeatTreandsState state = new LoadHeatTreandsState();
            state.Processor = processor;
            state.Variables = variables;
            state.AutoScale = autoScale;

            // LoadHeatTrends runs on a thread-pool thread. The state is passed both as the ref
            // argument and as the async state object.
            processor.BeginInvoke(ref state, LoadHeatTreandsCallback, state);
        }

        /// <summary>
        /// Returns false only when a server pencil set whose Description equals the button text is
        /// found, after copying its first four pencils into the _scalePencil fields. Otherwise it
        /// returns true and leaves the fields as they are.
        /// </summary>
        private bool AssignPencilSets(string pencilDescription)
        {
            bool autoScale = true;
            // Text containing "Predef" never queries the server. A disconnected client also falls
            // through to auto scaling.
            if (!pencilDescription.Contains("Predef") && WebClient.Instance.Connected)
            {
                // Each returned array is used to build a PencilSet to compare its Description.
                IList<string[]> rslt = WebClient.Instance.GetPencilSets(3);
                foreach (string[] set in rslt)
                {
                    using (var pencilSet = new PencilSet(set))
                    {
                        // The first set whose description matches exactly wins, and the break
                        // skips the rest.
                        if (pencilSet.Description == pencilDescription)
                        {
                            // The set's chart mode and variables are turned into pencils here.
                            // Four entries are indexed, one for each Y axis slot.
                            LoadPencilSetResult loadPencilSetResult = new LoadPencilSetResult(pencilSet.ChartMode, pencilSet.Variables);
                            _scalePencil1 = loadPencilSetResult.Pencils[0];
                            _scalePencil2 = loadPencilSetResult.Pencils[1];
                            _scalePencil3 = loadPencilSetResult.Pencils[2];
                            _scalePencil4 = loadPencilSetResult.Pencils[3];
                            // Marks the scales as fixed, so UpdateHeatTrendsView keeps these
                            // pencils' limits and then calls UpdateScales.
                            autoScale = false;
                            break;
                        }
                    }
                }
            }
            return autoScale;
        }

        /// <summary>
        /// Builds one of five fixed pencil sets from literal string arrays. The first element of
        /// each array starts with "Predef", as do the names AssignPencilSets sends away from the
        /// server lookup.
        /// </summary>
        private PencilSet GetDefaultPencilSet(int buttonId)
        {
            string[] predef1 = new String[]{"Predef1","Trend","TapToTap;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1","EnergyPerHeat;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1","PowerOn;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1","HeatAvgMW;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1"};
            string[] predef2 = new String[] { "Predef2", "Trend", "PowerOff;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1", "TapToTap;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1", "None;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1", "None;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1" };
            string[] predef3 = new String[]{"Predef3","Trend","AvgCurrent;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1","RealPower;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1","ReactivePower;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1","ApparentPower;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1"};
            string[] predef4 = new String[] { "Predef4", "Trend", "AvgPressure;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1", "None;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1", "None;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1", "None;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1" };
            string[] predef5 = new String[] { "Predef5", "Trend", "BurnerO2;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1", "LanceO2;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1", "BurnerGas;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1", "ChargeCarbon;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1" };
            // Ids 1 to 5 pick the matching array.
            switch(buttonId)
            {
                case 1:
                    return new PencilSet(predef1);
                case 2:
                    return new PencilSet(predef2);
                case 3:
                    return new PencilSet(predef3);
                case 4:
                    return new PencilSet(predef4);
                case 5:
                    return new PencilSet(predef5);
            }
            // Any other id, such as 0 or 6, falls back to the first set, so a PencilSet is always
            // returned.
            return new PencilSet(predef1);
        }
        #endregion
    }
}
