/*
 * Builds and refreshes the XY-color chart and handles the chart toolbar, zoom state, condition
 * editing and the owner-drawn chart-type combo box. On each timer tick, the XY-color update reads
 * one series per pencil. Pencil 1 is the X axis, pencil 2 the Y axis and pencil 3 the color value.
 * It keeps only the sample indices that pass every condition on graphCustomTrendings and redraws
 * one colored curve from the kept points. The zoom handlers and ZoomStackChanged keep the toolbar
 * buttons in step with the graph's zoom state and the current _mode. Marker paths are built once
 * into shared GraphicsPath fields, and the SelectVariable overloads map a pencil config to a
 * variable name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Diagnostics;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Point = System.Drawing.Point;
using db = SelviVex.Hmi.Client.ModelManager;


namespace SelviVex.Hmi.Compounds
{
    public partial class DataHandling : UserControl
    {
        /// <summary>
        /// Runs only while the control is visible in XY-color mode with all three pencils assigned;
        /// any exception is logged and the tick ends with nothing redrawn past the failure point.
        /// </summary>
        private void tmrUpdateXYColor_Tick(object sender, EventArgs e)
        {
            // Declared outside the try so the finally block can release them even after an early
            // return.
            double[] itemsPencil1 = null;
            double[] itemsPencil2 = null;
            double[] itemsPencil3 = null;

            try
            {
                if (!Visible || _mode != ChartType.XYColor)
                    return;

                // A pencil whose button tag is empty or "None" has no variable, and the chart
                // cannot be built without all three axes.
                if (string.IsNullOrEmpty(btnChangeP1.AltTag) || btnChangeP1.AltTag == "None" ||
                    string.IsNullOrEmpty(btnChangeP2.AltTag) || btnChangeP2.AltTag == "None" ||
                    string.IsNullOrEmpty(btnChangeP3.AltTag) || btnChangeP3.AltTag == "None")
                {
                    return;
                }

                // The label text names the plotted series and is later passed to TryCreateSerie,
                // so the created series carries the pencil's variable name.
                string pencil1VarName = lblPencil1.Text;
                // When the per-phase radio buttons are shown, the variable has three phases: one
                // phase can be plotted, or A averages the three phase series. Otherwise only the
                // single series behind dplyP1A applies.
                if (rdbPencil1Ph1.Visible)
                {
                    if (rdbPencil1Ph1.Checked)
                        itemsPencil1 = SerieCollection.Instance[dplyP1Ph1.DataSourcePath].Items;
                    else if (rdbPencil1Ph2.Checked)
                        itemsPencil1 = SerieCollection.Instance[dplyP1Ph2.DataSourcePath].Items;
                    else if (rdbPencil1Ph3.Checked)
                        itemsPencil1 = SerieCollection.Instance[dplyP1Ph3.DataSourcePath].Items;
                    else if (rdbPencil1A.Checked)
                    {
                        // The averaged series is computed from all three phase paths at once, so A
                        // needs every phase path set.
                        string[] vars = { dplyP1Ph1.DataSourcePath, dplyP1Ph2.DataSourcePath, dplyP1Ph3.DataSourcePath };
                        itemsPencil1 = SerieCollection.Instance.GetAvgItems(vars);
                    }
                    else
                        itemsPencil1 = new double[0];
                }
                else if (rdbPencil1A.Checked)
                    itemsPencil1 = SerieCollection.Instance[dplyP1A.DataSourcePath].Items;
                else
                    itemsPencil1 = new double[0];

                // Same selection rules as pencil 1, applied to the Y-axis controls.
                string pencil2VarName = lblPencil2.Text;
                if (rdbPencil2Ph1.Visible)
                {
                    if (rdbPencil2Ph1.Checked)
                        itemsPencil2 = SerieCollection.Instance[dplyP2Ph1.DataSourcePath].Items;
                    else if (rdbPencil2Ph2.Checked)
                        itemsPencil2 = SerieCollection.Instance[dplyP2Ph2.DataSourcePath].Items;
                    else if (rdbPencil2Ph3.Checked)
                        itemsPencil2 = SerieCollection.Instance[dplyP2Ph3.DataSourcePath].Items;
                    else if (rdbPencil2A.Checked)
                    {
                        string[] vars = { dplyP2Ph1.DataSourcePath, dplyP2Ph2.DataSourcePath, dplyP2Ph3.DataSourcePath };
                        itemsPencil2 = SerieCollection.Instance.GetAvgItems(vars);
                    }
                    else
                        itemsPencil2 = new double[0];
                }
                else if (rdbPencil2A.Checked)
                    itemsPencil2 = SerieCollection.Instance[dplyP2A.DataSourcePath].Items;
                else
                    itemsPencil2 = new double[0];

                // Same selection rules as pencil 1, applied to the color-value controls.
                string pencil3VarName = lblPencil3.Text;
                if (rdbPencil3Ph1.Visible)
                {
                    if (rdbPencil3Ph1.Checked)
                        itemsPencil3 = SerieCollection.Instance[dplyP3Ph1.DataSourcePath].Items;
                    else if (rdbPencil3Ph2.Checked)
                        itemsPencil3 = SerieCollection.Instance[dplyP3Ph2.DataSourcePath].Items;
                    else if (rdbPencil3Ph3.Checked)
                        itemsPencil3 = SerieCollection.Instance[dplyP3Ph3.DataSourcePath].Items;
                    else if (rdbPencil3A.Checked)
                    {
                        string[] vars = { dplyP3Ph1.DataSourcePath, dplyP3Ph2.DataSourcePath, dplyP3Ph3.DataSourcePath };
                        itemsPencil3 = SerieCollection.Instance.GetAvgItems(vars);
                    }
                    else
                        itemsPencil3 = new double[0];
                }
                else if (rdbPencil3A.Checked)
                    itemsPencil3 = SerieCollection.Instance[dplyP3A.DataSourcePath].Items;
                else
                    itemsPencil3 = new double[0];

                // Maps each chart condition to the series it tests: a single series name, several
                // names joined by ";", or an empty string when no loaded series matches.
                Dictionary<ConditionDesc, string> serieConditions = new Dictionary<ConditionDesc, string>();
                // Loop pelas condições do gráfico
                foreach (ConditionDesc condition in graphCustomTrendings.Conditions)
                {
                    string s = string.Empty;
                    // Se a condição corrente é 3 fases
                    if (condition.ThreePhase)
                    {
                        // Phase 1 to 3 selects one entry of VariablePaths, while phase 0 tests all
                        // paths together; any other phase leaves the name empty.
                        switch (condition.Phase)
                        {
                            case 1:
                            case 2:
                            case 3:
                                {
                                    // Phase is 1-based and VariablePaths is 0-based; for example
                                    // phase 2 reads VariablePaths[1].
                                    int phase = condition.Phase - 1;

                                    // Loop pelas séries de dados do dispositivo
                                    foreach (string serieName in SerieCollection.Instance.SeriesName)
                                    {
                                        // The name is kept only if a loaded series has exactly
                                        // that path, so a condition on an unloaded phase maps to
                                        // an empty string.
                                        if (serieName == condition.VariablePaths[phase])
                                            s = serieName;
                                    }
                                }
                                break;

                            case 0:
                                {
                                    // Paths A, B and C become "A;B;C". This joined form is not
                                    // checked against the loaded series names.
                                    string o = condition.VariablePaths[0];
                                    for (int i = 1; i < condition.VariablePaths.Count; i++)
                                    {
                                        o += ";";
                                        o += condition.VariablePaths[i];
                                    }
                                    s = o;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    // Variável simples
                    else
                    {
                        // Loop pelas séries de dados do dispositivo
                        foreach (string serieName in SerieCollection.Instance.SeriesName)
                        {
                            if (serieName == condition.VariablePaths[0])
                                s = serieName;
                        }
                    }
                    // Add fails if the key is already in the dictionary.
                    serieConditions.Add(condition, s);
                }

                // Pega tamanho mínimo para loop por todos os dados
                int n = Math.Min(itemsPencil1.Length, itemsPencil2.Length);
                // Only indices present in all three pencil arrays can be plotted. For example,
                // lengths 100, 98 and 100 give n = 98.
                n = Math.Min(n, itemsPencil3.Length);

                // Índices de elementos selecionados
                List<int> indexes = new List<int>();

                // Loop de pesquisa
                for (int i = 0; i < n; i++)
                {
                    // Starts true, so with no conditions every index up to n is selected.
                    bool result = true;
                    // Loop pela série de condições
                    foreach (KeyValuePair<ConditionDesc, string> condition in serieConditions)
                    {
                        double evaluationValue = 0;
                        // A ";" in the name marks a multi-variable condition, whose values are
                        // passed to Evaluate as one array.
                        string serieNames = condition.Value;
                        ConditionDesc originalCondition = condition.Key;

                        // Se a série de condições é de múltiplas variáveis
                        if (serieNames.Contains(";"))
                        {
                            // Segmenta nomes das séries
                            string[] names = serieNames.Split(';');
                            // The values array follows the order of the joined names, which is the
                            // order of VariablePaths.
                            double[] values = new double[names.Length];
                            // Obtem todos os valores das séries
                            for (int j = 0; j < names.Length; j++)
                                values[j] = SerieCollection.Instance[names[j]][i];

                            // Verifica a condição
                            result = originalCondition.Evaluate(values);
                        }
                        else
                        {
                            // Se a variável não existe, ignora
                            if (String.IsNullOrEmpty(serieNames)) continue;

                            // Obtem o valor da variável 
                            evaluationValue = SerieCollection.Instance[serieNames][i];
                            // Verifica a condição
                            result = originalCondition.Evaluate(evaluationValue);

                        }

                        // Se alguma condição é falsa, ignora o ponto
                        if (!result)
                            break;
                    }

                    // Se a condição é verdadeira, adiciona ponto à lista de selecionados
                    if (result)
                        indexes.Add(i);
                }

                // Pencil 3 is saved for this mode because its min/max values and range colors set
                // the color scale of the curve below.
                PencilConfig pencil3Config = InstancePencilConfig(3);
                SavePencilConfig(_mode, null, null, pencil3Config, null);

                // Limpa gráfico
                graphCustomTrendings.Clear(false);

                // Cria nova série(s) para plotagem do gráfico
                Serie serieXAxis = null;
                // All three series get the same size argument, and each is filled with exactly one
                // value per selected index, so they stay aligned point by point.
                db.Instance.TryCreateSerie(out serieXAxis, pencil1VarName, 18000);
                Serie serieYAxis = null;
                db.Instance.TryCreateSerie(out serieYAxis, pencil2VarName, 18000);
                Serie serieColor = null;
                db.Instance.TryCreateSerie(out serieColor, pencil3VarName, 18000);

                // Pega valores dos pontos selecionados das séries
                foreach (int i in indexes)
                {
                    // Each selected index i is below n, so it is valid in all three pencil arrays.
                    serieXAxis.Add(itemsPencil1[i]);
                    serieYAxis.Add(itemsPencil2[i]);
                    serieColor.Add(itemsPencil3[i]);
                }

                // The curve is keyed by the Y series name and labeled with the pencil 2 variable;
                // its symbol and symbol size are also resolved from the pencil 2 name.
                graphCustomTrendings.AddCurve(serieYAxis.Name,
                    new CustomPointPairList(serieXAxis, serieYAxis, serieColor), pencil2VarName,
                    pencil3Config.MinValue, pencil3Config.MaxValue,
                    pencil3Config.AdditionalData.MinRangeColor,
                    pencil3Config.AdditionalData.MaxRangeColor,
                    new ChartSerieProperties(ResolveSymbol(pencil2VarName), ResolveSymbolSize(pencil2VarName), false, false, true));
                graphCustomTrendings.UpdateView();
            }
            catch (Exception ex)
            {
                // Logged at high priority with the current UTC time from TimeClient; the two
                // trailing flags are passed as true.
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.DataHandling", ex, true, true);
            }
            finally
            {
                itemsPencil1 = null;
                itemsPencil2 = null;
                itemsPencil3 = null;

                // Runs after every tick, including the early returns, so a full collection is
                // forced on each timer interval.
                GC.Collect();
            }
        }
        /// <summary>
        /// Double-clicking a condition lets the user edit its first comparison value with the
        /// keypad.
        /// </summary>
        private void lstConditions_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // IndexFromPoint returns -1 when the click is not over an item, so empty space is
            // ignored.
            var index = lstConditions.IndexFromPoint(e.Location);
            if (index != -1)
            {
                var condition = lstConditions.Items[index] as ConditionDesc;
                // The keypad accepts values from -10000 to 10000 and starts from the condition's
                // current value.
                var result = Keypad.CaptureDouble(-10000, 10000, condition.Value1, condition.VariableName);
                if (result.DialogResult == DialogResult.OK)
                {
                    condition.Value1 = result.DoubleValue;
                    // Removing and reinserting the same object at the same index makes the list
                    // box redraw its text with the new value.
                    lstConditions.Items.RemoveAt(index);
                    lstConditions.Items.Insert(index, condition);
                    // Called after the list is updated so the change is applied from the edited
                    // entries.
                    UpdateConditions();
                }
            }
        }
        private void btnZoomH_Click(object sender, EventArgs e)
        {
            graphCustomTrendings.ZoomHorizontal();
        }
        private void btnZoomV_Click(object sender, EventArgs e)
        {
            graphCustomTrendings.ZoomVertical();
        }
        private void btnUnzoom_Click(object sender, EventArgs e)
        {
            graphCustomTrendings.Unzoom();
        }
        private void btnCursorValues_Click(object sender, EventArgs e)
        {
            graphCustomTrendings.ShowCurvesPointsValues = btnCursorValues.Checked;
        }
        private void btnClickZoom_Click(object sender, EventArgs e)
        {
            graphCustomTrendings.ClickZoom = btnClickZoom.Checked;
        }
        private void btnDragZoom_Click(object sender, EventArgs e)
        {
            // The assigned value is the inverse of the button's checked state.
            graphCustomTrendings.DragZoom = !btnDragZoom.Checked;
        }
        /// <summary>
        /// When checked, right auto-scroll stops and the X axis scales automatically. When
        /// unchecked, only Trend mode resumes auto-scroll; other modes change nothing.
        /// </summary>
        private void btnAutoScale_Click(object sender, EventArgs e)
        {
            if (btnAutoScale.Checked)
            {
                graphCustomTrendings.RightAutoScroll = false;
                graphCustomTrendings.XAxisScaleAuto = true;
            }
            else if (_mode == ChartType.Trend)
            {
                graphCustomTrendings.RightAutoScroll = true;
            }
        }
        /// <summary>
        /// Views are refreshed explicitly after leaving all zoom levels.
        /// </summary>
        private void btnUnzoomAll_Click(object sender, EventArgs e)
        {
            graphCustomTrendings.UnzoomAll();
            graphCustomTrendings.UpdateView();
        }

        /// <summary>
        /// Runs whenever the graph's zoom stack changes.
        /// </summary>
        private void graphCustomTrendings_ZoomStackChanged(object sender, EventArgs e)
        {
            // The unzoom buttons are usable only while a zoom is active.
            btnUnzoom.Enabled = btnUnzoomAll.Enabled = graphCustomTrendings.Zoomed;
            // Auto-scale is offered only when not zoomed and only in modes other than histogram,
            // scatter and XY-color.
            btnAutoScale.Enabled = !graphCustomTrendings.Zoomed && _mode != ChartType.Histogram && _mode != ChartType.Scatter && _mode != ChartType.XYColor;
            // In Trend mode, zooming stops the right auto-scroll and adds milliseconds to the X
            // tick labels. Unzooming restores auto-scroll and the plain long-time format.
            if (_mode == ChartType.Trend)
            {
                graphCustomTrendings.RightAutoScroll = !graphCustomTrendings.Zoomed;

                if (graphCustomTrendings.Zoomed)
                {
                    // Inserts fractional seconds into the culture pattern; for example "HH:mm:ss"
                    // becomes "HH:mm:ss.fff".
                    graphCustomTrendings.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
                    btnAutoScale.Checked = false;
                    // Checked was just set to false, so auto-scroll stays off while zoomed,
                    // matching the value assigned above.
                    graphCustomTrendings.RightAutoScroll = btnAutoScale.Checked;
                }
                else
                    graphCustomTrendings.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            }
        }
        /// <summary>
        /// Owner-draws each combo entry: a vertical gradient, a beveled border, then the chart type
        /// name centered with a soft shadow.
        /// </summary>
        private void cmbChartType_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            Rectangle r = e.Bounds;

            using (LinearGradientBrush backgroundBrush = new LinearGradientBrush(r, Color.SteelBlue, Color.Navy,
                LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(backgroundBrush, r);
            }

            using (Pen borderPen = new Pen(Color.White, 1))
            {
                // White top and left edges with SteelBlue bottom and right edges give the raised
                // look; the -1 keeps the lines inside the bounds.
                e.Graphics.DrawLine(borderPen, r.X, r.Y, r.X, r.Bottom - 1);
                e.Graphics.DrawLine(borderPen, r.X, r.Y, r.Right - 1, r.Y);

                borderPen.Color = Color.SteelBlue;

                e.Graphics.DrawLine(borderPen, r.X + 1, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
                e.Graphics.DrawLine(borderPen, r.Right - 1, r.Y + 1, r.Right - 1, r.Bottom - 1);
            }

            // Index is negative when there is no item to draw, so only the background and border
            // are painted.
            if (e.Index < 0) return;

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            ChartType chartType = (ChartType)cmbChartType.Items[e.Index];
            string text = Util.GetChartTypeName(chartType);

            // Resets r because the border code shares the variable; the shadow offsets below start
            // from the item bounds.
            r = e.Bounds;

            // In the three-phase view the scatter entry is drawn greyed out.
            if (_threePhaseView && chartType == ChartType.Scatter)
            {
                ControlPaint.DrawStringDisabled(e.Graphics, text, e.Font, e.ForeColor, e.Bounds, sf);
            }
            else
            {
                Brush shadow1Brush = new SolidBrush(Color.FromArgb(50, Color.Black));
                Brush shadow2Brush = new SolidBrush(Color.FromArgb(20, Color.Black));

                // Each offset is cumulative. Relative to the bounds, the darker shadow lands at
                // (0,1) and (1,0), and the lighter one at (1,1), (0,2) and (2,0).
                r.Offset(0, 1);
                e.Graphics.DrawString(text, e.Font, shadow1Brush, r, sf);
                r.Offset(1, -1);
                e.Graphics.DrawString(text, e.Font, shadow1Brush, r, sf);

                r.Offset(0, 1);
                e.Graphics.DrawString(text, e.Font, shadow2Brush, r, sf);

                r.Offset(-1, 1);
                e.Graphics.DrawString(text, e.Font, shadow2Brush, r, sf);
                r.Offset(2, -2);
                e.Graphics.DrawString(text, e.Font, shadow2Brush, r, sf);

                shadow1Brush.Dispose();
                shadow2Brush.Dispose();

                using (Brush textBrush = new SolidBrush(e.ForeColor))
                {
                    // The text itself is drawn last, at the unshifted bounds, so it sits on top of
                    // the shadows.
                    e.Graphics.DrawString(text, e.Font, textBrush, e.Bounds, sf);
                }
            }
            sf.Dispose();

            // Draws the focus rectangle over the finished item.
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Builds the text shown for the point under the cursor: a display name, then the X and Y
        /// values, plus the Z value when one is present.
        /// </summary>
        private string graphCustomTrendings_CursorValueEvent(object sender, ZedGraph.CursorValueEventArgs e)
        {
            string curveName = e.CurveName;
            if (e.CurveName.EndsWith(" [Avg]"))
            {
                // " [Avg]" is six characters long, so "Temp [Avg]" becomes "Temp" before the
                // display-name lookup.
                curveName = e.CurveName.Remove(e.CurveName.Length - 6);
            }
            string name = db.Instance.GetUserDefinedVariablesDisplayName(curveName);

            if (e.CurveName.EndsWith(" [Avg]"))
            {
                // Averaged curves get " Avg" instead of a phase suffix.
                name += " Avg";
            }
            else if (name != curveName)
            {
                if (curveName.EndsWith("1"))
                    name += " " + db.Instance.GetStringValue("FurnaceType.ShortNamePhase1");
                else if (curveName.EndsWith("2"))
                    name += " " + db.Instance.GetStringValue("FurnaceType.ShortNamePhase2");
                if (curveName.EndsWith("3"))
                    name += " " + db.Instance.GetStringValue("FurnaceType.ShortNamePhase3");
            }

            // Curves without a color value have no Z string and show only two coordinates.
            if (string.IsNullOrEmpty(e.ZStrValue))
                return string.Format("{0} ({1}, {2})", name, e.XStrValue, e.YStrValue);
            return string.Format("{0} ({1}, {2}, {3})", name, e.XStrValue, e.YStrValue, e.ZStrValue);
        }

        #region Graph markers
        /// <summary>
        /// Fills the shared marker paths. Each shape lies between 5 and 15 on both axes, centered
        /// on (10,10) in a 20 by 20 box. The paths are appended to, so each call adds the figures
        /// again.
        /// </summary>
        private void GenerateMarkersPaths()
        {
            _circlePath.AddEllipse(5, 5, 10, 10);

            // The four sides are added as separate lines that meet at the corners to close the
            // square.
            _squarePath.AddLine(new Point(15, 5), new Point(5, 5));
            _squarePath.AddLine(new Point(5, 5), new Point(5, 15));
            _squarePath.AddLine(new Point(5, 15), new Point(15, 15));
            _squarePath.AddLine(new Point(15, 15), new Point(15, 5));

            _trianglePath.AddLine(new Point(10, 5), new Point(5, 15));
            _trianglePath.AddLine(new Point(5, 15), new Point(15, 15));
            _trianglePath.AddLine(new Point(10, 5), new Point(15, 15));

            // Both upper edges start from the top point (10,5), and the lower edges meet at the
            // bottom point (10,15).
            _diamondPath.AddLine(new Point(10, 5), new Point(5, 10));
            _diamondPath.AddLine(new Point(10, 5), new Point(15, 10));
            _diamondPath.AddLine(new Point(15, 10), new Point(10, 15));
            _diamondPath.AddLine(new Point(10, 15), new Point(5, 10));

            _xcrossPath.AddLine(new Point(5, 5), new Point(15, 15));
            // StartFigure begins a new stroke, so the second diagonal is not joined to the end of
            // the first one.
            _xcrossPath.StartFigure();
            _xcrossPath.AddLine(new Point(5, 15), new Point(15, 5));

            _plusPath.AddLine(new Point(10, 5), new Point(10, 15));
            _plusPath.StartFigure();
            _plusPath.AddLine(new Point(5, 10), new Point(15, 10));

            // The star is the X cross plus the plus sign, with four separate strokes through the
            // center.
            _starPath.AddLine(new Point(5, 5), new Point(15, 15));
            _starPath.StartFigure();
            _starPath.AddLine(new Point(5, 15), new Point(15, 5));
            _starPath.StartFigure();
            _starPath.AddLine(new Point(10, 5), new Point(10, 15));
            _starPath.StartFigure();
            _starPath.AddLine(new Point(5, 10), new Point(15, 10));

            _triangleDownPath.AddLine(new Point(10, 15), new Point(5, 5));
            _triangleDownPath.AddLine(new Point(5, 5), new Point(15, 5));
            _triangleDownPath.AddLine(new Point(15, 5), new Point(10, 15));

            _vdashPath.AddLine(new Point(10, 5), new Point(10, 15));

            _hdashPath.AddLine(new Point(5, 10), new Point(15, 10));
        }
        #endregion


        /// <summary>
        /// Defaults show to true.
        /// </summary>
        private void SelectVariable(string variable, int pencil)
        {
            SelectVariable(variable, pencil, true);
        }

        private void SelectVariable(PencilConfig config, int pencil)
        {
            // A null config selects the "None" variable.
            SelectVariable(config != null ? config.Variable : "None", pencil, true);
        }

        private void SelectVariable(PencilConfig config, int pencil, bool show)
        {
            // Same null-to-"None" mapping, but the caller chooses whether to show the selection.
            SelectVariable(config != null ? config.Variable : "None", pencil, show);
        }
    }
}
