/*
 * Applies frequency filtering to the X, Y and Z series behind chart curves. It does this by
 * replacing a curve's point list with one that wraps the serie in a FilteredSerie, and by
 * unwrapping it again when the frequency is zero. The same partial class also sets Z colour fills
 * on line symbols and auto-scrolls the X axis to the newest samples. It rebuilds, zooms and marks
 * curves, and exports serie values either whole or clipped to a zoom range. Curve lookups go
 * through ResolveCurveName and IndexOfCurve, which accept the " [F]" and " [A]" label suffixes
 * that filtering adds. Static helpers walk the shared _instances list to unzoom or refresh every
 * registered chart.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;

using TRACE = System.Diagnostics.Trace;

using ZedGraph;
using System.Diagnostics;

namespace SelviVex.Widgets.Data
{
    /// <summary>
    /// Base TControl class to draw and interact with data.
    /// </summary>
    /// <remarks>This class is used to extend the ZedGraphControl class.</remarks>
    public partial class CustomZedGraph : System.Windows.Forms.Control
    {
        /// <summary>
        /// Performs filter freq application in a set serie associated with a curve.
        /// </summary>
        /// <param name="curve">Friendly name of the curve.</param>
        /// <param name="freq">Filter setting in Hz.</param>
        private void PerformFilterXSerieRef(string curve, double freq)
        {
            int index;
            // GetCurvePane returns the pane holding the curve and, through index, its position in
            // that pane's CurveList; a null pane means the curve is not shown, so nothing is
            // filtered.
            ZedGraph.GraphPane pane = GetCurvePane(curve, out index);

            if (pane == null)
                return;

            CustomPointPairList points =
                pane.CurveList[index].Points as CustomPointPairList;

            // The type of the X serie picks the path: an existing FilteredSerie is retuned or
            // removed, while a plain serie is wrapped only when freq is positive.
            FilteredSerie filteredSerie = points.SerieX as FilteredSerie;

            if (filteredSerie != null)
            {
                // A zero frequency unwraps the filter: the point list is rebuilt around BaseSerie,
                // keeping Y and, when present, Z, so the curve shows raw X values again.
                if (freq == 0)
                {
                    lock (_synchObj)
                    {
                        pane.CurveList[index].Points = points.SerieZ != null
                            ? new CustomPointPairList(filteredSerie.BaseSerie, points.SerieY, points.SerieZ)
                            : new CustomPointPairList(filteredSerie.BaseSerie, points.SerieY);
                    }
                    // The wrapper is disposed only after the curve's point list no longer refers
                    // to it.
                    filteredSerie.Dispose();
                }
                else
                {
                    // A nonzero frequency on an already filtered serie changes the cutoff in
                    // place, so the curve keeps the same point list.
                    filteredSerie.FreqFilter = freq;
                }
            }
            else
            {
                // A negative frequency, or zero on an unfiltered serie, leaves the curve
                // unchanged.
                if (freq > 0)
                {
                    filteredSerie = new FilteredSerie(points.SerieX, freq,
                        SamplingFreq);

                    lock (_synchObj)
                    {
                        pane.CurveList[index].Points = points.SerieZ != null
                            ? new CustomPointPairList(filteredSerie, points.SerieY, points.SerieZ)
                            : new CustomPointPairList(filteredSerie, points.SerieY);
                    }
                }
            }
        }

        public void SetZAxisSerieRef(params string[] series)
        {
            // Passing freq 0 means FilterZSerieRef, which acts only for 0 < freq <= 1000, filters
            // nothing, so this call only stores the Z references and rebuilds the curves.
            SetZAxisSerieRef(0, series);
        }

        public void SetZAxisSerieRef(ChartSerieProperties properties, params string[] series)
        {
            SetZAxisSerieRef(0, properties, series);
        }

        private void SetZAxisSerieRef(double freq, params string[] series)
        {
            // Validation is all-or-nothing: a null or empty array, any empty name, or any name
            // ContainsSerie rejects returns before _zSerieRef is touched.
            if (series == null)
                return;

            if (series.Length == 0)
                return;

            foreach (string serie in series)
            {
                if (string.IsNullOrEmpty(serie))
                    return;

                if (!ContainsSerie(serie))
                    return;
            }

            // The params array itself is stored, so the caller's array becomes the Z reference
            // list.
            _zSerieRef = series;

            // Curves are hidden and shown again without zooming out, so they pick up the new Z
            // reference before filtering runs.
            ResetShowCurves(false);
            FilterZSerieRef(freq);
        }

        private void SetZAxisSerieRef(double freq, ChartSerieProperties properties, params string[] series)
        {
            // Same validation as the overload above; unlike it, this one does not rebuild the
            // curves before filtering.
            if (series == null)
                return;

            if (series.Length == 0)
                return;

            foreach (string serie in series)
            {
                if (string.IsNullOrEmpty(serie))
                    return;

                if (!ContainsSerie(serie))
                    return;
            }

            _zSerieRef = series;
            FilterZSerieRef(freq);
        }

        /// <summary>
        /// Performs a filter using the reference serie in ZAxis.
        /// </summary>
        public void FilterZSerieRef(double freq)
        {
            // Frequencies outside (0, 1000] are ignored, so 0 or 1500 leave every curve as it is.
            if (freq > 0 && freq <= 1000)
            {
                // Local curves and averaged curves are copied into one list so both kinds are
                // filtered in a single pass.
                List<string> curves = new List<string>(_localCurves.ToArray());
                curves.AddRange(_localAvgCurves.ToArray());

                foreach (string curve in curves)
                {
                    PerformFilterZSerieRef(curve, freq);
                }
            }
        }

        /// <summary>
        /// Performs filter freq application in a set serie associated with a curve.
        /// </summary>
        /// <param name="curve">Friendly name of the curve.</param>
        /// <param name="freq">Filter setting in Hz.</param>
        private void PerformFilterZSerieRef(string curve, double freq)
        {
            int index;
            ZedGraph.GraphPane pane = GetCurvePane(curve, out index);

            if (pane == null)
                return;

            CustomPointPairList points =
                pane.CurveList[index].Points as CustomPointPairList;

            // Same branching as the X path, but on the Z serie; X and Y are carried over
            // unchanged.
            FilteredSerie filteredSerie = points.SerieZ as FilteredSerie;

            if (filteredSerie != null)
            {
                if (freq == 0)
                {
                    lock (_synchObj)
                    {
                        // Unwrapping rebuilds a three-serie list with the unfiltered Z serie back
                        // in place.
                        pane.CurveList[index].Points = 
                            new CustomPointPairList(points.SerieX, points.SerieY, filteredSerie.BaseSerie);
                    }

                    filteredSerie.Dispose();
                }
                else
                {
                    filteredSerie.FreqFilter = freq;
                }
            }
            else
            {
                if (freq > 0)
                {
                    // The current Z serie is wrapped with the requested cutoff and the control's
                    // SamplingFreq.
                    filteredSerie = new FilteredSerie(points.SerieZ, freq,
                        SamplingFreq);

                    lock (_synchObj)
                    {
                        pane.CurveList[index].Points = 
                            new CustomPointPairList(points.SerieX, points.SerieY, filteredSerie);
                    }
                }
            }
        }

        public void RemoveZAxisSerieRef()
        {
            // Only the reference is cleared; curves already built keep their Z series until they
            // are rebuilt.
            _zSerieRef = null;
        }

        protected GraphicsPath GetZSymbol()
        {
            // Builds a rectangle centred on the origin, one bin wide and one bin high in the
            // pane's client area. For example, a 400 by 300 client rect with 20 bins gives a 20 by
            // 15 box with corners at (±10, ±7.5).
            GraphicsPath gp = new GraphicsPath();
            RectangleF rect = InnerZedGraph.GraphPane.CalcClientRect(CreateGraphics(),
                InnerZedGraph.GraphPane.CalcScaleFactor());

            float lenX = rect.Width / NumberOfBins;
            float lenY = rect.Height / NumberOfBins;
            float lenYHalf = lenY / 2F;
            float lenXHalf = lenX / 2F;

            // The four edges run top, right, bottom, then left, ending where the first began,
            // which closes the outline.
            gp.AddLine(-lenXHalf, -lenYHalf, lenXHalf, -lenYHalf);
            gp.AddLine(lenXHalf, -lenYHalf, lenXHalf, lenYHalf);
            gp.AddLine(lenXHalf, lenYHalf, -lenXHalf, lenYHalf);
            gp.AddLine(-lenXHalf, lenYHalf, -lenXHalf, -lenYHalf);
            
            return gp;
        }
        

        public void SetCurveZAttrs(ZedGraph.CurveItem curve, double min, double max, 
        Color minColor, Color maxColor)
        {
            // Only line curves get a Z fill; any other curve type passes through untouched.
            if (curve.IsLine)
            {
                LineItem line = curve as LineItem;

                // With colour blur on, a DiscreteFill uses the bin colours with white put at index
                // 0 for points outside min..max; otherwise a 20-bin ZAxisFill spans the same
                // range.
                if (IsXYColorBlur)
                {
                    List<Color> colors = new List<Color>(ZedGraph.DiscreteColorScale.BinColors);
                    colors.Insert(0, Color.White); // Adds a white color to represent the out of range points
                    line.Symbol.Fill = new DiscreteFill(min, max, colors.ToArray());
                }
                else
                {
                    line.Symbol.Fill = new ZAxisFill(ZAxisFill.ColorBins.bin20, min, max);
                }

                // GradientByZ colours each symbol from its Z value, and the secondary gradient
                // colour is cleared.
                line.Symbol.Fill.Type = FillType.GradientByZ;
                line.Symbol.Fill.SecondaryValueGradientColor = Color.Empty;

                // The control is invalidated so the new fill is painted on the next repaint.
                _zedGraph.Invalidate();
            }
        }

        public void SetCurveZAttrs(string curveName, double min, double max, 
        Color minColor, Color maxColor)
        {
            // Looks only in the main GraphPane and matches the resolved name or that name with "
            // [F]"; an unknown curve returns silently.
            int index = IndexOfCurve(_zedGraph.GraphPane, curveName);
            if (index < 0)
                return;

            ZedGraph.CurveItem curve;
            lock (_synchObj)
            {
                curve = _zedGraph.GraphPane.CurveList[index];
                SetCurveZAttrs(curve, min, max, minColor, maxColor);
            }
        }

        public void AutoScaleZAxis(Color minColor, Color maxColor)
        {
            // Min and max start at the opposite extremes so the first value read replaces both.
            double min = double.MaxValue;
            double max = double.MinValue;

            lock (_synchObj)
            {
                for (int i = 0, c = _zedGraph.GraphPane.CurveList.Count; i < c; i++)
                {
                    // The direct cast throws if a curve on the main pane holds some other point
                    // list type.
                    CustomPointPairList points = (CustomPointPairList)_zedGraph.GraphPane.CurveList[i].Points;

                    // This call makes a new point pair list with the clipped data types. Fix the data before
                    // measuring it's range. Wanted to create new class to be contained in the CustomPointPairList class
                    // to Override dados, but memory allocation seemed high.
                    points = CreateDiscretizedPointPairList(points);

                    // For an averaged Z serie every item is scanned, and the running min and max
                    // carry over from the curves before it.
                    if (points.SerieZ is AveragedSerie)
                    {
                        foreach (object objValue in ((AveragedSerie)points.SerieZ).Items)
                        {
                            double value = (double)objValue;

                            min = value < min ? value : min;
                            max = value > max ? value : max;
                        }
                    }
                    else
                    {
                        // For other Z series the serie's own Min and Max replace the running
                        // values, so that curve is scaled to its own range.
                        min = ((Serie)points.SerieZ).Min;
                        max = ((Serie)points.SerieZ).Max;
                    }
         
                    SetCurveZAttrs(_zedGraph.GraphPane.CurveList[i], min, max, minColor, maxColor);

                    // The Z colour axis is rewritten on every pass, so after the loop it shows the
                    // range used for the last curve.
                    _zedGraph.GraphPane.ZColorAxis.Scale.Max = max;
                    _zedGraph.GraphPane.ZColorAxis.Scale.Min = min;
                }
            }
        }

        public void SetAllCurvesZAttrs(double min, double max, 
        Color minColor, Color maxColor)
        {
            // Applies the same fixed range to every curve of the main pane only; SetAllPanesZAttrs
            // covers the section panes as well.
            lock (_synchObj)
            {
                for (int i = 0, c = _zedGraph.GraphPane.CurveList.Count; i < c; i++)
                {
                    SetCurveZAttrs(_zedGraph.GraphPane.CurveList[i], min, max, minColor, maxColor);
                }
            }
        }

        public void SetAllPanesZAttrs(double min, double max, Color minColor, Color maxColor)
        {
            lock (_synchObj)
            {
                foreach (GraphPane pane in _zedGraph.MasterPane.PaneList)
                {
                    for (int i = 0, c = pane.CurveList.Count; i < c; i++)
                    {
                        SetCurveZAttrs(pane.CurveList[i], min, max, minColor, maxColor);
                    }
                }
            }
        }

        public ZedGraph.RangeSelection Range
        {
            // Passes straight through to the master pane's range selection.
            get { return _zedGraph.MasterPane.Range; }
            set { _zedGraph.MasterPane.Range = value; }
        }

        private void FilterAllCurvesAt(GraphPane pane, double freq, string yAxisName)
        {
            // IndexOfCurve gives -1 when the curve is not on the named Y axis, and
            // PerformFilterCurve then skips it, so only curves on that axis are filtered.
            foreach (string localCurve in _localCurves)
            {
                PerformFilterCurve(pane, localCurve, freq, IndexOfCurve(pane, localCurve, yAxisName));
            }

            foreach (string localAvgCurve in _localAvgCurves)
            {
                PerformFilterCurve(pane, localAvgCurve, freq, IndexOfCurve(pane, localAvgCurve, yAxisName));
            }
        }

        public void AjustScroll()
        {
            // Auto-scroll is a no-op unless right-side auto-scrolling is enabled.
            if (!_rightAutoScroll)
                return;

            // An empty zoom stack means the user has not zoomed. The X axis then follows the
            // newest samples: Max is the last X value and Min is the value DEFAULT_SAMPLE_SIZE
            // samples back, so the window holds exactly that many samples.
            if (_zedGraph.GraphPane.ZoomStack.Count == 0)
            {
                Serie sampleSerieRef = null;

                // tries to find a suitable serie for auto scrolling
                if (_xSerieRef.Length == 1 && _seriesThis.Count > 0)
                {
                    // With one X reference, it is used only if it holds more than
                    // DEFAULT_SAMPLE_SIZE samples; shorter series fall back to auto scale.
                    Serie serie = _seriesThis[_xSerieRef[0]];

                    if (serie != null &&
                        serie.Count > DEFAULT_SAMPLE_SIZE)
                    {
                        sampleSerieRef = serie;
                    }
                }
                else if (_xSerieRef.Length > 1)
                {
                    // Any exception during the search ends it, and the longest serie found before
                    // it is still used.
                    try
                    {
                        if (_seriesThis.Count > 0)
                        {
                            Serie serie;
                            foreach (string spath in _xSerieRef)
                            {
                                serie = _seriesThis[spath];

                                if (serie != null &&
                                    serie.Count > DEFAULT_SAMPLE_SIZE)
                                {
                                    // Among several X references the longest qualifying serie
                                    // wins; on equal counts the first one found is kept.
                                    if (sampleSerieRef != null)
                                    {
                                        if (serie.Count > sampleSerieRef.Count)
                                        {
                                            sampleSerieRef = serie;
                                        }
                                    }
                                    else
                                    {
                                        sampleSerieRef = serie;
                                    }
                                }
                            }
                        }
                    }
                    catch { }
                }

                // effective scrolling in all panes
                if (sampleSerieRef != null)
                {
                    foreach (GraphPane pane in _zedGraph.MasterPane.PaneList)
                    {
                        try
                        {
                            // If the serie shrank and an index falls outside it, this pane falls
                            // back to auto scaling instead of failing the whole loop.
                            pane.XAxis.Scale.Max = sampleSerieRef[sampleSerieRef.Count - 1];
                            pane.XAxis.Scale.Min = sampleSerieRef[sampleSerieRef.Count - DEFAULT_SAMPLE_SIZE];
                        }
                        catch (IndexOutOfRangeException)
                        {
                            pane.XAxis.Scale.MaxAuto = true;
                            pane.XAxis.Scale.MinAuto = true;
                        }
                    }
                }
                else
                {
                    // With no serie long enough, every pane auto-scales its X axis.
                    foreach (GraphPane pane in _zedGraph.MasterPane.PaneList)
                    {
                        pane.XAxis.Scale.MaxAuto = true;
                        pane.XAxis.Scale.MinAuto = true;
                    }
                }

                // Wheel zoom is turned off while the view scrolls by itself and turned back on in
                // both zoomed branches.
                _zedGraph.IsEnableWheelZoom = false;
            }
            else if (!_zoomedNearEnd)
            {
                _zedGraph.IsEnableWheelZoom = true;
            }
            else
            {
                // When zoomed near the end of the data, the horizontal scroll is pushed to its
                // maximum so the zoomed view keeps showing the latest data.
                _zedGraph.SetHScrollToMaximun();

                _zedGraph.IsEnableWheelZoom = true;
            }
        }


        public void ResetShowCurves(bool zoomOutAll)
        {
            // Both plain and averaged local curves are rebuilt by hiding and showing them again.
            List<string> curves = new List<string>(_localCurves.ToArray());
            curves.AddRange(_localAvgCurves.ToArray());

            foreach (string curve in curves)
            {
                int ind;

                GraphPane pane = GetCurvePane(curve, out ind);
                if (pane == null)
                    continue;

                // Zoom is reset only when asked for; otherwise the current zoom is kept while
                // curves are rebuilt.
                if (pane.ZoomStack.Count > 0)
                {
                    if (zoomOutAll)
                    {
                        _zedGraph.ZoomOutAll(pane); // reset all zooms
                    }
                }

                // The direct cast throws if the curve is not a LineItem. Colour, Y axis title and
                // symbol are read before PerformHideCurve so the same values rebuild the curve.
                LineItem linep = (LineItem)pane.CurveList[ind];
                string title = linep.GetYAxis(pane).Title.Text;

                PerformHideCurve(pane, curve, ind);
                PerformShowCurve(pane, curve, linep.Color, title, 
                    linep.Symbol.Type, linep.Symbol.Size);
            }
        }

        public void ResetShowCurves(bool zoomOutAll, ChartSerieProperties properties)
        {
            // Same rebuild as the overload above, but styling comes from properties instead of the
            // old symbol, and any CurveItem type is accepted.
            List<string> curves = new List<string>(_localCurves.ToArray());
            curves.AddRange(_localAvgCurves.ToArray());

            foreach (string curve in curves)
            {
                int ind;

                GraphPane pane = GetCurvePane(curve, out ind);
                if (pane == null)
                    continue;

                if (pane.ZoomStack.Count > 0)
                {
                    if (zoomOutAll)
                    {
                        _zedGraph.ZoomOutAll(pane); // reset all zooms
                    }
                }

                CurveItem linep = pane.CurveList[ind];
                string title = linep.GetYAxis(pane).Title.Text;

                PerformHideCurve(pane, curve, ind);
                PerformShowCurve(pane, curve, linep.Color, 
                    title, properties, null);
            }
        }

        public void ResetShowCurves()
        {
            // The parameterless overload also zooms every affected pane fully out.
            ResetShowCurves(true);
        }

        public void ResetShowCurves(ChartSerieProperties properties)
        {
            ResetShowCurves(true, properties);
        }

        private double GetAxisFreqFilter(string yAxisName)
        {
            // Maps a main-pane axis name to its filter frequency; the first matching name wins,
            // and an unknown name gives 0, which PerformFilterCurve treats as no filtering.
            if (YAxisName == yAxisName)
                return YAxisFreqFilter;
            else if (YAxis2Name == yAxisName)
                return YAxis2FreqFilter;
            else if (Y2AxisName == yAxisName)
                return Y2AxisFreqFilter;
            else if (Y2Axis2Name == yAxisName)
                return Y2Axis2FreqFilter;
            else if (ZColorAxisName == yAxisName)
                return ZColorAxisFreqFilter;
            else
                return 0;
        }

        private double GetAxisFreqFilterSec1(string yAxisName)
        {
            // Section 1 version; the Z colour axis is not part of the sections, so only the four Y
            // axes are checked.
            if (YAxisNameSec1 == yAxisName)
                return YAxisFreqFilterSec1;
            else if (YAxis2NameSec1 == yAxisName)
                return YAxis2FreqFilterSec1;
            else if (Y2AxisNameSec1 == yAxisName)
                return Y2AxisFreqFilterSec1;
            else if (Y2Axis2NameSec1 == yAxisName)
                return Y2Axis2FreqFilterSec1;
            else
                return 0;
        }

        private double GetAxisFreqFilterSec2(string yAxisName)
        {
            // Section 2 version, with the same four Y axes and the same default of 0.
            if (YAxisNameSec2 == yAxisName)
                return YAxisFreqFilterSec2;
            else if (YAxis2NameSec2 == yAxisName)
                return YAxis2FreqFilterSec2;
            else if (Y2AxisNameSec2 == yAxisName)
                return Y2AxisFreqFilterSec2;
            else if (Y2Axis2NameSec2 == yAxisName)
                return Y2Axis2FreqFilterSec2;
            else
                return 0;
        }

        private void PerformFilterCurve(GraphPane pane, string curveName, 
            double freq, int curveIndex)
        {
            // skip this filter operation because the curve was not found
            if (curveIndex < 0)
                return;

            // Three cases follow. A plain Serie or an AveragedSerie with freq > 0 is wrapped, and
            // " [F]" or " [A]" is added to the label. An existing FilteredSerie is unwrapped at
            // freq 0, or otherwise rebuilt with the new cutoff. The new lists hold only X and the
            // filtered Y.
            CurveItem curve = pane.CurveList[curveIndex];

            CustomPointPairList points =
                curve.Points as CustomPointPairList;

            if (points == null)
                return;

            if (points.SerieY is Serie && freq > 0)
            {
                lock (_synchObj)
                {
                    ISerie filter = new FilteredSerie(points.SerieY, freq,
                            SamplingFreq);

                    curve.Points = new CustomPointPairList(points.SerieX, filter);
                    // The suffix is what the IndexOfCurve overloads match on, so later calls can
                    // still find the renamed curve.
                    curve.Label.Text += " [F]";
                    (curve as LineItem).Line.StepType = _stepType;
                }
            }
            else if (points.SerieY is AveragedSerie && freq > 0)
            {
                lock (_synchObj)
                {
                    ISerie filter = new FilteredSerie(points.SerieY, freq,
                            SamplingFreq);

                    curve.Points = new CustomPointPairList(points.SerieX, filter);
                    curve.Label.Text += " [A]";
                    (curve as LineItem).Line.StepType = _stepType;
                }
            }
            else
            {
                // tries to disable freq filtering

                FilteredSerie filtered = points.SerieY as FilteredSerie;

                if (filtered != null)
                {
                    if (freq == 0)
                    {
                        curve.Points = new CustomPointPairList(points.SerieX, filtered.BaseSerie);
                        // The label goes back to the resolved name, removing any suffix; averaged
                        // curves get their " [Avg]" form back.
                        curve.Label.Text = ResolveCurveName(curveName);
                        (curve as LineItem).Line.StepType = _stepType;

                        filtered.Dispose();
                    }
                    else
                    {
                        // The new wrapper is built around BaseSerie rather than the old wrapper,
                        // so filters do not stack when the cutoff changes.
                        ISerie filter = new FilteredSerie(filtered.BaseSerie, freq,
                            SamplingFreq);

                        curve.Points = new CustomPointPairList(points.SerieX, filter);
                    }

                }
            }
        }

        private static int IndexOfCurve(GraphPane pane, string curveName)
        {
            // Matches by label: first the resolved name, then that name with " [F]"; " [A]" labels
            // are not tried here.
            string name = ResolveCurveName(curveName);

            // ZedGraph's CurveList.IndexOf(string) searches curves by label text.
            int index = pane.CurveList.IndexOf(name);

            if (index < 0)
            {
                index = pane.CurveList.IndexOf(name + " [F]");

                if (index < 0)
                {
                    return -1;
                }
            }

            return index;
        }

        /// <summary>
        /// Returns the index of the curve specified by a curve and yaxis names.
        /// </summary>
        private static int IndexOfCurve(GraphPane pane, string curveName, string yAxisName)
        {
            // Unlike the two-argument overload, all three label forms are accepted, and the
            // curve's Y axis title must equal yAxisName; the first such curve in list order is
            // returned.
            string name = ResolveCurveName(curveName);

            int i = 0;
            foreach (CurveItem curve in pane.CurveList)
            {
                if ((curve.Label.Text == name ||
                    curve.Label.Text == name + " [F]" ||
                    curve.Label.Text == name + " [A]") &&
                    curve.GetYAxis(pane).Title.Text == yAxisName)
                {
                    return i;
                }

                i++;
            }

            return -1;
        }

        /// <summary>
        /// Resolves the curve name and returns it's cleaned value.
        /// </summary>
        /// <param name="curveName">Raw curve name.</param>
        /// <returns>The originalk curve name, cleaned for curve name creation and
        /// for the sake of average method creation.</returns>
        public static string ResolveCurveName(string curveName)
        {
            // [AVG] flag
            if (curveName.Contains("@"))
            {
                // Everything after the first '@' is dropped and " [Avg]" is added; for example
                // "Temp@s1;s2;" resolves to "Temp [Avg]". Any name containing '@' is treated this
                // way.
                return curveName.Split('@')[0] + " [Avg]";
            }
            else
            {
                return curveName;
            }
        }


        /// <summary>
        /// Builds the native curve name.
        /// </summary>
        public static string BuildCurveName(CustomZedGraph graph, 
            string baseCurveName, params string[] series)
        {
            // Any empty name or any serie the graph lacks makes the whole result an empty string.
            foreach (string serie in series)
            {
                if (string.IsNullOrEmpty(serie))
                    return string.Empty;

                if (!graph.ContainsSerie(serie))
                    return string.Empty;
            }

            // Produces base, '@', then each serie followed by ';': base "Temp" with "s1" and "s2"
            // gives "Temp@s1;s2;", which ResolveCurveName maps back to "Temp [Avg]". An empty
            // series array gives "Temp@".
            StringBuilder builder = new StringBuilder(baseCurveName + "@");

            foreach (string serie in series)
            {
                builder.Append(serie + ";");
            }

            return builder.ToString();
        }

        #region ----- User defined curve implementation ------

        protected override bool ScaleChildren
        {
            get
            {
                // Returning false tells WinForms not to scale child controls when this control is
                // scaled.
                return false;
            }
        }

        public void CancelUserCurveEditing()
        {
            // Clearing the curve being edited ends edit mode on the inner graph.
            _zedGraph.EditingUserCurve = null;
        }


        public void UserCurvePointCustomEdit(GraphPane pane, CurveItem curve,
            int iPt, PointPair pt)
        {
            // The point is converted to screen pixels against Y2 when the curve uses it, and
            // Point.Truncate drops the fractions.
            PointF xy = pane.GeneralTransform(pt.X, pt.Y,
                curve.IsY2Axis ? CoordType.AxisXY2Scale : CoordType.AxisXYScale);
            Point screenPt = Point.Truncate(xy);
            // A synthetic left double-click at that pixel is sent to the control's own
            // double-click handler, so custom editing follows the same path as a real mouse
            // double-click.
            MouseEventArgs mea = new MouseEventArgs(MouseButtons.Left, 2,
                screenPt.X, screenPt.Y, 0);
            this._zedGraph_DoubleClick(this._zedGraph, mea);
        }
       
        #endregion 


        public void CalculateHist()
        {
            // Histograms are recalculated on the main pane, then on master panes 1 and 2 only when
            // those sections are enabled.
            foreach (CurveItem curve in _zedGraph.GraphPane.CurveList)
            {
                if (curve.Histogram != null)
                    curve.Histogram.Calculate();
            }

            if (_sec1ChartEnabled)
            {
                foreach (CurveItem curve in _zedGraph.MasterPane[1].CurveList)
                {
                    if (curve.Histogram != null)
                        curve.Histogram.Calculate();
                }
            }

            if (_sec2ChartEnabled)
            {
                foreach (CurveItem curve in _zedGraph.MasterPane[2].CurveList)
                {
                    if (curve.Histogram != null)
                        curve.Histogram.Calculate();
                }
            }
        }


        public void UpdateView(bool performRangeSelection)
        {
            // The range-selection event is raised only when asked for and when clicking is in
            // RangeSelection mode.
            if (performRangeSelection && ClickAction == ZedGraph.ClickAction.RangeSelection)
                _zedGraph.TriggerRangeSelectionEvent(true);

            lock (_synchObj)
            {
                // AxisChange recomputes the scales under the lock, so curve data is not swapped
                // while it runs; the repaint is requested afterwards.
                _zedGraph.AxisChange();
            }

            _zedGraph.Invalidate();
        }

        public void UpdateView()
        {
            UpdateView(false);
        }

        public void ZoomHorizontal()
        {
            // Zooms to the right half of the chart. For example, a rect at X 10, width 404 shrinks
            // by 2 per side to X 12, width 400, then moves to X 212 with width 200.
            RectangleF zoomRect = _zedGraph.GraphPane.Chart.Rect;
            zoomRect.Inflate(-2, -2);
            zoomRect.X += zoomRect.Width / 2;
            zoomRect.Width -= zoomRect.Width / 2;

            bool isEnableVZoom = this._zedGraph.IsEnableVZoom;
            bool isEnableHZoom = this._zedGraph.IsEnableHZoom;
            // Only horizontal zoom is enabled for this call, and the user's settings are restored
            // afterwards.
            this._zedGraph.IsEnableVZoom = false;
            this._zedGraph.IsEnableHZoom = true;

            this._zedGraph.ZoomPane(_zedGraph.GraphPane, zoomRect);

            this._zedGraph.IsEnableVZoom = isEnableVZoom;
            this._zedGraph.IsEnableHZoom = isEnableHZoom;
        }

        public void ZoomVertical()
        {
            RectangleF zoomRect = _zedGraph.GraphPane.Chart.Rect;
            // Takes the middle band: a chart rect at Y 0 with height 200 becomes Y 50, height 100,
            // so the band runs from 50 to 150.
            zoomRect.Y += zoomRect.Height / 2 / 2;
            zoomRect.Height -= zoomRect.Height / 2;

            bool isEnableVZoom = this._zedGraph.IsEnableVZoom;
            bool isEnableHZoom = this._zedGraph.IsEnableHZoom;
            this._zedGraph.IsEnableVZoom = true;
            this._zedGraph.IsEnableHZoom = false;

            this._zedGraph.ZoomPane(_zedGraph.GraphPane, zoomRect);

            this._zedGraph.IsEnableVZoom = isEnableVZoom;
            this._zedGraph.IsEnableHZoom = isEnableHZoom;
        }

        public void Unzoom()
        {
            // Pops one zoom step from the main pane.
            _zedGraph.ZoomOut(_zedGraph.GraphPane);
        }

        public void UnzoomAll()
        {
            // Scrolling is cleared first so UpdateInstancesView handles this graph again after the
            // full zoom-out.
            _scrolling = false;
            _zedGraph.ZoomOutAll(_zedGraph.GraphPane);
        }

        public void AddHStick(string name, Color color, double yValue)
        {
            GraphPane pane = _zedGraph.GraphPane;

            // The marker is found by its tag. An existing object is reused, so repeated calls only
            // move or recolour it.
            int idx = pane.GraphObjList.IndexOfTag(name);

            LineObj lstick = null;

            if (idx >= 0)
            {
                lstick = pane.GraphObjList[idx] as LineObj;
            }
            else
            {
                lstick = new LineObj();
                // A new marker is drawn behind curves and clipped to the chart; its X uses chart
                // fractions and its Y uses pane fractions, so yValue is a fraction of the pane
                // height.
                lstick.ZOrder = ZOrder.E_BehindCurves;
                lstick.IsClippedToChartRect = true;
                lstick.Tag = name;
                lstick.Location.CoordinateFrame = CoordType.XChartFractionYPaneFraction;
                pane.GraphObjList.Add(lstick);
            }

            // A tag that belongs to a non-LineObj gives null here, and nothing is changed.
            if (lstick != null)
            {
                lstick.Line.Color = color;
                lstick.Location.Y = yValue;
            }
        }

        public void RemoveHStick(string name)
        {
            GraphPane pane = _zedGraph.GraphPane;

            int idx = pane.GraphObjList.IndexOfTag(name);

            // Only a LineObj with that tag is removed; other objects that share the tag are left
            // alone.
            if (idx >= 0 && pane.GraphObjList[idx] is LineObj)
            {
                pane.GraphObjList.RemoveAt(idx);
            }
        }

        /// <summary>
        /// Get all mounted series in this instance at that moment. A copy of the
        /// instance objects.
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.IDictionary<string, double[]>
        GetSeriesItems()
        {
            // Keys are added in order: X references, then Z references, then local curves. A key
            // already present or a serie with no samples is skipped, so each name appears once.
            Dictionary<string, double[]> series = new Dictionary<string, double[]>();

            if (HasCurves)
            {
                // Reads are done under a lock on _localCurves.
                lock (_localCurves)
                {
                    // build x
                    if (_xSerieRef != null && _xSerieRef.Length > 0)
                    {
                        foreach (string key in _xSerieRef)
                        {
                            if (!series.ContainsKey(key) &&
                                _seriesThis[key].Count > 0)
                            {
                                series.Add(key, _seriesThis[key].Items);
                            }
                        }
                    }

                    // build z
                    if (_zSerieRef != null && _zSerieRef.Length > 0)
                    {
                        foreach (string key in _zSerieRef)
                        {
                            if (!series.ContainsKey(key) &&
                                _seriesThis[key].Count > 0)
                            {
                                series.Add(key, _seriesThis[key].Items);
                            }
                        }
                    }

                    // build curves
                    foreach (string key in _localCurves)
                    {
                        if (!series.ContainsKey(key) &&
                            _seriesThis[key].Count > 0)
                        {
                            series.Add(key, _seriesThis[key].Items);
                        }
                    }
                }
            }

            return series;
        }

        public IDictionary<string, double[]>
        GetAllSeriesItems()
        {
            // Unlike GetSeriesItems, every serie is returned, including empty ones.
            Dictionary<string, double[]> series = new Dictionary<string, double[]>();

            if (_seriesThis.Count > 0)
            {
                lock (_localCurves)
                {
                    foreach (KeyValuePair<string, Serie> pair in _seriesThis)
                    {
                        if (!series.ContainsKey(pair.Key))
                        {
                            series.Add(pair.Key, pair.Value.Items);
                        }
                    }
                }
            }

            return series;
        }



        public IDictionary<string, double[]>
        GetAllSeriesItems(CustomZoomState zoomState)
        {
            Dictionary<string, double[]> series = new Dictionary<string, double[]>();

            if (_seriesThis.Count > 0)
            {
                lock (_seriesThis)
                {
                    // The zoom state's X scale is applied to a fresh XAxis only to read back the
                    // zoomed min and max.
                    ZoomState state = zoomState.Value;
                    XAxis xaxis = new XAxis();

                    state.XScaleState.ApplyScale(xaxis);

                    double min = xaxis.Scale.Min;
                    double max = xaxis.Scale.Max;

                    // checks if a sample interval were used for zooming a group
                    if (min == max)
                    {
                        return series;
                    }

                    // The first X reference decides the offsets, and its values are taken to be
                    // ascending.
                    double[] xrefvalues = _seriesThis[_xSerieRef[0]].Items;

                    int offsetMin = -1;
                    int offsetMax = -1;

                    // caches array offsets to avoid
                    // further refetching 
                    for (int i = 0; i < xrefvalues.Length; i++)
                    {
                        // offsetMin is the first index with x >= min, and offsetMax is the index
                        // just before the first x > max. With x = 0,1,2,3,4, min 1.5 and max 3.2,
                        // the scan stops at index 4 with offsets 2 and 3.
                        if (offsetMin == -1 && xrefvalues[i] >= min)
                        {
                            offsetMin = i;
                        }
                        if (offsetMax == -1 && xrefvalues[i] > max)
                        {
                            offsetMax = i - 1;
                        }

                        // Stops scanning once both ends are known. If no sample exceeds max,
                        // offsetMax is set to the newest sample after the scan.
                        if (offsetMin != -1 && offsetMax != -1)
                            break;
                    }

                    if (offsetMax == -1 && offsetMin != -1 &&
                        xrefvalues[xrefvalues.Length - 1] <= max)
                    {
                        // For example, with x = 0..4, min 1 and max 10, no value exceeds max, so
                        // offsetMax becomes 4 and the section runs from index 1 to 4.
                        offsetMax = xrefvalues.Length - 1;
                    }

                    // failure zoom range condition
                    if (offsetMax < offsetMin)
                        return series;

                    foreach (KeyValuePair<string, Serie> pair in _seriesThis)
                    {
                        // Empty keys are skipped, and each remaining serie gets its own section
                        // array.
                        if (!string.IsNullOrEmpty(pair.Key) &&
                            !series.ContainsKey(pair.Key))
                        {
                            // The count is offsetMax - offsetMin + 1, so the sample at offsetMax
                            // is copied. With offsets 2 and 3, two values (index 2 and 3) go into
                            // each section.
                            int count = offsetMax - offsetMin + 1;
                            double[] section = new double[count];

                            // The same offsets are applied to every serie. Each serie is therefore
                            // assumed to be index-aligned with the first X reference and longer
                            // than offsetMax, or Array.Copy throws.
                            Array.Copy(pair.Value.Items, offsetMin,
                                section, 0, count);

                            series.Add(pair.Key, section);
                        }
                    }
                }
            }

            return series;
        }

        #region ----- Insance synch staff --------

        public static void UnzoomAllInstances()
        {
            // Every registered instance is unzoomed unless it has opted out of instance-wide
            // updates.
            lock (_instances)
            {
                foreach (CustomZedGraph graph in _instances)
                {
                    if (graph._allowUpdateInstancesView)
                        graph.UnzoomAll();
                }
            }
        }

        public static void UpdateInstancesView()
        {
            // IsBusy stays true while the shared refresh runs.
            _isBusy = true;

            lock (_instances)
            {
                foreach (CustomZedGraph graph in _instances)
                {
                    try
                    {
                        // Graphs without curves or currently scrolling are skipped. Each remaining
                        // graph auto-scrolls and then redraws.
                        if (graph._allowUpdateInstancesView &&
                            graph.HasCurves && 
                            !graph.Scrolling)
                        {
                            graph.AjustScroll();
                            graph.UpdateView();
                        }
                    }
                    catch (Exception)
                    {
                        // The first exception stops the refresh for the remaining instances and
                        // clears the busy flag before returning.
                        _isBusy = false;
                        return;
                    }
                }
            }

            _isBusy = false;
        }

        public static bool IsBusy
        {
            // Reports whether UpdateInstancesView is running.
            get { return _isBusy; }
        }

        #endregion

        public void AddAutoHighlightControl(Control c, string curveName)
        {
            lock (_synchObj)
            {
                // The curve is looked up by label in the main pane first. Only when it is not
                // there are sections 1 and 2 checked, if enabled, and a match in both attaches the
                // control to both.
                CurveItem curve = _zedGraph.GraphPane.CurveList[curveName];
                if (curve != null)
                    _zedGraph.AddAutoHighlightControl(c, curve);
                else
                {
                    if (_sec1ChartEnabled)
                    {
                        curve = _zedGraph.MasterPane[1].CurveList[curveName];
                        if (curve != null)
                            _zedGraph.AddAutoHighlightControl(c, curve);
                    }

                    if (_sec2ChartEnabled)
                    {
                        curve = _zedGraph.MasterPane[2].CurveList[curveName];
                        if (curve != null)
                            _zedGraph.AddAutoHighlightControl(c, curve);
                    }
                }
            }
        }
    }
}
