/*
 * Fills the viewer's status displays and drives heat browsing and chart axis selection without
 * blocking the form. One BackgroundWorker reads a fixed set of regulator and tap series at the
 * sample index matching _info.StartTime. It reads them from a compressed log package fetched
 * through WebClient, or through GetSerieSpecificValues for other chart models. Its completion
 * handler pushes the values onto displays and LEDs, then starts the next request waiting in
 * _essencialVariablesQueue, so requests run one after another. A second worker moves to the
 * previous or next heat sheet, and its completion refreshes the heat header and redraws according
 * to _mode. The remaining handlers choose chart series from radio buttons, keep the progress
 * indicator in step with browsing, and release drawing paths and worker subscriptions on dispose.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SYNOLIO.CommonUtilities;
using SelviVex.Data;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.Diagram;
using Kernel.Message;
using ZedGraph;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Collections.Generic;
using Syncfusion.Windows.Forms.Grid;
using System.Data.SqlClient;
using SelviVex.Model;

namespace SelviVex.Hmi.Dialogs
{   
    public partial class EventLogViewer : Form
    {
        #region Eventos de Essencial Variables

        /// <summary>
        /// Acciones a completar cuando el trabajador de background es finalizado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _bgwEssencialVars_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The finally block runs even after the early returns below or an exception while
            // filling the displays, so a queued request is never left waiting because this run
            // failed.
            try
            {
                // An error is only logged, and the handler returns without touching the
                // displays.
                if (e.Error != null)
                {
                    // The error is published at Medium priority with the current UTC time from
                    // TimeClient, and every display keeps the value it had before.
                    SelviVex.Diagnostics.Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.EventLogViewer", e.Error);
                    return;
                }
                // DoWork leaves Result null when the sample index is negative, no package comes
                // back, the index is past the package's TotalSamples, or any requested series is
                // missing from the package.
                if (e.Result == null)
                {
                    return;
                }
                // DoWork stores a Dictionary<string, double> keyed by series name, and every
                // lookup below reads that dictionary by the same names.
                Dictionary<string, double> retrievedVariables = e.Result as Dictionary<string, double>;

                #region Retrieve Values from Essencial Variables

                HeatStage heatStage = HeatStage.None;
                // A missing stage key counts as 0, which maps to HeatStage.None, the same as any
                // unknown code (e.g. 7).
                int heatStageInt = Convert.ToInt32(retrievedVariables.ContainsKey("RegStatus.HeatStage") ? retrievedVariables["RegStatus.HeatStage"] : 0);
                // Convert.ToInt32 rounds the stored double to the nearest integer, with halves
                // going to the even integer. For example, 2.0 gives 2 and shows Melt, and 2.5 also
                // gives 2.
                switch (heatStageInt)
                {
                    case 0:
                        heatStage = HeatStage.None;
                        break;
                    case 1:
                        heatStage = HeatStage.Bore;
                        break;
                    case 2:
                        heatStage = HeatStage.Melt;
                        break;
                    case 3:
                        heatStage = HeatStage.Refine;
                        break;
                    default:
                        heatStage = HeatStage.None;
                        break;
                }
                // The display shows the enum member's name as text, e.g. "Refine" for stage code
                // 3.
                dplyStage.Value = heatStage.ToString();

                // Each numeric display falls back to 0 when its key is absent, so it shows zero
                // rather than a value left over from an earlier sample.
                dplyCharge.Value = retrievedVariables.ContainsKey("RegStatus.PwrProgCharge") ? retrievedVariables["RegStatus.PwrProgCharge"] : 0;
                dplyPowerOn.Value = retrievedVariables.ContainsKey("RegStatus.PowerOn") ? retrievedVariables["RegStatus.PowerOn"] : 0;
                dplyChargeMWH.Value = retrievedVariables.ContainsKey("RegStatus.ChargeMWH") ? retrievedVariables["RegStatus.ChargeMWH"] : 0;
                dplyHeatMWH.Value = retrievedVariables.ContainsKey("RegStatus.HeatMWH") ? retrievedVariables["RegStatus.HeatMWH"] : 0;
                dplyHeatkWHTon.Value = retrievedVariables.ContainsKey("RegStatus.HeatKWHTon") ? retrievedVariables["RegStatus.HeatKWHTon"] : 0;
                dplyChargekWHTon.Value = retrievedVariables.ContainsKey("RegStatus.ChargeKWHTon") ? retrievedVariables["RegStatus.ChargeKWHTon"] : 0;
                dplyFurnaceTap.Value = retrievedVariables.ContainsKey("TapStatus.FurnaceTapActual") ? retrievedVariables["TapStatus.FurnaceTapActual"] : 0;
                dplyReactorTap.Value = retrievedVariables.ContainsKey("TapStatus.ReactorTapActual") ? retrievedVariables["TapStatus.ReactorTapActual"] : 0;
                dplySubstationTap.Value = retrievedVariables.ContainsKey("TapStatus.SubstationTapActual") ? retrievedVariables["TapStatus.SubstationTapActual"] : 0;
                // The mode codes are rounded to int and turned into text by the Util helpers. If
                // the key is absent the field is blanked, and no code 0 is converted.
                dplyRegulatorMode.Text = retrievedVariables.ContainsKey("RegStatus.RegulationMode") ? Util.RegModeToString(Convert.ToInt32(retrievedVariables["RegStatus.RegulationMode"])) : string.Empty;
                dplyControlMode.Text = retrievedVariables.ContainsKey("RegStatus.ControlMode") ? Util.ControlModeToChar(Convert.ToInt32(retrievedVariables["RegStatus.ControlMode"])) : string.Empty;
                dplyExternalSetpoint.Value = retrievedVariables.ContainsKey("RegStatus.SetpointActual") ? retrievedVariables["RegStatus.SetpointActual"] : 0;

                // A flag lights only when its value is exactly 1.0. For example, 0, 0.5, 2 or a
                // missing key all leave the LED off.
                dplyFurnaceZeroCurrent.Value = retrievedVariables.ContainsKey("RegStatus.FurnaceZeroCurrent") ? retrievedVariables["RegStatus.FurnaceZeroCurrent"] == 1d : false;
                ledCaveInPh1.Value = retrievedVariables.ContainsKey("RegStatus.CaveInPhase1") ? retrievedVariables["RegStatus.CaveInPhase1"] == 1d : false;
                ledCaveInPh2.Value = retrievedVariables.ContainsKey("RegStatus.CaveInPhase2") ? retrievedVariables["RegStatus.CaveInPhase2"] == 1d : false;
                ledCaveInPh3.Value = retrievedVariables.ContainsKey("RegStatus.CaveInPhase3") ? retrievedVariables["RegStatus.CaveInPhase3"] == 1d : false;
                ledNCCPh1.Value = retrievedVariables.ContainsKey("RegStatus.NCCPhase1") ? retrievedVariables["RegStatus.NCCPhase1"] == 1d : false;
                ledNCCPh2.Value = retrievedVariables.ContainsKey("RegStatus.NCCPhase2") ? retrievedVariables["RegStatus.NCCPhase2"] == 1d : false;
                ledNCCPh3.Value = retrievedVariables.ContainsKey("RegStatus.NCCPhase3") ? retrievedVariables["RegStatus.NCCPhase3"] == 1d : false;
                ledAutoLowerPh1.Value = retrievedVariables.ContainsKey("RegStatus.AutoLowerPhase1") ? retrievedVariables["RegStatus.AutoLowerPhase1"] == 1d : false;
                ledAutoLowerPh2.Value = retrievedVariables.ContainsKey("RegStatus.AutoLowerPhase2") ? retrievedVariables["RegStatus.AutoLowerPhase2"] == 1d : false;
                ledAutoLowerPh3.Value = retrievedVariables.ContainsKey("RegStatus.AutoLowerPhase3") ? retrievedVariables["RegStatus.AutoLowerPhase3"] == 1d : false;
                ledFastRaisePh1.Value = retrievedVariables.ContainsKey("RegOutputs.FastRaisePhase1") ? retrievedVariables["RegOutputs.FastRaisePhase1"] == 1d : false;
                ledFastRaisePh2.Value = retrievedVariables.ContainsKey("RegOutputs.FastRaisePhase2") ? retrievedVariables["RegOutputs.FastRaisePhase2"] == 1d : false;
                ledFastRaisePh3.Value = retrievedVariables.ContainsKey("RegOutputs.FastRaisePhase3") ? retrievedVariables["RegOutputs.FastRaisePhase3"] == 1d : false;
                ledBlockValvePh1.Value = retrievedVariables.ContainsKey("RegOutputs.BlockValvePhase1") ? retrievedVariables["RegOutputs.BlockValvePhase1"] == 1d : false;
                ledBlockValvePh2.Value = retrievedVariables.ContainsKey("RegOutputs.BlockValvePhase2") ? retrievedVariables["RegOutputs.BlockValvePhase2"] == 1d : false;
                ledBlockValvePh3.Value = retrievedVariables.ContainsKey("RegOutputs.BlockValvePhase3") ? retrievedVariables["RegOutputs.BlockValvePhase3"] == 1d : false;
                // The per-phase regulator outputs and reference setpoints are numeric, so like the
                // other numeric displays they show 0 when their key is absent.
                dplyRegulatorOutPh1.Value = retrievedVariables.ContainsKey("RegOutputs.RegulatorOutPhase1") ? retrievedVariables["RegOutputs.RegulatorOutPhase1"] : 0;
                dplyRegulatorOutPh2.Value = retrievedVariables.ContainsKey("RegOutputs.RegulatorOutPhase2") ? retrievedVariables["RegOutputs.RegulatorOutPhase2"] : 0;
                dplyRegulatorOutPh3.Value = retrievedVariables.ContainsKey("RegOutputs.RegulatorOutPhase3") ? retrievedVariables["RegOutputs.RegulatorOutPhase3"] : 0;
                dplyInternalSetpoint1.Value = retrievedVariables.ContainsKey("RegStatus.RefSetpointPhase1") ? retrievedVariables["RegStatus.RefSetpointPhase1"] : 0;
                dplyInternalSetpoint2.Value = retrievedVariables.ContainsKey("RegStatus.RefSetpointPhase2") ? retrievedVariables["RegStatus.RefSetpointPhase2"] : 0;
                dplyInternalSetpoint3.Value = retrievedVariables.ContainsKey("RegStatus.RefSetpointPhase3") ? retrievedVariables["RegStatus.RefSetpointPhase3"] : 0;
                // HeatAvgMW is second in the request list but assigned last. Order does not matter
                // here, because every lookup is by key.
                dplyHeatAvgMW.Value = retrievedVariables.ContainsKey("RegStatus.HeatAvgMW") ? retrievedVariables["RegStatus.HeatAvgMW"] : 0;

                #endregion
            }
            finally
            {
                // BackgroundWorker clears its busy state before raising RunWorkerCompleted, so
                // starting it again from inside this handler is accepted. Only one queued request
                // starts per completion, and the rest wait for later completions.
                if (_essencialVariablesQueue.Count > 0)
                {
                    // The dequeued item is handed to the worker as its argument when the worker is
                    // restarted.
                    var essencialVariableSelected = _essencialVariablesQueue.Dequeue();
                    _bgwEssencialVars.RunWorkerAsync(essencialVariableSelected);
                }
            }
        }

        /// <summary>
        /// Intercambio de datos cuando el trabajador de background es levantado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _bgwEssencialVars_DoWork(object sender, DoWorkEventArgs e)
        {
            // The sample index is looked up from the ticks of the current start time. A negative
            // index means no matching sample, so Result stays null and the completion handler only
            // drains the queue.
            var serieIndex = GetTimeStampSerieIndex(_info.StartTime.Ticks);
            if (serieIndex < 0)
            {
                return;
            }
            Dictionary<string, double> retrievedValues = null;
            // These names must match the keys read in _bgwEssencialVars_RunWorkerCompleted. A name
            // listed here but never read is fetched for nothing, and a name read there but not
            // listed here always shows its default.
            string[] serieNames = new string[]{ "RegStatus.HeatStage", "RegStatus.HeatAvgMW",
            "RegStatus.PwrProgCharge", "RegStatus.PowerOn",
            "RegStatus.ChargeMWH", "RegStatus.HeatMWH",
            "RegStatus.HeatKWHTon", "RegStatus.ChargeKWHTon",
            "TapStatus.FurnaceTapActual", "TapStatus.ReactorTapActual",
            "TapStatus.SubstationTapActual", "RegStatus.RegulationMode",
            "RegStatus.SetpointActual", "RegStatus.ControlMode",
            "RegStatus.FurnaceZeroCurrent", "RegStatus.CaveInPhase1",
            "RegStatus.CaveInPhase2", "RegStatus.CaveInPhase3",
            "RegStatus.NCCPhase1", "RegStatus.NCCPhase2",
            "RegStatus.NCCPhase3", "RegStatus.AutoLowerPhase1",
            "RegStatus.AutoLowerPhase2", "RegStatus.AutoLowerPhase3",
            "RegOutputs.FastRaisePhase1", "RegOutputs.FastRaisePhase2",
            "RegOutputs.FastRaisePhase3", "RegOutputs.BlockValvePhase1",
            "RegOutputs.BlockValvePhase2", "RegOutputs.BlockValvePhase3",
            "RegOutputs.RegulatorOutPhase1", "RegOutputs.RegulatorOutPhase2",
            "RegOutputs.RegulatorOutPhase3", "RegStatus.RefSetpointPhase1",
            "RegStatus.RefSetpointPhase2", "RegStatus.RefSetpointPhase3"};

            // The data source depends on the chart model type. Compressed packages are queried
            // directly here, and every other model goes through GetSerieSpecificValues.
            if (_chartModelType == ChartModelType.CompressedPackage)
            {
                // The package is fetched by the same start time that produced serieIndex. The call
                // runs on the worker thread, so the form stays responsive while it waits.
                var packageDtoTMP = SelviVex.Hmi.Client.WebClient.Instance.GetLogPackage(_info.StartTime);
                if (packageDtoTMP != null)
                {                    
                    // The transfer object is wrapped in a Package, which answers Contains,
                    // TotalSamples and GetValues queries.
                    var packageTMP = new SelviVex.LogPackage.Package(packageDtoTMP);
                    // The index must fall inside the package. For example, with TotalSamples of
                    // 1800, index 1800 or more yields no result.
                    if (serieIndex < packageTMP.TotalSamples)
                    {
                        // This check is all or nothing. A single missing series returns with
                        // Result still null, so no display is updated from a partial set.
                        foreach (string serieName in serieNames)
                        {
                            if (!packageTMP.Contains(serieName))
                            {
                                return;
                            }
                        }
                        // Passing a one-element index array requests a single sample per series,
                        // so each returned value array is read at position 0.
                        var samples = packageTMP.GetValues(serieNames, new long[] { serieIndex });
                        retrievedValues = new Dictionary<string, double>();
                        foreach (var sample in samples)
                        {
                            // Each series name maps to its one sample value, and these are the
                            // keys the completion handler looks up.
                            retrievedValues.Add(sample.Key, sample.Value[0]);
                        }
                    }
                }
            }
            else
            {
                // The same index and names are passed through, and the helper fills
                // retrievedValues through its out parameter.
                GetSerieSpecificValues(serieIndex, out retrievedValues, serieNames);
            }
            // Assigning Result hands the dictionary, or null, to the RunWorkerCompleted handler.
            e.Result = retrievedValues;
        }

        #endregion

        #region EventHandler

        /// <summary>
        /// Acciones a completar cuando el trabajador de background es finalizado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _bgwBrowseHeats_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Verifica si el navegador retorno datos validos
            if (e.Error != null)
            {
                // A worker error is only logged here, and it also makes isValid false below, so
                // the user sees the no-more-heats message as well.
                SelviVex.Diagnostics.Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.EventLogViewer", e.Error);
            }
            // Convert.ToBoolean returns false for a null object, so a missing result counts as no
            // heat found, just like an explicit false from the helper.
            Boolean isValid = e.Error == null && Convert.ToBoolean(e.Result);
            if (isValid)
            {
                // The button text is built from the model's heat number prefix and digit count
                // around the heat number now loaded in TwoSecondHeatSheetModel.
                btnHeatInfoHeatId.Text = SYNOLIO.CommonUtilities.Misc.GetFormatedHeatId(ModelManager.Instance.HeatNumberPrefix,
                                                                                      ModelManager.Instance.HeatNumberDigits,
                                                                                      TwoSecondHeatSheetModel.Instance.HeatNumber);

                dplyHeatInfoHeatId.Value = TwoSecondHeatSheetModel.Instance.HeatNumber;
                // The heat time is shown with two decimals, e.g. 45.5 becomes "45.50".
                dplyHeatInfoHeatTime.Value = TwoSecondHeatSheetModel.Instance.HeatTime.ToString("0.00");
                // Start and end times are converted to local time through TimeClient before
                // display.
                dplyHeatInfoTimeStarted.Value = TimeClient.Instance.ToLocalTime(TwoSecondHeatSheetModel.Instance.HeatStartTime);
                dplyHeatInfoTimeFinished.Value = TimeClient.Instance.ToLocalTime(TwoSecondHeatSheetModel.Instance.HeatEndTime);

                // XYColor rebuilds its axis series directly. Scatter first updates the two-second
                // chart and then reapplies its X-axis selection. Every other mode only updates the
                // chart.
                if (_mode == ChartType.XYColor)
                {
                    XYColorUpdateView();
                }
                else if (_mode == ChartType.Scatter)
                {
                    UpdateTwoSecondLogHeatChart();
                    ScatterUpdateView();
                }
                else
                {
                    UpdateTwoSecondLogHeatChart();
                }
            }
            else
            {
                MessagePopup.Show(Messages.NoMoreHeatsFound);
            }
            // Heat events are reloaded with an empty string argument whether or not the move
            // succeeded.
            LoadHeatEvents("");
        }

        /// <summary>
        /// Intercambio de datos cuando el trabajador de background es levantado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _bgwBrowseHeats_DoWork(object sender, DoWorkEventArgs e)
        {
            // Only the exact string "back" moves to the previous heat. Any other argument,
            // including different casing, moves to the next one.
            string navDirection = e.Argument.ToString();

            if (navDirection == "back")
            {
                // The helper's return value becomes Result, and the completion handler reads it as
                // a boolean success flag.
                e.Result = TwoSecondHeatSheetHelper.Instance.PreviousHeatSheet(true);
            }
            else
            {
                e.Result = TwoSecondHeatSheetHelper.Instance.NextHeatSheet(true);
            }
        }

        #endregion

        #region Métodos Privados

        /// <summary>
        /// Actualiza las series asociadas a cada eje a mostrar dependiendo de la variable seleccionada y su respectivo checkbox
        /// </summary>
        public void ScatterUpdateView()
        {
            // Outside Scatter mode this method returns without changing the graph.
            if (_mode != ChartType.Scatter)
            {
                return;
            }
            
            // The buttons are checked in the order Ph1, Ph2, Ph3, A, and the first one that is
            // both visible and checked wins. If none qualifies, Ph1 is the default.
            CustomRadioButton rdbSelected = rdbPencil1Ph1;
            if (rdbPencil1Ph1.Visible && rdbPencil1Ph1.Checked)
            {
                rdbSelected = rdbPencil1Ph1;
            }
            else if (rdbPencil1Ph2.Visible && rdbPencil1Ph2.Checked)
            {
                rdbSelected = rdbPencil1Ph2;
            }
            else if (rdbPencil1Ph3.Visible && rdbPencil1Ph3.Checked)
            {
                rdbSelected = rdbPencil1Ph3;
            }
            else if (rdbPencil1A.Visible && rdbPencil1A.Checked)
            {
                rdbSelected = rdbPencil1A;
            }
            
            #region Variable del Eje X

            // Choosing "A" while the phase buttons are visible puts all three phase series on the
            // X axis. If Ph1 is hidden, the else branch uses the A button's own tag as a single
            // series.
            if (rdbSelected == rdbPencil1A && rdbPencil1Ph1.Visible)
            {
                // In Scatter mode a series already on graphEvent is reused. Only missing series
                // are created through CreateSerieAndRetrieve.
                if (!graphEvent.ContainsSerie(rdbPencil1Ph1.Tag.ToString()))
                {
                    graphEvent.AddSerie(CreateSerieAndRetrieve(rdbPencil1Ph1.Tag.ToString()));
                }
                if (!graphEvent.ContainsSerie(rdbPencil1Ph2.Tag.ToString()))
                {
                    graphEvent.AddSerie(CreateSerieAndRetrieve(rdbPencil1Ph2.Tag.ToString()));
                }
                if (!graphEvent.ContainsSerie(rdbPencil1Ph3.Tag.ToString()))
                {
                    graphEvent.AddSerie(CreateSerieAndRetrieve(rdbPencil1Ph3.Tag.ToString()));
                }
                // The radio buttons' Tag values serve as the series names, both for lookup on
                // graphEvent and as X-axis references.
                graphEvent.SetXAxisSerieRef(new string[] { rdbPencil1Ph1.Tag.ToString(), rdbPencil1Ph2.Tag.ToString(), rdbPencil1Ph3.Tag.ToString() });
                // Symbol size and type are refreshed after every change to the X reference, in
                // both branches.
                UpdateSymbolSizeAndType();
            }
            else
            {
                if (!graphEvent.ContainsSerie(rdbSelected.Tag.ToString()))
                {
                    graphEvent.AddSerie(CreateSerieAndRetrieve(rdbSelected.Tag.ToString()));
                }
                graphEvent.SetXAxisSerieRef(new string[] { rdbSelected.Tag.ToString() });
                UpdateSymbolSizeAndType();
            }
            #endregion

        }

        /// <summary>
        /// Actualiza las series asociadas a cada eje a mostrar dependiendo de la variable seleccionada y su respectivo checkbox
        /// </summary>
        private void XYColorUpdateView()
        {
            // Outside XYColor mode this method returns without changing the graph.
            if (_mode != ChartType.XYColor)
            {
                return;
            }            

            #region Variable del Eje X
            
            // The same visible-and-checked priority as in ScatterUpdateView picks the X-axis
            // variable, with Ph1 as the default.
            CustomRadioButton rdbSelected = rdbPencil1Ph1;
            if (rdbPencil1Ph1.Visible && rdbPencil1Ph1.Checked)
            {
                rdbSelected = rdbPencil1Ph1;
            }
            else if (rdbPencil1Ph2.Visible && rdbPencil1Ph2.Checked)
            {
                rdbSelected = rdbPencil1Ph2;
            }
            else if (rdbPencil1Ph3.Visible && rdbPencil1Ph3.Checked)
            {
                rdbSelected = rdbPencil1Ph3;
            }
            else if (rdbPencil1A.Visible && rdbPencil1A.Checked)
            {
                rdbSelected = rdbPencil1A;
            }
            
            if (rdbSelected == rdbPencil1A && rdbPencil1Ph1.Visible)
            {
                // The series is removed first, so the ContainsSerie check fails whenever
                // RemoveSerie took it out. The series is then rebuilt through
                // CreateSerieAndRetrieve on each call, rather than reused as in ScatterUpdateView.
                graphEvent.RemoveSerie(rdbPencil1Ph1.Tag.ToString());
                if (!graphEvent.ContainsSerie(rdbPencil1Ph1.Tag.ToString()))
                {
                    graphEvent.AddSerie(CreateSerieAndRetrieve(rdbPencil1Ph1.Tag.ToString()));
                }
                graphEvent.RemoveSerie(rdbPencil1Ph2.Tag.ToString());
                if (!graphEvent.ContainsSerie(rdbPencil1Ph2.Tag.ToString()))
                {
                    graphEvent.AddSerie(CreateSerieAndRetrieve(rdbPencil1Ph2.Tag.ToString()));
                }
                graphEvent.RemoveSerie(rdbPencil1Ph3.Tag.ToString());
                if (!graphEvent.ContainsSerie(rdbPencil1Ph3.Tag.ToString()))
                {
                    graphEvent.AddSerie(CreateSerieAndRetrieve(rdbPencil1Ph3.Tag.ToString()));
                }
                graphEvent.SetXAxisSerieRef(new string[] { rdbPencil1Ph1.Tag.ToString(), rdbPencil1Ph2.Tag.ToString(), rdbPencil1Ph3.Tag.ToString() });
            }
            else
            {
                graphEvent.RemoveSerie(rdbSelected.Tag.ToString());
                if (!graphEvent.ContainsSerie(rdbSelected.Tag.ToString()))
                {
                    graphEvent.AddSerie(CreateSerieAndRetrieve(rdbSelected.Tag.ToString()));
                }
                graphEvent.SetXAxisSerieRef(new string[] { rdbSelected.Tag.ToString() });
            }

            #endregion

            #region Variable del Eje Z
            
            // The Pencil3 group picks the Z-axis variable by the same visible-and-checked order.
            if (rdbPencil3Ph1.Visible && rdbPencil3Ph1.Checked)
            {
                rdbSelected = rdbPencil3Ph1;
            }
            else if (rdbPencil3Ph2.Visible && rdbPencil3Ph2.Checked)
            {
                rdbSelected = rdbPencil3Ph2;
            }
            else if (rdbPencil3Ph3.Visible && rdbPencil3Ph3.Checked)
            {
                rdbSelected = rdbPencil3Ph3;
            }
            else if (rdbPencil3A.Visible && rdbPencil3A.Checked)
            {
                rdbSelected = rdbPencil3A;
            }

            // As with X, "A" with visible phase buttons makes all three phase series the Z
            // references.
            if (rdbSelected == rdbPencil3A && rdbPencil3Ph1.Visible)
            {
                graphEvent.RemoveSerie(rdbPencil3Ph1.Tag.ToString());
                if (!graphEvent.ContainsSerie(rdbPencil3Ph1.Tag.ToString()))
                {
                    graphEvent.AddSerie(CreateSerieAndRetrieve(rdbPencil3Ph1.Tag.ToString()));
                }
                graphEvent.RemoveSerie(rdbPencil3Ph2.Tag.ToString());
                if (!graphEvent.ContainsSerie(rdbPencil3Ph2.Tag.ToString()))
                {
                    graphEvent.AddSerie(CreateSerieAndRetrieve(rdbPencil3Ph2.Tag.ToString()));
                }
                graphEvent.RemoveSerie(rdbPencil3Ph3.Tag.ToString());
                if (!graphEvent.ContainsSerie(rdbPencil3Ph3.Tag.ToString()))
                {
                    graphEvent.AddSerie(CreateSerieAndRetrieve(rdbPencil3Ph3.Tag.ToString()));
                }
                // The Z references are set only after all three phase series have been recreated.
                graphEvent.SetZAxisSerieRef(new string[] { rdbPencil3Ph1.Tag.ToString(), rdbPencil3Ph2.Tag.ToString(), rdbPencil3Ph3.Tag.ToString() });
            }
            else
            {
                graphEvent.RemoveSerie(rdbSelected.Tag.ToString());
                if (!graphEvent.ContainsSerie(rdbSelected.Tag.ToString()))
                {
                    graphEvent.AddSerie(CreateSerieAndRetrieve(rdbSelected.Tag.ToString()));
                }
                graphEvent.SetZAxisSerieRef(new string[] { rdbSelected.Tag.ToString() });
            }
            #endregion

            #region Variable del Eje Y
            
            // The Pencil2 group picks the remaining variable by the same visible-and-checked
            // order.
            if (rdbPencil2Ph1.Visible && rdbPencil2Ph1.Checked)
            {
                rdbSelected = rdbPencil2Ph1;
            }
            else if (rdbPencil2Ph2.Visible && rdbPencil2Ph2.Checked)
            {
                rdbSelected = rdbPencil2Ph2;
            }
            else if (rdbPencil2Ph3.Visible && rdbPencil2Ph3.Checked)
            {
                rdbSelected = rdbPencil2Ph3;
            }
            else if (rdbPencil2A.Visible && rdbPencil2A.Checked)
            {
                rdbSelected = rdbPencil2A;
            }

            // For this group the chosen series are only recreated on graphEvent, and this method
            // sets no axis reference for them.
            if (rdbSelected == rdbPencil2A && rdbPencil2Ph1.Visible)
            {
                graphEvent.RemoveSerie(rdbPencil2Ph1.Tag.ToString());
                if (!graphEvent.ContainsSerie(rdbPencil2Ph1.Tag.ToString()))
                {
                    graphEvent.AddSerie(CreateSerieAndRetrieve(rdbPencil2Ph1.Tag.ToString()));
                }
                graphEvent.RemoveSerie(rdbPencil2Ph2.Tag.ToString());
                if (!graphEvent.ContainsSerie(rdbPencil2Ph2.Tag.ToString()))
                {
                    graphEvent.AddSerie(CreateSerieAndRetrieve(rdbPencil2Ph2.Tag.ToString()));
                }
                graphEvent.RemoveSerie(rdbPencil2Ph3.Tag.ToString());
                if (!graphEvent.ContainsSerie(rdbPencil2Ph3.Tag.ToString()))
                {
                    graphEvent.AddSerie(CreateSerieAndRetrieve(rdbPencil2Ph3.Tag.ToString()));
                }
            }
            else
            {
                graphEvent.RemoveSerie(rdbSelected.Tag.ToString());
                if (!graphEvent.ContainsSerie(rdbSelected.Tag.ToString()))
                {
                    graphEvent.AddSerie(CreateSerieAndRetrieve(rdbSelected.Tag.ToString()));
                }
            }
            #endregion

            // Curve visibility is reset once, after all three groups have been rebuilt.
            graphEvent.ResetShowCurves();
        }

        #endregion

        #region Eventos de la Interface HMI

        /// <summary>
        /// Muestra modal con los timelines a elegir
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTimeLine_Click(object sender, EventArgs e)
        {
            // The heat browser is modal, so the code below runs only after the user closes it.
            HeatsBrowser dialog = new HeatsBrowser();
            dialog.ShowDialog();
            // If no heat was selected, nothing changes apart from disposing the dialog.
            if (dialog.HeatSelected)
            {
                btnHeatInfoHeatId.Text = dialog.HeatHeader.HeatId.ToString();

                // The working overlay is brought to the front before MoveToSpecificHeat runs on
                // the form's own thread.
                this.workingStateControl1.BringToFront();
                this.workingStateControl1.Show();
                
                try
                {
                    //En vez de utilizar la logica del navegador se mueve a un heat especifico
                    var isValid = TwoSecondHeatSheetHelper.Instance.MoveToSpecificHeat(dialog.HeatHeader.HeatId);
                    // If the helper reports false, the header keeps the raw HeatId text set above,
                    // and the user is told no more heats were found.
                    if (isValid)
                    {
                        btnHeatInfoHeatId.Text = SYNOLIO.CommonUtilities.Misc.GetFormatedHeatId(ModelManager.Instance.HeatNumberPrefix,
                                                                                              ModelManager.Instance.HeatNumberDigits,
                                                                                              TwoSecondHeatSheetModel.Instance.HeatNumber);
                        
                        dplyHeatInfoHeatId.Value = TwoSecondHeatSheetModel.Instance.HeatNumber;
                        dplyHeatInfoHeatTime.Value = TwoSecondHeatSheetModel.Instance.HeatTime.ToString("0.00");
                        dplyHeatInfoTimeStarted.Value = TimeClient.Instance.ToLocalTime(TwoSecondHeatSheetModel.Instance.HeatStartTime);
                        dplyHeatInfoTimeFinished.Value = TimeClient.Instance.ToLocalTime(TwoSecondHeatSheetModel.Instance.HeatEndTime);

                        if (_mode == ChartType.XYColor)
                        {
                            // XYColor refreshes by re-running the chart type handler, while every
                            // other mode only redraws the two-second heat chart.
                            cmbChartType_SelectedIndexChanged(cmbChartType, EventArgs.Empty);
                        }
                        else
                        {
                            UpdateTwoSecondLogHeatChart();
                        }
                    }
                    else
                    {
                        MessagePopup.Show(Messages.NoMoreHeatsFound);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from loading the selected heat is logged with a message and
                    // answered with the no-data popup. The handler does not rethrow, so the
                    // overlay below is still hidden.
                    SelviVex.Diagnostics.Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.EventLogViewer", "The selected heat could not be retrieved.", ex);
                    MessagePopup.Show(Messages.NoAvailableData);
                }
                this.workingStateControl1.Hide();
                this.workingStateControl1.SendToBack();
            }

            // The dialog is disposed on both paths, whether or not a heat was selected.
            dialog.Dispose();
        }

        /// <summary>
        /// Acciones asociadas en cada iteración definida por el temporizador
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmrUpdateView_Tick(object sender, EventArgs e)
        {
            // Show or Hide is called only when visibility differs from the browse worker's busy
            // state, so ticks with no change do nothing.
            if (progRequesting.Visible != _bgwBrowseHeats.IsBusy)
            {
                if (_bgwBrowseHeats.IsBusy)
                {
                    progRequesting.Show();
                }
                else
                {
                    progRequesting.Hide();
                }
            }
        }

        /// <summary>
        /// Libera los recursos manejados y no-manejados, y si es necesario, hace la limpieza del componente
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // When components is null, none of the paths or workers below are released either.
            if (disposing && (components != null))
            {
                components.Dispose();

                #region Dispose Recursos No-Manejados

                // _circlePath serves as the marker for the whole block, and it is set to null
                // afterwards so a second Dispose skips every path and worker here.
                if (_circlePath != null)
                {
                    _circlePath.Dispose();
                    _squarePath.Dispose();
                    _trianglePath.Dispose();
                    _diamondPath.Dispose();
                    _xcrossPath.Dispose();
                    _plusPath.Dispose();
                    _starPath.Dispose();
                    _triangleDownPath.Dispose();
                    _vdashPath.Dispose();
                    _hdashPath.Dispose();
                    _circlePath = null;

                    // Detaching with new delegate instances works because delegates compare equal
                    // when their target and method match those used when the handler was attached.
                    _bgwBrowseHeats.DoWork -= new System.ComponentModel.DoWorkEventHandler(this._bgwBrowseHeats_DoWork);
                    _bgwBrowseHeats.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(this._bgwBrowseHeats_RunWorkerCompleted);
                    _bgwBrowseHeats.Dispose();

                    _bgwEssencialVars.DoWork -= new System.ComponentModel.DoWorkEventHandler(this._bgwEssencialVars_DoWork);
                    _bgwEssencialVars.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(this._bgwEssencialVars_RunWorkerCompleted);
                    _bgwEssencialVars.Dispose();
                }

                #endregion
            }
            // The base form is disposed in every case, including when disposing is false.
            base.Dispose(disposing);
        }

        #endregion
    }
}
