/*
 * Rebuilds the event chart for the two-second heat data set and stores custom series expressions
 * picked in a dialog. UpdateTwoSecondLogHeatChart first saves each pencil's variable, scale
 * config, phase control states and the collapsed flag. It then clears the graph, sets the
 * timestamp series as the X axis, adds the series for each pencil and re-selects the pencils.
 * Finally it writes the saved configs and phase states back, adds missing condition series and
 * recalculates the fits. btnCustomSerie_Click opens the custom series dialog with a data source
 * that depends on _chartModelType and, on OK, merges the returned expressions into
 * _expressionsInMemory and rebuilds _ExpressionPackVarName.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelviVex.Model;
using NCalc;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Fenetre d'affichage des historiques sous forme de courbes
    /// </summary>
    public partial class EventLogViewer : Form
    {
        #region UI


        /// <summary>
        /// Full rebuild of graphEvent for the current pencils and _mode. Everything the teardown
        /// and the re-selection can change is saved first and restored at the end, so the user's
        /// choice of variables, scales and phases survives the rebuild.
        /// </summary>
        private void UpdateTwoSecondLogHeatChart()
        {
            // Pencil variable names are read before SelectVariable("None", n) runs below, because
            // they are needed afterwards to add the series again and to re-select each pencil.
            string pencil1Variable = _scalePencil1.Variable;
            string pencil2Variable = _scalePencil2.Variable;
            string pencil3Variable = _scalePencil3.Variable;
            string pencil4Variable = _scalePencil4.Variable;

            //Conserve choix de variables
            var curve1Ph = new List<bool>();
            // Each list holds one pencil's phase states by position: 0 = Ph1, 1 = Ph2, 2 = Ph3, 3
            // = A, and 4 = S only for the checkbox layout. A list stays empty when neither layout
            // of that pencil is visible.
            var curve2Ph = new List<bool>();
            var curve3Ph = new List<bool>();
            var curve4Ph = new List<bool>();
            // Local copy of the collapsed flag, so the collapse at the end depends on the state at
            // entry and not on what the expand handler leaves in _collapsed.
            bool collapsed = _collapsed;
            // The scale configs are cloned so they can be put back at the end, after
            // SelectVariable has run on every pencil.
            PencilConfig scalePencil1 = _scalePencil1.Clone();
            PencilConfig scalePencil2 = _scalePencil2.Clone();
            PencilConfig scalePencil3 = _scalePencil3.Clone();
            PencilConfig scalePencil4 = _scalePencil4.Clone();

            ClearEventsRulers();

            //Si on a quitté quand c'etait "collapsed", on le remet "collapsed"
            if (collapsed)
            {
                // The panel is expanded for the rebuild and collapsed again near the end through
                // btnCollapse_Click.
                btnExpand_Click(btnExpand, EventArgs.Empty);
            }

            // The radio layout (four entries) is tested before the checkbox layout (five entries).
            // Each entry is Visible && Checked, so a hidden control is saved as false. The restore
            // block further down tests the same conditions and reads indexes 0–3 or 0–4 to match.
            if (rdbPencil1Ph1.Visible || rdbPencil1A.Visible)
            {
                curve1Ph.Add(rdbPencil1Ph1.Visible && rdbPencil1Ph1.Checked);
                curve1Ph.Add(rdbPencil1Ph2.Visible && rdbPencil1Ph2.Checked);
                curve1Ph.Add(rdbPencil1Ph3.Visible && rdbPencil1Ph3.Checked);
                curve1Ph.Add(rdbPencil1A.Visible && rdbPencil1A.Checked);
            }
            else if (ckbPencil1Ph1.Visible || ckbPencil1S.Visible)
            {
                curve1Ph.Add(ckbPencil1Ph1.Visible && ckbPencil1Ph1.Checked);
                curve1Ph.Add(ckbPencil1Ph2.Visible && ckbPencil1Ph2.Checked);
                curve1Ph.Add(ckbPencil1Ph3.Visible && ckbPencil1Ph3.Checked);
                curve1Ph.Add(ckbPencil1A.Visible && ckbPencil1A.Checked);
                curve1Ph.Add(ckbPencil1S.Visible && ckbPencil1S.Checked);
            }

            if (rdbPencil2Ph1.Visible || rdbPencil2A.Visible)
            {
                curve2Ph.Add(rdbPencil2Ph1.Visible && rdbPencil2Ph1.Checked);
                curve2Ph.Add(rdbPencil2Ph2.Visible && rdbPencil2Ph2.Checked);
                curve2Ph.Add(rdbPencil2Ph3.Visible && rdbPencil2Ph3.Checked);
                curve2Ph.Add(rdbPencil2A.Visible && rdbPencil2A.Checked);
            }
            else if (ckbPencil2Ph1.Visible || ckbPencil2S.Visible)
            {
                curve2Ph.Add(ckbPencil2Ph1.Visible && ckbPencil2Ph1.Checked);
                curve2Ph.Add(ckbPencil2Ph2.Visible && ckbPencil2Ph2.Checked);
                curve2Ph.Add(ckbPencil2Ph3.Visible && ckbPencil2Ph3.Checked);
                curve2Ph.Add(ckbPencil2A.Visible && ckbPencil2A.Checked);
                curve2Ph.Add(ckbPencil2S.Visible && ckbPencil2S.Checked);
            }

            if (rdbPencil3Ph1.Visible || rdbPencil3A.Visible)
            {
                curve3Ph.Add(rdbPencil3Ph1.Visible && rdbPencil3Ph1.Checked);
                curve3Ph.Add(rdbPencil3Ph2.Visible && rdbPencil3Ph2.Checked);
                curve3Ph.Add(rdbPencil3Ph3.Visible && rdbPencil3Ph3.Checked);
                curve3Ph.Add(rdbPencil3A.Visible && rdbPencil3A.Checked);
            }
            else if (ckbPencil3Ph1.Visible || ckbPencil3S.Visible)
            {
                curve3Ph.Add(ckbPencil3Ph1.Visible && ckbPencil3Ph1.Checked);
                curve3Ph.Add(ckbPencil3Ph2.Visible && ckbPencil3Ph2.Checked);
                curve3Ph.Add(ckbPencil3Ph3.Visible && ckbPencil3Ph3.Checked);
                curve3Ph.Add(ckbPencil3A.Visible && ckbPencil3A.Checked);
                curve3Ph.Add(ckbPencil3S.Visible && ckbPencil3S.Checked);
            }

            // Pencil 4 has only the checkbox layout, so its list holds either five entries or
            // none.
            if (ckbPencil4Ph1.Visible || ckbPencil4S.Visible)
            {
                curve4Ph.Add(ckbPencil4Ph1.Visible && ckbPencil4Ph1.Checked);
                curve4Ph.Add(ckbPencil4Ph2.Visible && ckbPencil4Ph2.Checked);
                curve4Ph.Add(ckbPencil4Ph3.Visible && ckbPencil4Ph3.Checked);
                curve4Ph.Add(ckbPencil4A.Visible && ckbPencil4A.Checked);
                curve4Ph.Add(ckbPencil4S.Visible && ckbPencil4S.Checked);
            }
            // Teardown order: hide the curves, remove the series named by the current pencil
            // variables (still the old selection), then clear the graph and remove every curve.
            graphEvent.HideAllCurves();
            RemoveSeriesForUpdate();
            graphEvent.Clear(true);
            //Clear the curve list
            graphEvent.RemoveAll(true, true);


            // The singleton's timestamp series is added first and set as the only X reference,
            // with automatic X scaling. Line rendering stays as the default unless _mode changes
            // it below.
            Widgets.Data.Serie timeStampSerieHeat = TwoSecondHeatSheetModel.Instance.TimeStampSerie;
            graphEvent.XAxisName = string.Empty;
            graphEvent.CurvesRendering = Widgets.Data.CurvesRendering.Line;
            graphEvent.AddSerie(timeStampSerieHeat);
            graphEvent.SetXAxisSerieRef(new[] { timeStampSerieHeat.Name });
            graphEvent.XAxisScaleAuto = true;
            // The name-to-index map is refreshed from the model. It is used for the _Old
            // substitution below and passed to the custom series dialog for the two-second chart
            // types.
            _packVarNameToIndex = TwoSecondHeatSheetModel.Instance.PackVarNameToIndex;

            // All four pencils are reset to "None" before their series are added again. The real
            // selection is applied again further down, once every series exists.
            SelectVariable("None", 1);
            SelectVariable("None", 2);
            SelectVariable("None", 3);
            SelectVariable("None", 4);
            // Scatter and XYColor draw symbols on a linear X axis with ticks of up to three
            // decimals. Histogram uses histogram rendering with one-decimal ticks.
            if (_mode == ChartType.Scatter || _mode == ChartType.XYColor)
            {
                graphEvent.CurvesRendering = Widgets.Data.CurvesRendering.Symbols;
                graphEvent.XAxisType = Widgets.Data.AxisType.Linear;
                graphEvent.XTickValuesFormat = "0.###";
            }
            else if (_mode == ChartType.Histogram)
            {
                graphEvent.CurvesRendering = Widgets.Data.CurvesRendering.Histogram;
                graphEvent.XAxisType = Widgets.Data.AxisType.Linear;
                graphEvent.XTickValuesFormat = "0.0";
            }


            if (pencil1Variable != "None")
            {
                // Only entries from index 1 on are used as series names; index 0 is skipped in
                // every loop over this array.
                string[] varPath = _chartingModel.VarManager.GetVarNameAndPath(pencil1Variable);
                string[] varPathOld = _chartingModel.VarManager.GetVarNameAndPath(pencil1Variable + "_Old");
                // For slots 1 to 3, a name that is missing from _packVarNameToIndex is replaced by
                // the same slot of the _Old lookup when that name is in the map. Example: varPath
                // = [x, "P1", "P2", "P3"] with "P2" unknown and varPathOld[2] = "Q2" known gives
                // [x, "P1", "Q2", "P3"].
                if (varPathOld.Length > 0)
                {
                    for (int i = 1; i <= 3; i++)
                    {
                        if (varPath.Length > i && !string.IsNullOrEmpty(varPath[i]) && !_packVarNameToIndex.ContainsKey(varPath[i])
                            && varPathOld.Length > i && !string.IsNullOrEmpty(varPathOld[i]) && _packVarNameToIndex.ContainsKey(varPathOld[i]))
                        {
                            varPath[i] = varPathOld[i];
                        }
                    }
                }
                // An empty lookup means the pencil holds a custom series string. It is split on
                // ';' and every part after the first is added. For example, "x;S1;S2" adds S1 and
                // S2.
                if (varPath.Length > 0)
                {
                    for (int i = 1; i < varPath.Length; i++)
                    {
                        graphEvent.AddSerie(_chartingModel.GetSerie(varPath[i]));
                    }
                }
                else //customSeries
                {
                    var numbers = pencil1Variable.Split(';');

                    for (int i = 1; i < numbers.Length; i++)
                    {
                        graphEvent.AddSerie(_chartingModel.GetSerie(numbers[i]));
                    }
                }
            }

            // Pencil 2 follows the same steps as pencil 1: _Old substitution, then either the
            // known series or the ';'-separated custom list.
            if (pencil2Variable != "None")
            {
                string[] varPath = _chartingModel.VarManager.GetVarNameAndPath(pencil2Variable);
                string[] varPathOld = _chartingModel.VarManager.GetVarNameAndPath(pencil2Variable + "_Old");
                if (varPathOld.Length > 0)
                {
                    for (int i = 1; i <= 3; i++)
                    {
                        if (varPath.Length > i && !string.IsNullOrEmpty(varPath[i]) && !_packVarNameToIndex.ContainsKey(varPath[i])
                            && varPathOld.Length > i && !string.IsNullOrEmpty(varPathOld[i]) && _packVarNameToIndex.ContainsKey(varPathOld[i]))
                        {
                            varPath[i] = varPathOld[i];
                        }
                    }
                }
                if (varPath.Length > 0)
                {
                    for (var i = 1; i < varPath.Length; i++)
                    {
                        graphEvent.AddSerie(_chartingModel.GetSerie(varPath[i]));
                    }
                }
                else //customSeries
                {
                    var numbers = pencil2Variable.Split(';');

                    for (int i = 1; i < numbers.Length; i++)
                    {
                        graphEvent.AddSerie(_chartingModel.GetSerie(numbers[i]));
                    }
                }
            }
            // Pencil 3 works like pencils 1 and 2. In XYColor mode its whole array, index 0
            // included, also becomes the Z axis reference that colours the points.
            if (pencil3Variable != "None")
            {
                string[] varPath = _chartingModel.VarManager.GetVarNameAndPath(pencil3Variable);
                string[] varPathOld = _chartingModel.VarManager.GetVarNameAndPath(pencil3Variable + "_Old");
                if (varPathOld.Length > 0)
                {
                    for (int i = 1; i <= 3; i++)
                    {
                        if (varPath.Length > i && !string.IsNullOrEmpty(varPath[i]) && !_packVarNameToIndex.ContainsKey(varPath[i])
                            && varPathOld.Length > i && !string.IsNullOrEmpty(varPathOld[i]) && _packVarNameToIndex.ContainsKey(varPathOld[i]))
                        {
                            varPath[i] = varPathOld[i];
                        }
                    }
                }
                if (varPath.Length > 0)
                {
                    for (var i = 1; i < varPath.Length; i++)
                    {
                        graphEvent.AddSerie(_chartingModel.GetSerie(varPath[i]));
                    }
                    if (_mode == ChartType.XYColor)
                    {
                        // The array passed here already includes any _Old substitutions made
                        // above.
                        graphEvent.SetZAxisSerieRef(varPath);
                    }
                }
                else //customSeries
                {
                    var numbers = pencil3Variable.Split(';');

                    for (int i = 1; i < numbers.Length; i++)
                    {
                        graphEvent.AddSerie(_chartingModel.GetSerie(numbers[i]));
                    }
                    if (_mode == ChartType.XYColor)
                    {
                        graphEvent.SetZAxisSerieRef(numbers);
                    }
                }
            }

            // Pencil 4 follows the same steps as pencil 1, with no Z axis handling.
            if (pencil4Variable != "None")
            {
                string[] varPath = _chartingModel.VarManager.GetVarNameAndPath(pencil4Variable);
                string[] varPathOld = _chartingModel.VarManager.GetVarNameAndPath(pencil4Variable + "_Old");
                if (varPathOld.Length > 0)
                {
                    for (int i = 1; i <= 3; i++)
                    {
                        if (varPath.Length > i && !string.IsNullOrEmpty(varPath[i]) && !_packVarNameToIndex.ContainsKey(varPath[i])
                            && varPathOld.Length > i && !string.IsNullOrEmpty(varPathOld[i]) && _packVarNameToIndex.ContainsKey(varPathOld[i]))
                        {
                            varPath[i] = varPathOld[i];
                        }
                    }
                }
                if (varPath.Length > 0)
                {
                    for (var i = 1; i < varPath.Length; i++)
                    {
                        graphEvent.AddSerie(_chartingModel.GetSerie(varPath[i]));
                    }
                }
                else //customSeries
                {
                    var numbers = pencil4Variable.Split(';');

                    for (int i = 1; i < numbers.Length; i++)
                    {
                        graphEvent.AddSerie(_chartingModel.GetSerie(numbers[i]));
                    }
                }
            }

            // Pencils are re-selected only after all their series are in the graph. Pencils saved
            // as "None" keep the reset applied above.
            if (pencil1Variable != "None")
            {
                SelectVariable(pencil1Variable, 1, false);
            }
            if (pencil2Variable != "None")
            {
                SelectVariable(pencil2Variable, 2, false);
            }
            if (pencil3Variable != "None")
            {
                SelectVariable(pencil3Variable, 3, false);
            }
            if (pencil4Variable != "None")
            {
                SelectVariable(pencil4Variable, 4, false);
            }

            // The configs saved at entry replace whatever the re-selection left in the fields.
            // Cloning again keeps the local copies separate from the live fields.
            _scalePencil1 = scalePencil1.Clone();
            _scalePencil2 = scalePencil2.Clone();
            _scalePencil3 = scalePencil3.Clone();
            _scalePencil4 = scalePencil4.Clone();

            // In XYColor mode the scales of pencils 1 to 3 are set one by one, and the Z colour
            // range takes pencil 3's min and max values with its min and max range colours. Every
            // other mode calls ResetScales.
            if (_mode == ChartType.XYColor)
            {
                SetScale(1);
                SetScale(2);
                SetScale(3);
                graphEvent.SetAllCurvesZAttrs(_scalePencil3.MinValue, _scalePencil3.MaxValue, _scalePencil3.AdditionalData.MinRangeColor, _scalePencil3.AdditionalData.MaxRangeColor);
            }
            else
            {
                ResetScales();
            }

            // Curves are hidden again before the condition series are added and the phase states
            // are restored.
            graphEvent.HideAllCurves();
            // A series a condition needs is added only when the graph does not already have it, so
            // a variable that a pencil already plots is not added twice.
            if (lstConditions.Items.Count > 0)
            {
                foreach (Widgets.Data.ConditionDesc condition in lstConditions.Items)
                {
                    //pour chaque variable du point de condition, si le graph ne contient pas la serie, on l'ajoute
                    foreach (string varPath in condition.VariablePaths)
                    {
                        if (!graphEvent.ContainsSerie(varPath))
                        {
                            Widgets.Data.Serie serie = CreateSerieAndRetrieve(varPath);
                            graphEvent.AddSerie(serie);
                        }
                    }
                }
            }

            //Reconfiguration des variables
            if (rdbPencil1Ph1.Visible || rdbPencil1A.Visible)
            {
                // The saved states go back in the same index order they were captured in. Pencils
                // 1 to 3 use four entries for radios and five for checkboxes.
                rdbPencil1Ph1.Checked = curve1Ph[0];
                rdbPencil1Ph2.Checked = curve1Ph[1];
                rdbPencil1Ph3.Checked = curve1Ph[2];
                rdbPencil1A.Checked = curve1Ph[3];
            }
            else if (ckbPencil1Ph1.Visible || ckbPencil1S.Visible)
            {
                ckbPencil1Ph1.Checked = curve1Ph[0];
                ckbPencil1Ph2.Checked = curve1Ph[1];
                ckbPencil1Ph3.Checked = curve1Ph[2];
                ckbPencil1A.Checked = curve1Ph[3];
                ckbPencil1S.Checked = curve1Ph[4];
            }

            if (rdbPencil2Ph1.Visible || rdbPencil2A.Visible)
            {
                rdbPencil2Ph1.Checked = curve2Ph[0];
                rdbPencil2Ph2.Checked = curve2Ph[1];
                rdbPencil2Ph3.Checked = curve2Ph[2];
                rdbPencil2A.Checked = curve2Ph[3];
            }
            else if (ckbPencil2Ph1.Visible || ckbPencil2S.Visible)
            {
                ckbPencil2Ph1.Checked = curve2Ph[0];
                ckbPencil2Ph2.Checked = curve2Ph[1];
                ckbPencil2Ph3.Checked = curve2Ph[2];
                ckbPencil2A.Checked = curve2Ph[3];
                ckbPencil2S.Checked = curve2Ph[4];
            }

            if (rdbPencil3Ph1.Visible || rdbPencil3A.Visible)
            {
                rdbPencil3Ph1.Checked = curve3Ph[0];
                rdbPencil3Ph2.Checked = curve3Ph[1];
                rdbPencil3Ph3.Checked = curve3Ph[2];
                rdbPencil3A.Checked = curve3Ph[3];
            }
            else if (ckbPencil3Ph1.Visible || ckbPencil3S.Visible)
            {
                ckbPencil3Ph1.Checked = curve3Ph[0];
                ckbPencil3Ph2.Checked = curve3Ph[1];
                ckbPencil3Ph3.Checked = curve3Ph[2];
                ckbPencil3A.Checked = curve3Ph[3];
                ckbPencil3S.Checked = curve3Ph[4];
            }

            //ckbPencil4 ne prend pas rdbPencil4 (pas besoin)
            if (ckbPencil4Ph1.Visible || ckbPencil4S.Visible)
            {
                // Pencil 4 restores all five checkbox entries, including S.
                ckbPencil4Ph1.Checked = curve4Ph[0];
                ckbPencil4Ph2.Checked = curve4Ph[1];
                ckbPencil4Ph3.Checked = curve4Ph[2];
                ckbPencil4A.Checked = curve4Ph[3];
                ckbPencil4S.Checked = curve4Ph[4];
            }

            // Fit curves are recalculated once the series, selections and phase states are final.
            RecalculateFitCurves();

            // Si on a quitté quand c'etait "collapsed", on le remet "collapsed"
            if (collapsed)
            {
                // The collapsed state from entry is applied again after the rebuild, matching the
                // expand at the start.
                btnCollapse_Click(btnCollapse, EventArgs.Empty);
            }
            // Scatter mode gets one more view update after everything else is in place.
            if (_mode == ChartType.Scatter)
            {
                ScatterUpdateView();
            }
        }

        /// <summary>
        /// Removes from graphEvent the series named by entries 1 onward of each non-"None" pencil's
        /// current variable lookup, then forces a garbage collection. The caller runs it before the
        /// pencil fields change, so the names are those of the selection on display.
        /// </summary>
        private void RemoveSeriesForUpdate()
        {
            graphEvent.HideAllCurves();
            if (_scalePencil1.Variable != "None")
            {
                string[] varPath = _chartingModel.VarManager.GetVarNameAndPath(_scalePencil1.Variable);
                for (int i = 1; i < varPath.Length; i++)
                {
                    graphEvent.RemoveSerie(varPath[i]);
                }
            }
            if (_scalePencil2.Variable != "None")
            {
                string[] varPath = _chartingModel.VarManager.GetVarNameAndPath(_scalePencil2.Variable);
                for (int i = 1; i < varPath.Length; i++)
                {
                    graphEvent.RemoveSerie(varPath[i]);
                }
            }
            if (_scalePencil3.Variable != "None")
            {
                string[] varPath = _chartingModel.VarManager.GetVarNameAndPath(_scalePencil3.Variable);
                for (int i = 1; i < varPath.Length; i++)
                {
                    graphEvent.RemoveSerie(varPath[i]);
                }
            }
            if (_scalePencil4.Variable != "None")
            {
                string[] varPath = _chartingModel.VarManager.GetVarNameAndPath(_scalePencil4.Variable);
                for (var i = 1; i < varPath.Length; i++)
                {
                    graphEvent.RemoveSerie(varPath[i]);
                }
            }
            System.GC.Collect();
        }

        private void EventLogViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion

        #region Callback

        /// <summary>
        /// Opens the custom series dialog and, when it closes with OK, keeps the returned
        /// expressions for the chart.
        /// </summary>
        private void btnCustomSerie_Click
        (object sender,
                EventArgs e)
        {
            List<ExpressionVarConfig> expVarConfigList = new List<ExpressionVarConfig>();
            bool isMemoryExprValid = false;

            CustomSeriesDialogResult customSerieResult = null;
            // The second argument depends on the model type. _2sHeat and _2sDisch pass the pack
            // name map, HSDisch passes the high-speed variable manager singleton, and StrHeat,
            // StrDisch, Cond and THSDisch pass _chartingModel. Any other type leaves the result
            // null, so nothing is stored.
            switch (_chartModelType)
            {
                case ChartModelType._2sHeat:
                case ChartModelType._2sDisch:
                    customSerieResult = CustomSeries.ShowDialog(_chartModelType, _packVarNameToIndex);
                    break;
                case ChartModelType.StrHeat:
                    customSerieResult = CustomSeries.ShowDialog(_chartModelType, _chartingModel);
                    break;
                case ChartModelType.StrDisch:
                    customSerieResult = CustomSeries.ShowDialog(_chartModelType, _chartingModel);
                    break;
                case ChartModelType.HSDisch:
                    customSerieResult = CustomSeries.ShowDialog(_chartModelType, HighSpeedHeatSheetVarsManager.Instance);
                    break;
                case ChartModelType.Cond:
                case ChartModelType.THSDisch:
                    customSerieResult = CustomSeries.ShowDialog(_chartModelType, _chartingModel);
                    break;
            }

            // On  conserve les expressions en mémoire si on a enregistré des expressions a partir du formulaire. (win et ext)
            if (customSerieResult != null &&
               customSerieResult.DialogResult == DialogResult.OK)
            {
                // The dialog's list replaces the empty list created above. It may be null, which
                // the checks below allow for.
                expVarConfigList = customSerieResult.ExpressionsVarConfig;

                if (expVarConfigList != null && expVarConfigList.Count > 0)
                {
                    foreach (ExpressionVarConfig expressionVarConfig in expVarConfigList)
                    {
                        // List.Contains uses ExpressionVarConfig's Equals, so a config equal to
                        // one already in memory is not added a second time.
                        if (!_expressionsInMemory.Contains(expressionVarConfig))
                            _expressionsInMemory.Add(expressionVarConfig);
                    }
                }


                // After the merge the memory is non-empty whenever the dialog returned at least
                // one expression, or when earlier dialogs already stored some.
                if (_expressionsInMemory != null && _expressionsInMemory.Count > 0)
                    isMemoryExprValid = true;



                // _ExpressionPackVarName is replaced by a new dictionary holding only this batch,
                // keyed by SerieName. Earlier batches stay in _expressionsInMemory but are dropped
                // from this dictionary. An empty or null batch leaves the previous dictionary in
                // place.
                if (isMemoryExprValid && expVarConfigList != null && expVarConfigList.Count > 0)
                {
                    _ExpressionPackVarName = new SortedDictionary<string, ExpressionVarConfig>();

                    foreach (ExpressionVarConfig expVarConfig in expVarConfigList)
                    {
                        // SortedDictionary.Add throws ArgumentException if two configs in the same
                        // batch share a SerieName.
                        _ExpressionPackVarName.Add(expVarConfig.SerieName, expVarConfig);
                    }
                }
            }
        }
        #endregion
    }
}
