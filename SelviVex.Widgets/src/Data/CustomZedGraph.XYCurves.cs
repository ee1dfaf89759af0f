/*
 * Builds ZedGraph line curves from named series held in _seriesThis and removes them again. Each
 * curve gets its X, Y and optional Z series by name. A name can also encode several Y series to
 * average ('@') or an explicit X;Y[;Z] list ('$'). The points may be filtered by the active
 * conditions, replaced by a curve fit, or collapsed into grid cells with averaged Z for
 * colour-mapped symbols. The finished curve is styled, added to a pane under _synchObj and bound
 * to a Y or Y2 axis by title. The names of shown curves are recorded in _localCurves and
 * _localAvgCurves so the hide methods can find each curve, remove it and dispose its series.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Drawing;
using System.Linq;
using ZedGraph;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using SelviVex.Widgets.CustomZedGraph;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace SelviVex.Widgets.Data
{
    public partial class CustomZedGraph : Control
    {
        #region Original Methods

        /// <summary>
        /// Adds one curve to the main pane and returns its index in CurveList, or -1 when a needed
        /// series is missing. Y comes from ySerieName, or from the curve fit when
        /// properties.IsCurveFit is set. X comes from xSerieName when it is given, otherwise from
        /// the shared X reference set by SetXAxisSerieRef. Unlike PerformShowCurve it builds no Z
        /// series of its own and calls UpdateView itself.
        /// </summary>
        public int ShowCurve(string curveName, string xSerieName, string ySerieName,
                            string yAxisName, Color color, ChartSerieProperties properties)
        {
            #region Y Serie

            // Resolve Y Serie (can handle curve fit)
            ISerie yserie = null;
            // With a curve fit, the fit object supplies the Y values and the curve is tracked
            // under the fit's CurveName rather than curveName. HideCurve must therefore be called
            // with that name.
            if (properties.IsCurveFit)
            {
                yserie = properties.curveFit.yValues;
                _localCurves.Add(properties.curveFit.CurveName);
            }
            else
            {
                // A missing Y series ends the call with -1 before anything is added to the pane.
                if (!ContainsSerie(ySerieName))
                    return -1;

                _localCurves.Add(curveName);
                yserie = _seriesThis[ySerieName];
            }

            #endregion

            #region X Serie

            // Build X Serie
            ISerie xserie = null;
            // X is chosen in priority order: the curve fit's X values, then the explicit
            // xSerieName, then the X reference names.
            if (properties.IsCurveFit)
            {
                xserie = properties.curveFit.xValues;
            }
            else if (!string.IsNullOrEmpty(xSerieName))
            {
                if (!ContainsSerie(xSerieName))
                    return -1;
                xserie = _seriesThis[xSerieName];
            }
            else
            {
                // A single X reference name is used directly. Two or more are combined point by
                // point into an AveragedSerie.
                if (_xSerieRef.Length == 1)
                {
                    if (!ContainsSerie(_xSerieRef[0]))
                    {
                        MessageBox.Show("_seriesThis do not contains " + _xSerieRef[0] + " (at PerformShowCurve) (X)", "DEBUG");
                        return -1;
                    }
                    else
                    {
                        xserie = _seriesThis[_xSerieRef[0]];
                    }
                }
                else
                {
                    List<Serie> series = new List<Serie>();
                    foreach (string xs in _xSerieRef)
                    {
                        if (!ContainsSerie(xs))
                        {
                            MessageBox.Show("_seriesThis do not contains " + xs + " (at PerformShowCurve /avg) (X)", "DEBUG");
                            return -1;
                        }
                        else
                        {
                            series.Add(_seriesThis[xs]);
                        }
                    }
                    // The averaged X is built from every reference series, and it is reached only
                    // after each name has been checked. A single missing name returns -1.
                    xserie = new AveragedSerie(series.ToArray());
                }
            }

            #endregion

            #region Preparing Points

            CustomPointPairList points = null;

            // When conditions are active, points whose condition series fail are dropped before
            // anything else is done. In the curve-fit case the fit is computed on the surviving
            // points only.
            if (_conditions != null && _conditions.Count > 0)
            {
                if (properties.IsCurveFit)
                {
                    points = CreateFiltredPointPairList(_conditions.ToArray(), ref _seriesThis, xserie, yserie, null);
                    Serie newYserie = properties.curveFit.GetCurveFit(points.SerieX, points.SerieY, null);
                    // The fitted curve is plotted against the fit's sorted X values instead of the
                    // filtered X, so the point count is whatever the fit produces.
                    points = new CustomPointPairList(properties.curveFit.SortedXValues, newYserie);
                }
                else
                    points = CreateFiltredPointPairList(_conditions.ToArray(), ref _seriesThis, xserie, yserie, null);
            }
            else if (properties.IsCurveFit)
            {
                // Without conditions the fit is computed on the full X and Y series.
                Serie newYserie = properties.curveFit.GetCurveFit(xserie, yserie, null);
                points = new CustomPointPairList(properties.curveFit.SortedXValues, newYserie);
            }
            else
                points = new CustomPointPairList(xserie, yserie);

            // Discreetize Points and set z values
            if (_curvesRendering == CurvesRendering.SymbolsZValue && points.SerieZ != null)
            {
                // In SymbolsZValue mode the points are collapsed to one per grid cell with
                // averaged Z. This needs a Z series, so it is skipped when none is present.
                points = CreateDiscretizedPointPairList(points);
            }

            #endregion

            // Add LineItem
            LineItem curve = new LineItem(properties.IsCurveFit ? properties.curveFit.CurveName : curveName,
                                points, color, SymbolType.Diamond);

            // Sets IsOptimizedDraw on the line, a ZedGraph drawing option.
            curve.Line.IsOptimizedDraw = true;

            if (properties.IsCurveFit)
            {
                // Ovverride Curve Fit Step Type
                curve.Line.StepType = properties.StepType;
            }
            else
            {
                // Overrive Step Type
                curve.Line.StepType = _stepType;
            }

            // The connecting line is off in the two symbol-only rendering modes.
            // IsSymbolAndLineCustom forces it back on. When the symbol block below runs, ShowLine
            // has the final say, and that happens after the line styling here has been applied or
            // skipped.
            curve.Line.IsVisible = _curvesRendering != CurvesRendering.Symbols && _curvesRendering != CurvesRendering.SymbolsZValue;
            if (properties.IsSymbolAndLineCustom)
            {
                curve.Line.IsVisible = true;
            }

            // Set Curve Line Style
            if (curve.Line.IsVisible)
            {
                // Color.Transparent marks "not set" here, so the curve falls back to the colour
                // passed in.
                curve.Line.Color = properties.LineColor == Color.Transparent ? color : properties.LineColor;
                curve.Line.Style = properties.LineStyle;
                curve.Line.Width = properties.LineWidth;
                curve.Line.IsSmooth = properties.IsSmooth;
                curve.Line.IsAntiAlias = properties.IsAntiAlias;
            }

            // Set Curve Symbol Style
            if ((_curvesRendering != CurvesRendering.Line) || (properties.CurveRendering == CurvesRendering.Symbols))
            {
                // Symbols are styled when the control is not in pure line mode, or when this curve
                // asks for symbols itself. The custom symbol-and-line option replaces the chosen
                // symbol with a diamond.
                curve.Symbol.Type = properties.Symbol;
                if (properties.IsSymbolAndLineCustom)
                {
                    curve.Symbol.Type = SymbolType.Diamond;
                }
                curve.Symbol.IsAntiAlias = true;
                curve.Symbol.Border.IsVisible = true;
                curve.Symbol.Size = properties.SymbolSize;
                curve.Symbol.Fill = new Fill(properties.SymbolFillColor);
                // The border colour falls back in two steps: SymbolBorderColor, then LineColor,
                // then the curve colour. A colour counts as unset when it is Transparent.
                curve.Symbol.Border.Color = properties.SymbolBorderColor == Color.Transparent ? (properties.LineColor == Color.Transparent ? color : properties.LineColor) : properties.SymbolBorderColor;
                curve.Line.Fill = properties.LineFill;
                curve.Line.IsVisible = properties.ShowLine;

                if (_curvesRendering == CurvesRendering.SymbolsZValue)
                {
                    ColorAxis ca = _zedGraph.GraphPane.ZColorAxis;
                    // In Z-value mode the symbol colours are mapped over the Z colour axis's
                    // current Min and Max. PerformShowCurve instead uses the auto range when the
                    // axis is set to auto.
                    SetCurveZAttrs(curve, ca.Scale.Min, ca.Scale.Max, ZColorAxisScaleMinColor, ZColorAxisScaleMaxColor);
                }
            }

            // The Tag is copied only when one is given, so a LineItem's default Tag is left alone
            // otherwise.
            if (properties != null && properties.Tag != null)
            {
                curve.Tag = properties.Tag;
            }


            // Changes to CurveList go through _synchObj so that other code locking the same object
            // does not see the list while it is being modified.
            lock (_synchObj)
            {
                _zedGraph.GraphPane.CurveList.Add(curve);
            }
            // The index is looked up again after the add, and it is what the method returns to the
            // caller.
            int curveIndex = _zedGraph.GraphPane.CurveList.IndexOf(curve);
            // yAxisName is looked up by title, first among the Y axes and then among the Y2 axes.
            // If it is on neither, the curve keeps ZedGraph's default axis.
            int yAxisIndex = _zedGraph.GraphPane.YAxisList.IndexOf(yAxisName);
            if (yAxisIndex >= 0)
            {
                _zedGraph.GraphPane.CurveList[curveIndex].YAxisIndex = yAxisIndex;
            }
            else
            {
                yAxisIndex = _zedGraph.GraphPane.Y2AxisList.IndexOf(yAxisName);
                if (yAxisIndex >= 0)
                {
                    // A Y2 curve needs both the IsY2Axis flag and the index within Y2AxisList. The
                    // index alone would point into YAxisList.
                    _zedGraph.GraphPane.CurveList[curveIndex].IsY2Axis = true;
                    _zedGraph.GraphPane.CurveList[curveIndex].YAxisIndex = yAxisIndex;
                }
            }
            // In range-zoom click mode the range selection event is raised again so that it covers
            // the new curve.
            if (_zedGraph.ClickAction == ClickAction.ZoomRange)
            {
                _zedGraph.TriggerRangeSelectionEvent(true);
            }
            UpdateView();

            return curveIndex;
        }

        /// <summary>
        /// Hold the Z range found by the last PerformShowCurve that built a colour-mapped curve
        /// with a Z series. The auto colour scale uses this range.
        /// </summary>
        public double ZAutoMin { get { return _zAutoMin; } }
        public double ZAutoMax { get { return _zAutoMax; } }

        /// <summary>
        /// Adds one curve to the given pane, choosing its series by the form of curveName, and
        /// returns the curve index or -1. With "name@s1;s2" the listed series are averaged into Y.
        /// With "key$x;y[;z]" the X, Y and optional Z series are named directly. Any other name is
        /// itself the Y series, with X taken from the X reference names. zSerieName, when given,
        /// overrides the Z reference names. UpdateView is not called here.
        /// </summary>
        private int PerformShowCurve(GraphPane pane, string curveName, Color color, string yAxisName, ChartSerieProperties properties, string zSerieName = null)
        {
            // check...
            if (_xSerieRef == null || _xSerieRef.Length == 0)
            {
                // Without X reference names only the '$' form can work, because only that form
                // names its own X series.
                if (!curveName.Contains("$"))
                {
                    MessageBox.Show("_xSerieRef is null or empty (at PerformShowCurve)", "[DEBUG]");
                    return -1;
                }
            }

            #region Y Serie

            // Starts as the full curve name. In the '$' form it becomes the first listed name, and
            // that name is recorded in _localCurves.
            string animationKeyName = curveName;

            // Resolve Y Serie (can handle curve fit)
            ISerie yserie = null;
            if (properties.IsCurveFit)
            {
                yserie = properties.curveFit.yValues;
                _localCurves.Add(properties.curveFit.CurveName);
            }
            else if (curveName.Contains("@"))
            {
                // Averaged curves are tracked under their full name, e.g. "Temp@s1;s2;". HideCurve
                // finds them by prefix and PerformHideCurve recognises them by the '@'.
                _localAvgCurves.Add(curveName);
                // Only the text after the first '@' is used. Entries are separated by ';' and
                // empty entries are dropped, so "Temp@s1;s2;" averages s1 and s2.
                string serieNamesAvg = curveName.Split('@')[1];
                string[] series = serieNamesAvg.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                List<Serie> listSerie = new List<Serie>();
                foreach (string serieName in series)
                {
                    if (!ContainsSerie(serieName))
                        return -1;
                    else
                    {
                        listSerie.Add(_seriesThis[serieName]);
                    }
                }
                yserie = new AveragedSerie(listSerie.ToArray());
            }
            else if (curveName.Contains("$"))
            {
                // For "key$xs;ys;zs" the list is {xs, ys, zs}: index 1 is Y, index 0 is X, and
                // index 2, when present, is Z.
                string serieNames = curveName.Split('$')[1];
                string[] series = serieNames.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                if (!ContainsSerie(series[1]))
                {
                    MessageBox.Show("_seriesThis do not contains " + series[1] + " (at PerformShowCurve) (Y)", "DEBUG");
                    return -1;
                }
                // The X series name (series[0]), not the full curveName, is what gets recorded in
                // _localCurves for this form.
                animationKeyName = series[0];
                _localCurves.Add(animationKeyName);
                yserie = _seriesThis[series[1]];
            }
            else
            {
                if (!ContainsSerie(curveName))
                    return -1;

                _localCurves.Add(curveName);
                yserie = _seriesThis[curveName];
            }

            #endregion

            #region X Serie

            // Build X Serie
            ISerie xserie = null;
            if (properties.IsCurveFit)
            {
                xserie = properties.curveFit.xValues;
            }
            else if (curveName.Contains("$"))
            {
                string serieNames = curveName.Split('$')[1];
                string[] series = serieNames.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                if (!ContainsSerie(series[0]))
                {
                    MessageBox.Show("_seriesThis do not contains " + series[0] + " (at PerformShowCurve) (X)", "DEBUG");
                    return -1;
                }
                xserie = _seriesThis[series[0]];
            }
            else
            {
                // Same X reference rule as in ShowCurve: one name is used directly, and several
                // are averaged point by point.
                if (_xSerieRef.Length == 1)
                {
                    if (!ContainsSerie(_xSerieRef[0]))
                    {
                        MessageBox.Show("_seriesThis do not contains " + _xSerieRef[0] + " (at PerformShowCurve) (X)", "DEBUG");
                        return -1;
                    }
                    else
                    {
                        xserie = _seriesThis[_xSerieRef[0]];
                    }
                }
                else
                {
                    List<Serie> series = new List<Serie>();
                    foreach (string xs in _xSerieRef)
                    {
                        if (!ContainsSerie(xs))
                        {
                            MessageBox.Show("_seriesThis do not contains " + xs + " (at PerformShowCurve /avg) (X)", "DEBUG");
                            return -1;
                        }
                        else
                        {
                            series.Add(_seriesThis[xs]);
                        }
                    }
                    xserie = new AveragedSerie(series.ToArray());
                }
            }

            #endregion

            #region Z Serie

            // Build Z Serie
            ISerie zserie = null;
            // Z comes from the curve fit, from the third '$' entry, or from the Z references. For
            // a '$' name with only two entries Z stays null, and the Z references are not
            // consulted for that form.
            if (properties.IsCurveFit)
            {
                zserie = properties.curveFit.zValues;
            }
            else if (curveName.Contains("$"))
            {
                string serieNames = curveName.Split('$')[1];
                string[] series = serieNames.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                if (series.Length > 2)
                {
                    if (!ContainsSerie(series[2]))
                    {
                        MessageBox.Show("_seriesThis do not contains " + series[2] + " (at PerformShowCurve) (Z)", "DEBUG");
                        return -1;
                    }
                    else
                    {
                        zserie = _seriesThis[series[2]];
                    }
                }
            }
            else if (_zSerieRef != null && _zSerieRef.Length > 0)
            {
                // An explicit zSerieName is used directly, without the ContainsSerie check applied
                // to the reference names.
                if (!string.IsNullOrEmpty(zSerieName))
                {
                    zserie = _seriesThis[zSerieName];
                }
                else
                {
                    // One Z reference name is used as it is. Several are combined into an
                    // AveragedSerie, as for X.
                    if (_zSerieRef.Length == 1)
                    {
                        if (!ContainsSerie(_zSerieRef[0]))
                        {
                            MessageBox.Show("_seriesThis do not contains " + _zSerieRef[0] + " (at PerformShowCurve) (Z)", "DEBUG");
                            return -1;
                        }
                        else
                        {
                            zserie = _seriesThis[_zSerieRef[0]];
                        }
                    }
                    else
                    {
                        List<Serie> series = new List<Serie>();
                        foreach (string zs in _zSerieRef)
                        {
                            if (!ContainsSerie(zs))
                            {
                                MessageBox.Show("_seriesThis do not contains " + zs + " (at PerformShowCurve /avg) (Z)", "DEBUG");
                                return -1;
                            }
                            else
                            {
                                series.Add(_seriesThis[zs]);
                            }
                        }
                        zserie = new AveragedSerie(series.ToArray());
                    }
                }
            }

            // The name is passed through ResolveCurveName only now, after every series lookup. The
            // series were found from the raw name with its '@' or '$' parts.
            curveName = ResolveCurveName(curveName);

            #endregion

            #region Preparing Points

            CustomPointPairList points = null;

            // The Z series goes through the same filter as X and Y, so all three stay aligned
            // point by point.
            if (_conditions != null && _conditions.Count > 0)
            {
                if (properties.IsCurveFit)
                {
                    points = CreateFiltredPointPairList(_conditions.ToArray(), ref _seriesThis, xserie, yserie, zserie);
                    Serie newYserie = properties.curveFit.GetCurveFit(points.SerieX, points.SerieY, points.SerieZ);
                    // The fit replaces Y and is plotted against its sorted X values, while the
                    // filtered Z series is passed along unchanged.
                    points = new CustomPointPairList(properties.curveFit.SortedXValues, newYserie, points.SerieZ);
                }
                else
                    points = CreateFiltredPointPairList(_conditions.ToArray(), ref _seriesThis, xserie, yserie, zserie);
            }
            else if (properties.IsCurveFit)
            {
                Serie newYserie = properties.curveFit.GetCurveFit(xserie, yserie, zserie);
                points = new CustomPointPairList(properties.curveFit.SortedXValues, newYserie, zserie);
            }
            else
                points = new CustomPointPairList(xserie, yserie, zserie);

            // Discreetize Points and set z values
            if (_curvesRendering == CurvesRendering.SymbolsZValue && zserie != null)
            {
                // Runs only in Z-value mode when a Z series exists. Points are collapsed to one
                // per grid cell before the auto Z range is taken.
                points = CreateDiscretizedPointPairList(points);
                // The auto range comes from the source Z series, not from the filtered or
                // cell-averaged points. An AveragedSerie is scanned through its Items, and a plain
                // Serie reports its own Min and Max.
                if (zserie is AveragedSerie)
                {
                    // The start values make the first item both minimum and maximum. If Items is
                    // empty, zmin stays at double.MaxValue and zmax at double.MinValue.
                    double zmin = double.MaxValue, zmax = double.MinValue;
                    foreach (double val in ((AveragedSerie)zserie).Items)
                    {
                        zmin = val < zmin ? val : zmin;
                        zmax = val > zmax ? val : zmax;
                    }
                    _zAutoMin = zmin;
                    _zAutoMax = zmax;
                }
                else
                {
                    _zAutoMin = ((Serie)zserie).Min;
                    _zAutoMax = ((Serie)zserie).Max;
                }

                // With XY colour blur enabled, the gridded points are smoothed by GaussianBlur
                // over the current axis scale limits, using the same bin count as the gridding.
                if (_isXYColorBlur)
                {
                    points = SelviVex.Widgets.CustomZedGraph.Utils.GaussianBlur(points, XAxisScaleMin, XAxisScaleMax, YAxisScaleMin, YAxisScaleMax, NumberOfBins);
                }
            }

            #endregion

            #region Add LineItem

            // Add LineItem
            LineItem curve = new LineItem(properties.IsCurveFit ? properties.curveFit.CurveName : curveName,
                                points, color, SymbolType.Diamond);

            curve.Line.IsOptimizedDraw = true;

            if (properties.IsCurveFit)
            {
                // Ovverride Curve Fit Step Type
                curve.Line.StepType = properties.StepType;
            }
            else
            {
                // Overrive Step Type
                curve.Line.StepType = _stepType;
            }

            // Same visibility rules as in ShowCurve: the line is off in the symbol modes unless
            // IsSymbolAndLineCustom, and ShowLine overrides it below when symbols are styled.
            curve.Line.IsVisible = _curvesRendering != CurvesRendering.Symbols && _curvesRendering != CurvesRendering.SymbolsZValue;
            if (properties.IsSymbolAndLineCustom)
            {
                curve.Line.IsVisible = true;
            }

            // Set Curve Line Style
            if (curve.Line.IsVisible)
            {
                curve.Line.Color = properties.LineColor == Color.Transparent ? color : properties.LineColor;
                curve.Line.Style = properties.LineStyle;
                curve.Line.Width = properties.LineWidth;
                curve.Line.IsSmooth = properties.IsSmooth;
                curve.Line.IsAntiAlias = properties.IsAntiAlias;
            }

            // Set Curve Symbol Style
            if ((_curvesRendering != CurvesRendering.Line) || (properties.CurveRendering == CurvesRendering.Symbols))
            {
                curve.Symbol.Type = properties.Symbol;
                if (properties.IsSymbolAndLineCustom)
                {
                    curve.Symbol.Type = SymbolType.Diamond;
                }
                curve.Symbol.IsAntiAlias = true;
                curve.Symbol.Border.IsVisible = true;
                curve.Symbol.Size = properties.SymbolSize;
                curve.Symbol.Fill = new Fill(properties.SymbolFillColor);
                // The border colour falls back from SymbolBorderColor to LineColor to the curve
                // colour, with Transparent meaning unset.
                curve.Symbol.Border.Color = properties.SymbolBorderColor == Color.Transparent ? (properties.LineColor == Color.Transparent ? color : properties.LineColor) : properties.SymbolBorderColor;
                curve.Line.Fill = properties.LineFill;
                curve.Line.IsVisible = properties.ShowLine;

                if (_curvesRendering == CurvesRendering.SymbolsZValue)
                {
                    // Each end of the colour scale uses the auto Z range when that end of the main
                    // pane's Z axis is set to auto, and otherwise the fixed scale value of the
                    // target pane. The Y2 axis of the target pane is then hidden.
                    SetCurveZAttrs(curve, _zedGraph.GraphPane.ZColorAxis.Scale.MinAuto ? _zAutoMin : pane.ZColorAxis.Scale.Min,
                                   _zedGraph.GraphPane.ZColorAxis.Scale.MaxAuto ? _zAutoMax : pane.ZColorAxis.Scale.Max, ZColorAxisScaleMinColor, ZColorAxisScaleMaxColor);
                    // disable activation of Y2 Axis
                    pane.Y2Axis.IsVisible = false;
                }
            }

            if (properties != null && properties.Tag != null)
            {
                curve.Tag = properties.Tag;
            }

            // The curve is added to the pane that was passed in, not necessarily the main pane,
            // under the same lock used elsewhere.
            lock (_synchObj)
            {
                pane.CurveList.Add(curve);
            }
            int curveIndex = pane.CurveList.IndexOf(curve);
            // Axis binding works by title as in ShowCurve: YAxisList first, then Y2AxisList with
            // IsY2Axis set.
            int yAxisIndex = pane.YAxisList.IndexOf(yAxisName);
            if (yAxisIndex >= 0)
            {
                pane.CurveList[curveIndex].YAxisIndex = yAxisIndex;
            }
            else
            {
                yAxisIndex = pane.Y2AxisList.IndexOf(yAxisName);
                if (yAxisIndex >= 0)
                {
                    pane.CurveList[curveIndex].IsY2Axis = true;
                    pane.CurveList[curveIndex].YAxisIndex = yAxisIndex;
                }
            }
            if (_zedGraph.ClickAction == ClickAction.ZoomRange)
            {
                _zedGraph.TriggerRangeSelectionEvent(true);
            }

            #endregion

            // Returns the index within the given pane's CurveList.
            return curveIndex;
        }

        /// <summary>
        /// Returns the points of the given series that pass every condition, with X, Y and Z copied
        /// into new series. Each condition is tested at point index i against its own named series,
        /// so those series must be aligned with the plotted ones. With no conditions or no points,
        /// the unfiltered list is returned as built. The series dictionary is only read here.
        /// </summary>
        public static CustomPointPairList CreateFiltredPointPairList(ConditionDesc[] conditions,
                                    ref Dictionary<string, Serie> series, ISerie xSerie,
                                    ISerie ySerie, ISerie zSerie)
        {
            // Builds the complete X/Y/Z point list first. The filter below then picks indexes out
            // of it.
            CustomPointPairList pl = new CustomPointPairList(xSerie, ySerie, zSerie);

            if (conditions.Length > 0 && pl.Count > 0)
            {
                int count = pl.Count;
                Serie xserie = new Serie("x", count);
                Serie yserie = new Serie("y", count);
                Serie zserie = (zSerie != null) ? new Serie("z", count) : null;

                // Each condition is paired once with its series name, and a null name becomes an
                // empty string. A condition equal to an earlier one in the array makes
                // Dictionary.Add throw.
                Dictionary<ConditionDesc, string> conds2series = new Dictionary<ConditionDesc, string>();
                string serieStr;
                foreach (ConditionDesc cond in conditions)
                {
                    serieStr = cond.GetSerieName();
                    conds2series.Add(cond, string.IsNullOrEmpty(serieStr) ? string.Empty : serieStr);
                }

                List<int> indexesSelected = new List<int>();
                // A point is kept only if no condition evaluates to false for it. The loop over
                // conditions stops at the first false.
                for (int i = 0; i < pl.Count; i++)
                {
                    bool ok = true;
                    foreach (KeyValuePair<ConditionDesc, string> pair in conds2series)
                    {
                        double val = 0.0;
                        string serieName = pair.Value;
                        ConditionDesc cond = pair.Key;
                        bool series_ok = true;
                        // A name such as "a;b" makes the condition multi-series: it is evaluated
                        // on the array {a[i], b[i]}. If any named series is missing, the condition
                        // is not applied to this point.
                        if (serieName.Contains(";"))
                        {
                            string[] seriesNames = serieName.Split(';');
                            double[] values = new double[seriesNames.Length];
                            for (int j = 0; j < seriesNames.Length && series_ok != false; j++)
                            {
                                if (series.ContainsKey(seriesNames[j]))
                                    values[j] = series[seriesNames[j]][i];
                                else series_ok = false;
                            }
                            if (series_ok)
                                ok = cond.Evaluate(values);
                        }
                        else
                        {
                            // A condition without a series name is skipped and cannot reject the
                            // point.
                            if (string.IsNullOrEmpty(serieName))
                                continue;

                            // A single-series condition whose series is missing is skipped,
                            // leaving ok true, so the point is not filtered by it.
                            if (series.ContainsKey(serieName))
                                val = series[serieName][i];
                            else
                                series_ok = false;

                            if (series_ok)
                                ok = cond.Evaluate(val);
                        }

                        if (!ok)
                            break;
                    }
                    if (ok)
                        indexesSelected.Add(i);
                }

                // The kept points are copied in their original order. Z is copied only when a Z
                // series was given.
                foreach (int idx in indexesSelected)
                {
                    PointPair pp = pl[idx];
                    xserie.Add(pp.X);
                    yserie.Add(pp.Y);
                    if (zserie != null)
                        zserie.Add(pp.Z);
                }

                // The filtered series are sized to the full point count but hold only the kept
                // points.
                return new CustomPointPairList(xserie, yserie, zserie);
            }
            else
                return pl;
        }

        /// <summary>
        /// Adds a condition that is not already present and then calls ResetShowCurves. Adding one
        /// that is already present changes nothing and triggers no reset.
        /// </summary>
        public void AddCondition(ConditionDesc cond)
        {
            if (!_conditions.Contains(cond))
            {
                _conditions.Add(cond);
                // reset curves (definetly)
                ResetShowCurves(false);
            }
        }

        /// <summary>
        /// Removing a condition that is not present does nothing. An actual removal calls
        /// ResetShowCurves.
        /// </summary>
        public void RemoveCondition(ConditionDesc cond)
        {
            if (_conditions.Contains(cond))
            {
                _conditions.Remove(cond);
                // reset curves (definetly)
                ResetShowCurves(false);
            }
        }

        /// <summary>
        /// Calls ResetShowCurves only when at least one condition was cleared.
        /// </summary>
        public void RemoveAllCondition()
        {
            if (_conditions.Count > 0)
            {
                _conditions.Clear();
                // reset curves (definetly)
                ResetShowCurves(false);
            }
        }

        /// <summary>
        /// Snaps every point to a grid of NumberOfBins cells per axis and merges points in the same
        /// cell into one point with the average Z. The number of points used is the shortest of the
        /// X, Y and Z series, so SerieZ must not be null. Output points come in the order their
        /// cells were first seen.
        /// </summary>
        public CustomPointPairList CreateDiscretizedPointPairList(CustomPointPairList points)
        {
            // get the min number of points
            int nop = Math.Min(Math.Min(points.SerieX.Count, points.SerieY.Count), points.SerieZ.Count);

            Serie serieX = new Serie("x", nop),
                  serieY = new Serie("y", nop),
                  serieZ = new Serie("z", nop);
            // The grid range starts at the current axis scale limits and is widened to cover all
            // data. Points outside the visible range therefore stretch the grid instead of being
            // clamped.
            double minX = XAxisScaleMin, maxX = XAxisScaleMax, minY = YAxisScaleMin, maxY = YAxisScaleMax;

            // Calc in range [min,max]
            for (int i = 0; i < nop; i++)
            {
                minX = points.SerieX[i] < minX ? points.SerieX[i] : minX;
                maxX = points.SerieX[i] > maxX ? points.SerieX[i] : maxX;
            }
            for (int i = 0; i < nop; i++)
            {
                minY = points.SerieY[i] < minY ? points.SerieY[i] : minY;
                maxY = points.SerieY[i] > maxY ? points.SerieY[i] : maxY;
            }

            // calc and fill discreetized values for each serie
            double[,] discValues = new double[nop, 3];

            // Each X and Y is replaced by the lower edge of its cell, while Z is kept as it is for
            // averaging.
            for (int i = 0; i < nop; i++)
            {
                discValues[i, 0] = Discretized(points.SerieX[i], minX, maxX);
                discValues[i, 1] = Discretized(points.SerieY[i], minY, maxY);
                discValues[i, 2] = points.SerieZ[i];
            }

            Dictionary<string, double[]> discretizedValues = new Dictionary<string, double[]>();
            for (int i = 0; i < nop; i++)
            {
                // The cell key is the snapped X and Y written with InvariantCulture, e.g. "30|50",
                // so that the key text does not depend on the current culture.
                string x_y = discValues[i, 0].ToString(CultureInfo.InvariantCulture)
                        + "|" + discValues[i, 1].ToString(CultureInfo.InvariantCulture);
                if (!discretizedValues.ContainsKey(x_y))
                    discretizedValues.Add(x_y, new double[4]);
                discretizedValues[x_y][0] = discValues[i, 0];
                discretizedValues[x_y][1] = discValues[i, 1];
                // Slot 2 counts the points in the cell and slot 3 sums their Z. Two points with Z
                // 2 and 4 give count 2, sum 6 and an average of 3.
                discretizedValues[x_y][2] += 1;
                discretizedValues[x_y][3] += discValues[i, 2];
            }

            foreach (KeyValuePair<string, double[]> pair in discretizedValues)
            {
                serieX.Add(pair.Value[0]);
                serieY.Add(pair.Value[1]);
                double avgZ = pair.Value[3] / pair.Value[2];
                serieZ.Add(avgZ);
            }

            // Returns one point per occupied cell.
            return new CustomPointPairList(serieX, serieY, serieZ);
        }

        /// <summary>
        /// Sets how many cells each axis is divided into, both for the gridding here and for
        /// GaussianBlur.
        /// </summary>
        public int NumberOfBins
        {
            get
            {
                return _nBins;
            }
            set
            {
                _nBins = value;
            }
        }

        /// <summary>
        /// Returns the lower edge of the cell that holds value. With 10 bins over [0,100], the cell
        /// width is 10 and 37 falls in cell 3, giving 30. A value of 100 would be cell 10, which is
        /// clamped to 9 and gives 90. Values below minValue go to cell 0.
        /// </summary>
        protected double Discretized(double value, double minValue, double maxValue)
        {
            double numberBins = NumberOfBins;
            double kq = numberBins / (maxValue - minValue);
            double dx = (maxValue - minValue) / numberBins;
            // The cast truncates toward zero, so a small negative offset lands in cell 0 even
            // before the clamp.
            int currentBin = (int)(kq * (value - minValue));
            if (currentBin < 0)
                currentBin = 0;
            else if (currentBin >= NumberOfBins)
                currentBin = NumberOfBins - 1;
            return minValue + currentBin * dx;
        }

        /// <summary>
        /// Removes a curve from the main pane. A plain tracked name is used directly. Otherwise the
        /// first averaged curve whose name starts with "name@" is removed, so "Temp" matches
        /// "Temp@s1;s2". A name that already contains '@' is matched as a prefix as it is.
        /// </summary>
        public void HideCurve(string curveName)
        {
            if (!string.IsNullOrEmpty(curveName))
            {
                if (_localCurves.Contains(curveName))
                {
                    // IndexOfCurve may return a negative index, and PerformHideCurve then leaves
                    // both the pane and the tracking lists unchanged.
                    PerformHideCurve(_zedGraph.GraphPane, curveName, IndexOfCurve(_zedGraph.GraphPane, curveName));
                }
                else
                {
                    foreach (string curve in _localAvgCurves)
                    {
                        // Only the first matching averaged curve is hidden, because of the break.
                        if (curve.StartsWith(curveName.Contains("@") ? curveName : curveName + "@"))
                        {
                            PerformHideCurve(_zedGraph.GraphPane, curve, IndexOfCurve(_zedGraph.GraphPane, curve));
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same as HideCurve, but the curve is looked up together with its Y axis title. This lets
        /// curves with the same name on different axes be told apart.
        /// </summary>
        public void HideCurve(string curveName, string yAxisName)
        {
            if (!string.IsNullOrEmpty(curveName))
            {
                if (_localCurves.Contains(curveName))
                {
                    PerformHideCurve(_zedGraph.GraphPane, curveName, IndexOfCurve(_zedGraph.GraphPane, curveName, yAxisName));
                }
                else
                {
                    foreach (string curve in _localAvgCurves)
                    {
                        if (curve.StartsWith(curveName.Contains("@") ? curveName : curveName + "@"))
                        {
                            PerformHideCurve(_zedGraph.GraphPane, curve, IndexOfCurve(_zedGraph.GraphPane, curve, yAxisName));
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works only when the first secondary chart is enabled, and acts on MasterPane[1]. Only
        /// names in _localCurves are handled, so averaged curves are not removed here.
        /// </summary>
        public void HideCurveSec1(string curveName)
        {
            if (_sec1ChartEnabled)
            {
                if (!string.IsNullOrEmpty(curveName))
                {
                    // Hide MasterPane[1]
                    if (_localCurves.Contains(curveName))
                    {
                        // PerformHideCurve removes the name from _localCurves even though only the
                        // curve in this pane is removed.
                        PerformHideCurve(_zedGraph.MasterPane[1], curveName, IndexOfCurve(_zedGraph.MasterPane[1], curveName));
                    }
                }
            }
        }

        /// <summary>
        /// Axis-aware form of HideCurveSec1, acting on MasterPane[1].
        /// </summary>
        public void HideCurveSec1(string curveName, string yAxisName)
        {
            if (_sec1ChartEnabled)
            {
                if (!string.IsNullOrEmpty(curveName))
                {
                    // Hide MasterPane[1]
                    if (_localCurves.Contains(curveName))
                    {
                        PerformHideCurve(_zedGraph.MasterPane[1], curveName, IndexOfCurve(_zedGraph.MasterPane[1], curveName, yAxisName));
                    }
                }
            }
        }

        /// <summary>
        /// Works only when the second secondary chart is enabled, and acts on MasterPane[2]. As
        /// with Sec1, only plain tracked names are handled.
        /// </summary>
        public void HideCurveSec2(string curveName)
        {
            if (_sec2ChartEnabled)
            {
                if (!string.IsNullOrEmpty(curveName))
                {
                    // Hide MasterPane[2]
                    if (_localCurves.Contains(curveName))
                    {
                        PerformHideCurve(_zedGraph.MasterPane[2], curveName, IndexOfCurve(_zedGraph.MasterPane[2], curveName));
                    }
                }
            }
        }

        public void HideCurveSec2(string curveName, string yAxisName)
        {
            if (_sec2ChartEnabled)
            {
                if (!string.IsNullOrEmpty(curveName))
                {
                    // Hide MasterPane[2]
                    if (_localCurves.Contains(curveName))
                    {
                        PerformHideCurve(_zedGraph.MasterPane[2], curveName, IndexOfCurve(_zedGraph.MasterPane[2], curveName, yAxisName));
                    }
                }
            }
        }

        /// <summary>
        /// Removes every tracked curve from whichever pane holds it. When nothing is tracked, every
        /// pane's CurveList is cleared directly instead.
        /// </summary>
        public void HideAllCurves()
        {
            if (HasCurves)
            {
                // The names are copied into a new list first, because PerformHideCurve removes
                // entries from the tracking lists while this loop runs.
                List<string> toRemove = new List<string>(_localCurves.ToArray());
                toRemove.AddRange(_localAvgCurves.ToArray());
                toRemove.AddRange(_localCurvesNoSerie.ToArray());
                foreach (string curveName in toRemove)
                {
                    int idx;
                    // GetCurvePane reports both the pane and the index, and a name that is not
                    // found in any pane is skipped.
                    GraphPane pane = GetCurvePane(curveName, out idx);
                    if (pane != null)
                    {
                        // Fix (Zoom out) before remove
                        if (pane.ZoomStack.Count > 0)
                            _zedGraph.ZoomOutAll(pane);
                        // The pane is zoomed fully out before the curve is taken away.
                        PerformHideCurve(pane, curveName, idx);
                    }
                }
                // The two tracking lists are cleared afterwards so that names whose curves were
                // not found do not remain.
                _localCurves.Clear();
                _localAvgCurves.Clear();
            }
            else
            {
                // With nothing tracked, all panes are emptied under the lock, including curves
                // added by other means.
                foreach (GraphPane gp in _zedGraph.MasterPane.PaneList)
                {
                    lock (_synchObj)
                    {
                        gp.CurveList.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Removes the curve at curveIndex from the pane and its name from the matching tracking
        /// list. Names containing '@' go to the averaged list. After removal the curve's X, Y and Z
        /// series are disposed if they implement IDisposable.
        /// </summary>
        private void PerformHideCurve(GraphPane pane, string curveName, int curveIndex)
        {
            // A negative index means the curve was not found, and nothing is changed.
            if (curveIndex < 0)
                return;

            // Clear/decrement _localCurves
            if (curveName.Contains("@"))
                _localAvgCurves.Remove(curveName);
            else
                _localCurves.Remove(curveName);

            // free resources
            CustomPointPairList points = pane.CurveList[curveIndex].Points as CustomPointPairList;
            // The point list is read before the removal so its series can still be disposed
            // afterwards.
            lock (_synchObj)
            {
                pane.CurveList.Remove(pane.CurveList[curveIndex]);
            }
            if (points != null)
            {
                IDisposable disposable;
                disposable = points.SerieX as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
                disposable = points.SerieY as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
                disposable = points.SerieZ as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
            }
        }

        /// <summary>
        /// Sets the X reference series with a frequency of 0 and resets curves through the overload
        /// that receives the properties. With frequency 0, FilterXSerieRef does nothing.
        /// </summary>
        public void SetXAxisSerieRef(ChartSerieProperties properties, params string[] series)
        {
            SetXAxisSerieRef(0.0, properties, true, series);
        }

        /// <summary>
        /// Sets the X reference series and resets the shown curves. The frequency is 0, so no
        /// filtering follows.
        /// </summary>
        public void SetXAxisSerieRef(params string[] series)
        {
            SetXAxisSerieRef(0.0, true, series);
        }

        public void SetXAxisSerieRef(bool resetCurves, params string[] series)
        {
            SetXAxisSerieRef(0.0, resetCurves, series);
        }

        /// <summary>
        /// Stores the X reference names only if every name is non-empty and present. A single bad
        /// name returns silently and keeps the previous reference. An empty or null array is
        /// ignored as well.
        /// </summary>
        private void SetXAxisSerieRef(double freq, bool resetCurves, params string[] series)
        {
            if (series != null && series.Length > 0)
            {
                foreach (string xs in series)
                {
                    if (string.IsNullOrEmpty(xs) || !ContainsSerie(xs))
                        return;
                }

                // The array is stored as passed, and later curve builds read it for their X
                // series.
                _xSerieRef = series;
                if (resetCurves)
                    ResetShowCurves();

                // Filtering runs after the reset and only for a frequency in (0, 1000].
                FilterXSerieRef(freq);
            }
        }

        /// <summary>
        /// Same validation and storage as the other overload, but the reset receives the curve
        /// properties.
        /// </summary>
        private void SetXAxisSerieRef(double freq, ChartSerieProperties properties, bool resetCurves, params string[] series)
        {
            if (series != null && series.Length > 0)
            {
                foreach (string xs in series)
                {
                    if (string.IsNullOrEmpty(xs) || !ContainsSerie(xs))
                        return;
                }

                _xSerieRef = series;
                if (resetCurves)
                    ResetShowCurves(properties);

                FilterXSerieRef(freq);
            }
        }

        /// <summary>
        /// Applies PerformFilterXSerieRef to every tracked plain and averaged curve when freq is in
        /// (0, 1000]. A value such as 0 or 1500 does nothing.
        /// </summary>
        public void FilterXSerieRef(double freq)
        {
            if (freq > 0.0 && freq <= 1000.0)
            {
                // Filter X avg serie
                List<string> toFilter = new List<string>(_localCurves.ToArray());
                // The tracked names are copied first, so the loop does not run over the live
                // lists.
                toFilter.AddRange(_localAvgCurves.ToArray());
                foreach (string curveName in toFilter)
                    PerformFilterXSerieRef(curveName, freq);
            }
        }

        #endregion
    }
}
