/*
 * Shows and hides event-log chart curves from the pencil check boxes and radio buttons, and
 * exports a version-0 log package to disk. In trend mode, series are drawn against a timestamp X
 * series. In histogram mode, a series is optionally filtered by the chart's conditions, padded and
 * discretized over 40 X steps. CheckXAxisAvailable has to run before curves are added so that the
 * X reference series is already on the chart. Marker symbol and size for a curve are read from the
 * Tag of the marker panel whose pencil label equals the Y axis name. The export walks the raw
 * packet row by row and column by column, scales selected columns, and writes either an .rph
 * binary file or delimited text.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Kernel.Message;
using SelviVex.Hmi.Compounds;
using SelviVex.Widgets;
using SelviVex.Hmi.Properties;
using System.Globalization;
using SelviVex.Widgets.Data;
using ZedGraph;
using System.Collections.Generic;
using System.Linq;
using NCalc;
using Expression = NCalc.Expression;
using SelviVex.Model;

namespace SelviVex.Hmi.Dialogs
{
    public partial class EventLogViewer : Form
    {
        #region Methods

        /// <summary>
        /// Shows or hides the A curve of a pencil that also has three phase check boxes. In
        /// histogram mode the A values are built here as the per-sample mean of the three phase
        /// series. In trend mode the A curve is either derived from the three phase series or shown
        /// as its own series, depending on whether the phase controls are visible.
        /// </summary>
        private void ShowHideCurveA(CustomCheckBox ckbA, CustomCheckBox ckbPh1, CustomCheckBox ckbPh2, CustomCheckBox ckbPh3, string yAxisName)
        {
            // Any exception while creating the phase series is swallowed, so an already-created or
            // nonexistent series does not stop the toggle.
            try
            {
                CreateSerie(ckbPh1.Tag.ToString());
                CreateSerie(ckbPh2.Tag.ToString());
                CreateSerie(ckbPh3.Tag.ToString());
            }
            catch { } //created or inexistent serie.

            // Ensures the X reference series is on the chart before any curve below is added or
            // shown.
            CheckXAxisAvailable();

            if (_mode == ChartType.Histogram)
            {
                if (ckbA.Checked)
                {
                    // Capacity of the average series depends on whether the log is of wave type.
                    Serie sAvg = new Serie(ckbA.Tag.ToString(), _info.IsWaveType ? maxWaveEventLogSerieSize : maxEventLogSerieSize);
                    // The expression is evaluated once per sample index with the three phase
                    // values bound as parameters; for example, 10, 11 and 12 give 11.
                    Expression f = new Expression("([s1] + [s2] + [s3])/3");

                    Serie s1 = CreateSerieAndRetrieve(ckbPh1.Tag.ToString());
                    Serie s2 = CreateSerieAndRetrieve(ckbPh2.Tag.ToString());
                    Serie s3 = CreateSerieAndRetrieve(ckbPh3.Tag.ToString());

                    // The loop length comes from the second phase series, and the same index is
                    // used to read all three series.
                    int len = s2.Items.Length;
                    for (int i = 0; i < len; i++)
                    {
                        f.Parameters["s1"] = s1[i];
                        f.Parameters["s2"] = s2[i];
                        f.Parameters["s3"] = s3[i];
                        sAvg.Add(Convert.ToDouble(f.Evaluate()));
                    }

                    #region Apply Conditions

                    // Every distinct non-empty variable path used by a condition is loaded once,
                    // and then the average series is filtered. The filtered X series replaces
                    // sAvg, so only samples that meet the conditions reach the histogram.
                    if (graphEvent.Conditions.Count > 0)
                    {
                        Dictionary<string, Serie> auxSeries = new Dictionary<string, Serie>();
                        foreach (ConditionDesc cOp in graphEvent.Conditions)
                        {
                            foreach (string vP in cOp.VariablePaths)
                            {
                                if (!string.IsNullOrEmpty(vP) && !auxSeries.ContainsKey(vP))
                                    auxSeries.Add(vP, CreateSerieAndRetrieve(vP)); // fetch historic data ...
                            }
                        }

                        CustomPointPairList ocp = CustomZedGraph.CreateFiltredPointPairList(graphEvent.Conditions.ToArray(), ref auxSeries, sAvg, sAvg, null);
                        sAvg = (Serie)ocp.SerieX;
                    }

                    #endregion

                    // The range is widened by 10% of its span on each side; for example, min 20
                    // and max 30 give a margin of 1 and a range of 19 to 31.
                    double min = sAvg.Min;
                    double max = sAvg.Max;
                    double margem = (max - min) * 0.1;
                    min -= margem;
                    max += margem;

                    // When every sample is equal, the span and margin are zero and min equals max.
                    // Lowering min by 1 gives a non-empty range; for example, all samples at 5
                    // give 4 to 5.
                    if (min == max) min = max - 1;

                    // The X axis spans the padded range in 40 steps, and the Y values are
                    // discretized over the same min and max so both axes line up.
                    AutoSerie sX = new AutoSerie(min, max, 40);
                    DiscretizedSerie sYAvg = new DiscretizedSerie(sAvg, min, max);
                    CustomPointPairList coAvg = new CustomPointPairList(sX, sYAvg);

                    // The histogram curve is added with the extra property flags used by every
                    // histogram curve in this file, and then made visible.
                    graphEvent.AddCurve(ckbA.Tag.ToString(), coAvg, ckbA.ForeColor, yAxisName, new ChartSerieProperties(ResolveSymbol(yAxisName), ResolveSymbolSize(yAxisName), false, true, true));
                    graphEvent.ShowCurve(ckbA.Tag.ToString(), ckbA.ForeColor, yAxisName);
                }
                else
                {
                    // Histogram curves are removed rather than hidden, because checking the box
                    // rebuilds them from current data.
                    graphEvent.RemoveCurve(ckbA.Tag.ToString(), yAxisName);
                }
            }
            else
            {
                string serieNameA = ckbA.Tag.ToString();

                // When the phase controls are visible, the phases are separate series. The A curve
                // is then shown from the three phase series, and highlighting is tied to the name
                // with " [Avg]" appended.
                if (ckbPh1.Visible) //Se phase separate
                {
                    string[] phaseSeries = new string[] { ckbPh1.Tag.ToString(), ckbPh2.Tag.ToString(), ckbPh3.Tag.ToString() };
                    string avgSerie = serieNameA + " [Avg]";
                    if (ckbA.Checked)
                    {
                        graphEvent.ShowCurve(serieNameA, yAxisName, ckbA.ForeColor, new ChartSerieProperties(ResolveSymbol(yAxisName), ResolveSymbolSize(yAxisName)), phaseSeries);
                        graphEvent.AddAutoHighlightControl(ckbA, avgSerie);
                    }
                    else
                    {
                        graphEvent.HighlightCurveItem(avgSerie, false);
                        // Hiding uses the series name followed by "@", the same form used in every
                        // hide branch of this file.
                        graphEvent.HideCurve(serieNameA + "@", yAxisName);
                    }
                }
                else
                {
                    if (ckbA.Checked)
                    {
                        // The single A series is created before it is shown, because in this
                        // branch the phase creation above is its only earlier setup.
                        CreateSerie(serieNameA);
                        graphEvent.ShowCurve(serieNameA, ckbA.ForeColor, yAxisName, new ChartSerieProperties(ResolveSymbol(yAxisName), ResolveSymbolSize(yAxisName)));
                        graphEvent.AddAutoHighlightControl(ckbA, serieNameA);
                    }
                    else
                    {
                        graphEvent.HighlightCurveItem(serieNameA, false);
                        graphEvent.HideCurve(serieNameA + "@", yAxisName);
                    }
                }
            }
        }

        /// <summary>
        /// In trend mode, adds the timestamps series once and makes it the X reference. In the
        /// other mode, first makes sure one of pencil 1's radio buttons is checked, then loads the
        /// checked series if it is missing and sets it as the X reference.
        /// </summary>
        private void CheckXAxisAvailable()
        {
            if (_mode == ChartType.Trend)
            {
                if (!graphEvent.ContainsSerie(EventLogViewer.TimestampsSerieName)) //Searching for TimeStamp
                {
                    graphEvent.AddSerie(CreateTimestampsSerieAndRetrieve());
                    graphEvent.SetXAxisSerieRef(false, EventLogViewer.TimestampsSerieName);
                }
            }
            else
            {
                // If pencil 1 shows both A and the phases and none of them is checked, A becomes
                // the default; with only A visible, A is always checked.
                if (rdbPencil1A.Visible && rdbPencil1Ph1.Visible)
                {
                    if (!rdbPencil1Ph1.Checked && !rdbPencil1Ph2.Checked && !rdbPencil1Ph3.Checked && !rdbPencil1A.Checked)
                    {
                        rdbPencil1A.Checked = true;
                    }
                }
                else if (rdbPencil1A.Visible && !rdbPencil1Ph1.Visible)
                {
                    if (!rdbPencil1A.Checked)
                        rdbPencil1A.Checked = true;
                }

                // For a single phase, the X reference is set only when the series is first added;
                // if the series already exists, the reference is left as it is.
                if (this.rdbPencil1Ph1.Checked)
                {
                    if (!graphEvent.ContainsSerie(this.rdbPencil1Ph1.Tag.ToString())) //Searching for AL
                    {
                        graphEvent.AddSerie(CreateSerieAndRetrieve(this.rdbPencil1Ph1.Tag.ToString()));
                        graphEvent.SetXAxisSerieRef(false, this.rdbPencil1Ph1.Tag.ToString());
                    }
                }
                else if (this.rdbPencil1Ph2.Checked)
                {
                    if (!graphEvent.ContainsSerie(this.rdbPencil1Ph2.Tag.ToString())) //Searching for BL
                    {
                        graphEvent.AddSerie(CreateSerieAndRetrieve(this.rdbPencil1Ph2.Tag.ToString()));
                        graphEvent.SetXAxisSerieRef(false, this.rdbPencil1Ph2.Tag.ToString());
                    }
                }
                else if (this.rdbPencil1Ph3.Checked)
                {
                    if (!graphEvent.ContainsSerie(this.rdbPencil1Ph3.Tag.ToString())) //Searching for CL
                    {
                        graphEvent.AddSerie(CreateSerieAndRetrieve(this.rdbPencil1Ph3.Tag.ToString()));
                        graphEvent.SetXAxisSerieRef(false, this.rdbPencil1Ph3.Tag.ToString());
                    }
                }
                else if (this.rdbPencil1A.Checked)
                {
                    // With separate phases, each missing phase series is loaded, and all three
                    // together become the X reference. This is done on every call, not only when
                    // something was added.
                    if (this.rdbPencil1Ph1.Visible) //As fases estao separadas
                    {
                        if (!graphEvent.ContainsSerie(this.rdbPencil1Ph1.Tag.ToString())) //Searching for AL
                        {
                            graphEvent.AddSerie(CreateSerieAndRetrieve(this.rdbPencil1Ph1.Tag.ToString()));
                        }
                        if (!graphEvent.ContainsSerie(this.rdbPencil1Ph2.Tag.ToString())) //Searching for BL
                        {
                            graphEvent.AddSerie(CreateSerieAndRetrieve(this.rdbPencil1Ph2.Tag.ToString()));
                        }
                        if (!graphEvent.ContainsSerie(this.rdbPencil1Ph3.Tag.ToString())) //Searching for CL
                        {
                            graphEvent.AddSerie(CreateSerieAndRetrieve(this.rdbPencil1Ph3.Tag.ToString()));
                        }
                        graphEvent.SetXAxisSerieRef(false, this.rdbPencil1Ph1.Tag.ToString(), this.rdbPencil1Ph2.Tag.ToString(), this.rdbPencil1Ph3.Tag.ToString());
                    }
                    else
                    {
                        // Without separate phases, the A series itself is loaded if missing, and
                        // it is set as the X reference on every call.
                        if (!graphEvent.ContainsSerie(this.rdbPencil1A.Tag.ToString())) //Searching for A
                        {
                            graphEvent.AddSerie(CreateSerieAndRetrieve(this.rdbPencil1A.Tag.ToString()));
                        }
                        graphEvent.SetXAxisSerieRef(false, this.rdbPencil1A.Tag.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Picks the marker panel whose pencil label equals yAxisName and reads the second
        /// '|'-separated field of its Tag as a symbol code.
        /// </summary>
        private SymbolType ResolveSymbol(string yAxisName)
        {
            string symbol = string.Empty;

            if (yAxisName == this.lblPencil1.Text)
            {
                symbol = this.pnlMarkerType1.Tag.ToString().Split('|')[1];
            }
            else if (yAxisName == this.lblPencil2.Text)
            {
                symbol = this.pnlMarkerType2.Tag.ToString().Split('|')[1];
            }
            else if (yAxisName == this.lblPencil3.Text)
            {
                symbol = this.pnlMarkerType3.Tag.ToString().Split('|')[1];
            }
            else if (yAxisName == this.lblPencil4.Text)
            {
                symbol = this.pnlMarkerType4.Tag.ToString().Split('|')[1];
            }

            // Diamond is the result when no pencil label matches or when the code is not one
            // listed below.
            SymbolType oSymbol = SymbolType.Diamond;

            switch (symbol)
            {
                case "c":
                    oSymbol = SymbolType.Circle;
                    break;
                case "t":
                    oSymbol = SymbolType.Triangle;
                    break;
                case "s":
                    oSymbol = SymbolType.Square;
                    break;
                case "d":
                    oSymbol = SymbolType.Diamond;
                    break;
                case "x":
                    oSymbol = SymbolType.XCross;
                    break;
                case "vd":
                    oSymbol = SymbolType.VDash;
                    break;
                case "hd":
                    oSymbol = SymbolType.HDash;
                    break;
                case "st":
                    oSymbol = SymbolType.Star;
                    break;
                case "it":
                    oSymbol = SymbolType.TriangleDown;
                    break;
                case "p":
                    oSymbol = SymbolType.Plus;
                    break;
            }

            return oSymbol;
        }

        /// <summary>
        /// Reads the marker size from the third '|'-separated field of the same panel Tag and
        /// converts it with Convert.ToSingle, which uses the current culture. yAxisName must match
        /// one of the four pencil labels: otherwise the string stays empty and Convert.ToSingle
        /// throws a FormatException.
        /// </summary>
        private float ResolveSymbolSize(string yAxisName)
        {
            string symbol = string.Empty;

            if (yAxisName == this.lblPencil1.Text)
            {
                symbol = this.pnlMarkerType1.Tag.ToString().Split('|')[2];
            }
            else if (yAxisName == this.lblPencil2.Text)
            {
                symbol = this.pnlMarkerType2.Tag.ToString().Split('|')[2];
            }
            else if (yAxisName == this.lblPencil3.Text)
            {
                symbol = this.pnlMarkerType3.Tag.ToString().Split('|')[2];
            }
            else if (yAxisName == this.lblPencil4.Text)
            {
                symbol = this.pnlMarkerType4.Tag.ToString().Split('|')[2];
            }

            return Convert.ToSingle(symbol);
        }

        /// <summary>
        /// Toggles a single curve from a radio button and does its work on the UI thread. Phases 2
        /// and 3 in three-phase view go to the secondary curve sets Sec1 and Sec2. In histogram
        /// mode, points are rebuilt through GetCurvePoints. In trend mode, the existing series is
        /// only shown or hidden.
        /// </summary>
        private void ShowHideCurve(CustomRadioButton rdb, string varId, string yAxisName)
        {
            MethodInvoker invoker = () =>
            {
                // A button without a Tag has no series attached to it, so nothing happens.
                if (rdb.Tag != null) //if have configured the tag
                {
                    string serieName = rdb.Tag.ToString();

                    if (!graphEvent.ContainsSerie(serieName))
                    {
                        // A missing series is loaded once. A series named in
                        // _ExpressionPackVarName is removed and loaded again on every toggle, so
                        // its shown values are refreshed.
                        graphEvent.AddSerie(this.CreateSerieAndRetrieve(serieName));
                    }
                    else if (_ExpressionPackVarName.ContainsKey(serieName)) //atualiza a serie de exibição ...
                    {
                        graphEvent.RemoveSerie(serieName);
                        graphEvent.AddSerie(this.CreateSerieAndRetrieve(serieName));
                    }

                    // The phase is recognized by comparing the button's Text with pencil 1's phase
                    // 2 text; the non-short-circuit & evaluates both operands but gives the same
                    // boolean result.
                    if (this._threePhaseView & rdb.Text == rdbPencil1Ph2.Text)//Phase 2
                    {
                        if (_mode == ChartType.Trend)
                        {
                            if (rdb.Checked)
                            {
                                graphEvent.ShowCurveSec1(serieName, rdb.ForeColor, yAxisName);
                            }
                            else
                            {
                                graphEvent.HideCurveSec1(serieName, yAxisName);
                            }
                        }
                        else if (_mode == ChartType.Histogram)
                        {
                            if (rdb.Checked)
                            {
                                // GetCurvePoints removes and reloads the series, so every check
                                // builds the histogram from current data and conditions.
                                CustomPointPairList cop = GetCurvePoints(varId, serieName);
                                graphEvent.AddCurveSec1(serieName, cop, rdb.ForeColor, yAxisName, new ChartSerieProperties(ResolveSymbol(yAxisName), ResolveSymbolSize(yAxisName), false, true, true));
                                graphEvent.ShowCurveSec1(serieName, rdb.ForeColor, yAxisName);
                            }
                            else
                            {
                                graphEvent.RemoveCurveSec1(serieName, yAxisName);
                            }
                        }
                    }
                    else if (this._threePhaseView & rdb.Text == rdbPencil1Ph3.Text)//Phase 3
                    {
                        if (_mode == ChartType.Trend)
                        {
                            if (rdb.Checked)
                            {
                                graphEvent.ShowCurveSec2(serieName, rdb.ForeColor, yAxisName);
                            }
                            else
                            {
                                graphEvent.HideCurveSec2(serieName, yAxisName);
                            }
                        }
                        else if (_mode == ChartType.Histogram)
                        {
                            if (rdb.Checked)
                            {
                                CustomPointPairList cop = GetCurvePoints(varId, serieName);
                                graphEvent.AddCurveSec2(serieName, cop, rdb.ForeColor, yAxisName, new ChartSerieProperties(ResolveSymbol(yAxisName), ResolveSymbolSize(yAxisName), false, true, true));
                                graphEvent.ShowCurveSec2(serieName, rdb.ForeColor, yAxisName);
                            }
                            else
                            {
                                graphEvent.RemoveCurveSec2(serieName, yAxisName);
                            }
                        }
                    }
                    else if (_mode == ChartType.Histogram)
                    {
                        if (rdb.Checked)
                        {
                            CustomPointPairList cop = GetCurvePoints(varId, serieName);
                            graphEvent.AddCurve(serieName, cop, rdb.ForeColor, yAxisName, new ChartSerieProperties(ResolveSymbol(yAxisName), ResolveSymbolSize(yAxisName), false, true, true));
                            graphEvent.ShowCurve(serieName, rdb.ForeColor, yAxisName);
                        }
                        else
                        {
                            graphEvent.RemoveCurve(serieName, yAxisName);
                        }
                    }
                    else //line
                    {
                        if (rdb.Checked)
                        {
                            graphEvent.ShowCurve(serieName, rdb.ForeColor, yAxisName, new ChartSerieProperties(ResolveSymbol(yAxisName), ResolveSymbolSize(yAxisName)));
                        }
                        else
                        {
                            graphEvent.HideCurve(serieName, yAxisName);
                        }
                    }

                    // Only a checked button is registered for auto-highlight, and this happens
                    // after its curve has been shown.
                    if (rdb.Checked)
                    {
                        graphEvent.AddAutoHighlightControl(rdb, serieName);
                    }
                }
            };

            // Invoke marshals the work onto the thread that owns the form when the caller is on
            // another thread; otherwise it runs inline.
            if (this.InvokeRequired)
                this.Invoke(invoker);
            else
                invoker();
        }

        /// <summary>
        /// Radio-button version of the A toggle. It has no histogram branch: it always shows the A
        /// curve from the three phase series, or as its own series, after making sure the X
        /// reference exists.
        /// </summary>
        private void ShowHideCurveA(CustomRadioButton rdbA, CustomRadioButton rdbPh1, CustomRadioButton rdbPh2, CustomRadioButton rdbPh3, string yAxisName)
        {
            // Creation failures are ignored here, just as in the check-box version.
            try
            {
                CreateSerie(rdbPh1.Tag.ToString());
                CreateSerie(rdbPh2.Tag.ToString());
                CreateSerie(rdbPh3.Tag.ToString());
            }
            catch { } //created or inexistent serie.

            CheckXAxisAvailable();

            string serieNameA = rdbA.Tag.ToString();

            //Se phase separate
            if (rdbPh1.Visible)
            {
                string[] phaseSeries = new string[] { rdbPh1.Tag.ToString(), rdbPh2.Tag.ToString(), rdbPh3.Tag.ToString() };
                string avgSerie = serieNameA + " [Avg]";
                if (rdbA.Checked)
                {
                    graphEvent.ShowCurve(serieNameA, yAxisName, rdbA.ForeColor, new ChartSerieProperties(ResolveSymbol(yAxisName), ResolveSymbolSize(yAxisName)), phaseSeries);
                    graphEvent.AddAutoHighlightControl(rdbA, avgSerie);
                }
                else
                {
                    graphEvent.HighlightCurveItem(avgSerie, false);
                    graphEvent.HideCurve(serieNameA + "@", yAxisName);
                }
            }
            else
            {
                if (rdbA.Checked)
                {
                    CreateSerie(serieNameA);
                    graphEvent.ShowCurve(serieNameA, rdbA.ForeColor, yAxisName, new ChartSerieProperties(ResolveSymbol(yAxisName), ResolveSymbolSize(yAxisName)));
                    graphEvent.AddAutoHighlightControl(rdbA, serieNameA);
                }
                else
                {
                    graphEvent.HighlightCurveItem(serieNameA, false);
                    graphEvent.HideCurve(serieNameA + "@", yAxisName);
                }
            }
        }

        /// <summary>
        /// Builds histogram points for one series. Any chart copy of the series is removed first.
        /// The data comes from CreateSerieAndRetrieve when there is no model or an Organizer model,
        /// and otherwise from the charting model. The result is then filtered by the chart
        /// conditions, padded and discretized.
        /// </summary>
        private CustomPointPairList GetCurvePoints(string varId, string serieName)
        {
            if (graphEvent.ContainsSerie(serieName))
            {
                graphEvent.RemoveSerie(serieName);
            }

            Serie sY;
            if (_chartModelType == ChartModelType.NoModel || _chartModelType == ChartModelType.Organizer)
            {
                sY = this.CreateSerieAndRetrieve(serieName);
            }
            else
            {
                sY = _chartingModel.GetSerie(serieName);
            }

            #region Apply Conditions

            if (graphEvent.Conditions.Count > 0)
            {
                Dictionary<string, Serie> auxSeries = new Dictionary<string, Serie>();
                foreach (ConditionDesc cOp in graphEvent.Conditions)
                {
                    foreach (string vP in cOp.VariablePaths)
                    {
                        // Unlike the average histogram, condition paths are not checked for being
                        // empty before they are loaded.
                        if (!auxSeries.ContainsKey(vP))
                            auxSeries.Add(vP, CreateSerieAndRetrieve(vP)); // fetch historic data ...
                    }
                }

                CustomPointPairList ocp = CustomZedGraph.CreateFiltredPointPairList(graphEvent.Conditions.ToArray(), ref auxSeries, sY, sY, null);
                sY = (Serie)ocp.SerieX;
            }

            #endregion

            // Same 10% padding as the average histogram; for example, values from 0 to 50 give a
            // margin of 5 and a range of -5 to 55.
            double margem = (sY.Max - sY.Min) * 0.1;
            double min = sY.Min - margem;
            double max = sY.Max + margem;

            // A series with all values equal would give a zero-width range, so min is lowered by
            // 1.
            if (min == max) min = max - 1;

            AutoSerie sX = new AutoSerie(min, max, 40);
            DiscretizedSerie sYAux = new DiscretizedSerie(sY, min, max);

            return new CustomPointPairList(sX, sYAux);
        }

        /// <summary>
        /// Exports the version-0 package from the "RawPacket" bytes and the "Log" column table. The
        /// raw bytes are read as consecutive rows, each holding one value per table column in
        /// column order, with the byte width set by the column type. The file extension chosen in
        /// saveFileDialog1 selects .rph binary output or delimited text.
        /// </summary>
        private void ExportPackVersion0()
        {
            Binary rawData = this._packageData["RawPacket"] as Binary;
            Table evLog = this._packageData["Log"] as Table;

            if (this.saveFileDialog1.FileName.EndsWith(".rph", StringComparison.OrdinalIgnoreCase))
            {
                using (BinaryWriter bwt = GetRphWriter())
                {
                    // When no writer is returned, the method exits before the success popup.
                    if (bwt == null) return;

                    // The count leaves out the TimeStamp column, because timestamps are written
                    // separately from the values. It is stored as a UInt16 header, followed by
                    // every non-timestamp column name.
                    int columnCount = evLog.Columns.Count - 1;

                    bwt.Write((UInt16)columnCount);

                    foreach (Column col in evLog.Columns)
                    {
                        if (col.Name != "TimeStamp")
                        {
                            Util.WriteString(bwt, col.Name);
                        }
                    }

                    // Timestamps and values are collected in memory and handed to
                    // FillCloseRphWriter. The values are stored row after row, with columnCount
                    // values in each row.
                    List<DateTime> dTime = new List<DateTime>();
                    List<float> eValue = new List<float>();

                    using (MemoryStream tmp = new MemoryStream(rawData.Memory))
                    using (BinaryReader br = new BinaryReader(tmp))
                    {
                        // Each pass of the outer loop reads one full row, and reading stops at the
                        // end of the stream.
                        while (tmp.Position < tmp.Length)
                        {
                            foreach (Column col in evLog.Columns)
                            {
                                if (col.Type == typeof(double) && col.Name == "TimeStamp")
                                {
                                    // The double holds a Julian day number; the flag passed here
                                    // is false, while the text export passes true.
                                    DateTime dataT = Util.JulianDayToDateTime(br.ReadDouble(), false);
                                    dTime.Add(dataT);
                                }
                                else
                                {
                                    // An OverflowException while converting leaves the value at 0,
                                    // and the row continues with the next column.
                                    Single value = 0;
                                    try
                                    {
                                        if (col.Type == typeof(double))
                                        {
                                            value = Convert.ToSingle(br.ReadDouble());
                                        }
                                        else if (col.Type == typeof(UInt16) || col.Type == typeof(Int16))
                                        {
                                            // Both 16-bit types are read with ReadInt16 (2 bytes),
                                            // and both 32-bit integer types with ReadInt32 (4
                                            // bytes); bool takes 1 byte and becomes 1 or 0.
                                            value = Convert.ToSingle(br.ReadInt16());
                                        }
                                        else if (col.Type == typeof(bool))
                                        {
                                            value = Convert.ToSingle(br.ReadBoolean() ? 1 : 0);
                                        }
                                        else if (col.Type == typeof(Int32) || col.Type == typeof(UInt32))
                                        {
                                            value = Convert.ToSingle(br.ReadInt32());
                                        }
                                        else if (col.Type == typeof(float))
                                        {
                                            value = br.ReadSingle();
                                        }
                                        else
                                        {
                                            // An unknown column type aborts the export; this
                                            // branch has no handler that shows a message.
                                            throw new InvalidDataException("Unexpected data type.");
                                        }
                                    }
                                    catch (OverflowException) { }

                                    // Raw integers are scaled to engineering values. I, Z and R
                                    // columns are divided by 100; V columns and any name
                                    // containing "Pressures" by 10. Output columns are divided by
                                    // 3.2767; for example, 2305 in V1 becomes 230.5, and 32767 in
                                    // an output becomes 10000.
                                    switch (col.Name)
                                    {
                                        case "I1":
                                        case "I2":
                                        case "I3":
                                        case "Z1":
                                        case "Z2":
                                        case "Z3":
                                        case "R1":
                                        case "R2":
                                        case "R3":
                                            value = value / 100f;
                                            break;
                                        case "V1":
                                        case "V2":
                                        case "V3":
                                            value = value / 10f;
                                            break;
                                        default:
                                            if (col.Name.Contains("Pressures"))
                                            {
                                                value = value / 10f;
                                            }
                                            else if (col.Name.Contains("FilteredOutputs") || col.Name.Contains("RawOutputs"))
                                            {
                                                value = value / (float)3.2767;
                                            }
                                            break;
                                    }

                                    eValue.Add(value);
                                }
                            }
                        }
                    }

                    this.FillCloseRphWriter(bwt, columnCount, dTime, eValue);
                }
            }
            else
            {
                // File errors anywhere in the text export are caught below and reported with a
                // message, and the method returns before the success popup.
                try
                {
                    using (StreamWriter file = new StreamWriter(this.saveFileDialog1.FileName))
                    {
                        // A name ending in .xls gets tab-separated text; any other extension gets
                        // comma-separated text.
                        char del = this.saveFileDialog1.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? '\t' : ',';

                        StringBuilder lst = new StringBuilder();
                        foreach (Column col in evLog.Columns)
                        {
                            lst.Append(col.Name + del);
                        }

                        // The header, unlike the .rph output, includes the TimeStamp column; the
                        // last character is cut to drop the trailing delimiter.
                        file.WriteLine(lst.ToString(0, lst.Length - 1));

                        using (MemoryStream tmp = new MemoryStream(rawData.Memory))
                        using (BinaryReader br = new BinaryReader(tmp))
                        {
                            while (tmp.Position < tmp.Length)
                            {
                                StringBuilder str = new StringBuilder();
                                foreach (Column col in evLog.Columns)
                                {
                                    double value = 0;
                                    if (col.Type == typeof(double) && col.Name == "TimeStamp")
                                    {
                                        // Only the time of day, down to milliseconds, is written;
                                        // the date part of the timestamp is not written.
                                        DateTime vl1 = Util.JulianDayToDateTime(br.ReadDouble(), true);
                                        str.AppendFormat("{0:HH:mm:ss.fff}{1}", vl1, del);
                                    }
                                    else
                                    {
                                        if (col.Type == typeof(double))
                                        {
                                            value = br.ReadDouble();
                                        }
                                        else if (col.Type == typeof(UInt16) || col.Type == typeof(Int16))
                                        {
                                            value = Convert.ToDouble(br.ReadInt16());
                                        }
                                        else if (col.Type == typeof(bool))
                                        {
                                            value = Convert.ToBoolean(br.ReadBoolean()) ? 1 : 0;
                                        }
                                        else if (col.Type == typeof(Int32) || col.Type == typeof(UInt32))
                                        {
                                            value = br.ReadInt32();
                                        }
                                        else if (col.Type == typeof(float))
                                        {
                                            value = Convert.ToDouble(br.ReadSingle());
                                        }
                                        else
                                        {
                                            throw new InvalidDataException("Unexpected data type.");
                                        }

                                        // Same scaling as the .rph branch, but in double
                                        // precision; for example, 1234 in I2 becomes 12.34.
                                        switch (col.Name)
                                        {
                                            case "I1":
                                            case "I2":
                                            case "I3":
                                            case "Z1":
                                            case "Z2":
                                            case "Z3":
                                            case "R1":
                                            case "R2":
                                            case "R3":
                                                value = value / 100;
                                                break;
                                            case "V1":
                                            case "V2":
                                            case "V3":
                                                value = value / 10;
                                                break;
                                            default:
                                                if (col.Name.Contains("Pressures"))
                                                {
                                                    value = value / 10;
                                                }
                                                else if (col.Name.Contains("FilteredOutputs") || col.Name.Contains("RawOutputs"))
                                                {
                                                    value = value / 3.2767;
                                                }
                                                break;
                                        }

                                        // The number is formatted with the current culture for
                                        // tab-separated output and with the invariant culture for
                                        // CSV, so the decimal separator never collides with ','.
                                        str.Append((del == ',' ? value.ToString(CultureInfo.InvariantCulture) : value.ToString()) + System.Char.ToString(del));
                                    }
                                }

                                // The trailing delimiter after the last column is dropped before
                                // the row is written.
                                file.WriteLine(str.ToString(0, str.Length - 1));
                            }
                        }
                    }
                }
                catch (IOException)
                {
                    // An IOException, such as a locked or unreachable path, shows the
                    // cannot-create message.
                    MessagePopup.Show(Messages.CannotCreateFile);
                    return;
                }
                catch (UnauthorizedAccessException)
                {
                    // Missing write permission on the target path gives its own message.
                    MessagePopup.Show(Messages.FileAccessProblem);
                    return;
                }
                catch (Exception)
                {
                    // Any other failure, including the unexpected-type exception above, shows a
                    // generic message.
                    MessagePopup.Show(Messages.ErrorTryingCreateFile);
                    return;
                }
            }

            // Reached after a successful export in either format; the popup shows only the file
            // name and is given the full path.
            OpenFilePopup.Show(String.Format(CultureInfo.InvariantCulture, Messages.ExportDone, Path.GetFileName(saveFileDialog1.FileName)), saveFileDialog1.FileName);
        }

        #endregion
    }
}
