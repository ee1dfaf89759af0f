/*
 * Manages the curves and named data series of a wrapped ZedGraph control, which has a main pane
 * plus optional second and third panes in its master pane. Public add, show and remove methods
 * pick the target pane, returning early when that pane is disabled, and pass to private Perform
 * methods. Those methods skip curve names already listed in _localCurves or _localCurvesNoSerie,
 * style a LineItem according to _curvesRendering, record the name, add the curve while holding
 * _synchObj and then bind it to a Y or Y2 axis by name. Series live in the _seriesThis dictionary,
 * which is locked on itself for changes. Clear disposes the X, Y and Z series behind each curve
 * before emptying the curve lists and both name sets.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using ZedGraph;

namespace SelviVex.Widgets.Data
{
    /// <summary>
    /// Personalizes ZedGraph class data.
    /// </summary>
    public partial class CustomZedGraph : Control
    {
        #region ZedGraph events

        /// <summary>
        /// Relays the inner control's mouse-move to this control's MouseMoveEvent with this control
        /// as sender. With no subscriber it returns false; with several, C# multicast delegates
        /// yield the last handler's return value.
        /// </summary>
        private bool _zedGraph_MouseMoveEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            return MouseMoveEvent != null && MouseMoveEvent(this, e);
        }

        /// <summary>
        /// Same relay for mouse-down. The result comes from the MouseDownEvent handler, or is false
        /// when none is attached.
        /// </summary>
        private bool _zedGraph_MouseDownEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            return MouseDownEvent != null && MouseDownEvent(this, e);
        }

        #endregion // ZedGraph events

        #region Curves Adding, Removing, Clearing logic

        #region Edit Curve

        /// <summary>
        /// Editable-curve defaults are circle symbols of size 8, a line one unit wider than the
        /// ChartSerieProperties constructor gives, and a guide line. The curve is drawn in
        /// DefaultUserCurveColor.
        /// </summary>
        public void AddEditableCurve(string curveName, PointPairList points, string yAxisName, CustomCurveType type)
        {
            var properties = new ChartSerieProperties(SymbolType.Circle, 8, true, true, true);
            properties.LineWidth = properties.LineWidth + 1;
            properties.CustomCurveType = type;
            properties.ShowGuideLine = true;

            AddEditableCurve(curveName, points, yAxisName, DefaultUserCurveColor, properties);
        }

        /// <summary>
        /// Same defaults as the overload above, but the caller supplies the curve colour.
        /// </summary>
        public void AddEditableCurve(string curveName, PointPairList points, string yAxisName, CustomCurveType type, Color color)
        {
            var properties = new ChartSerieProperties(SymbolType.Circle, 8, true, true, true);
            properties.LineWidth = properties.LineWidth + 1;
            properties.CustomCurveType = type;
            properties.ShowGuideLine = true;

            AddEditableCurve(curveName, points, yAxisName, color, properties);
        }

        /// <summary>
        /// Editable curves always go to the main pane, and the caller's properties are used
        /// unchanged.
        /// </summary>
        public void AddEditableCurve(string curveName, PointPairList points, string yAxisName, Color color, ChartSerieProperties properties)
        {
            this.PerformAddEditableCurve(this._zedGraph.GraphPane, curveName, points, color, yAxisName, properties);
        }

        #endregion // Edit Curve

        #region Main Curves

        /// <summary>
        /// Adds curve to main chart.
        /// </summary>
        /// <param name="curveName">The name of the curve.</param>
        /// <param name="points">The points to be added.</param>
        /// <param name="yAxisName">The name of the left axis of the main chart.</param>
        /// <param name="min">Minimum color value associated to a point of the plot.</param>
        /// <param name="max">Maximum color value associated to a point of the plot.</param>
        /// <param name="colorMin">Color used to plot the plot point of value minimum.</param>
        /// <param name="colorMax">Color used to plot the plot point of value maximum.</param>
        public void AddCurve(string curveName, CustomPointPairList points, string yAxisName, double min, double max, Color colorMin, Color colorMax)
        {
            // The min and max bounds and both colours only matter when _curvesRendering is
            // SymbolsZValue. Even then, min or max reaches the Z colour axis only when that bound
            // is not auto-scaled.
            this.PerformAddCurve(this._zedGraph.GraphPane, curveName, points, yAxisName, min, max, colorMin, colorMax);
        }

        /// <summary>
        /// Symbol type, size and fill colour come from properties. A SymbolSize of zero or less
        /// falls back to 8.
        /// </summary>
        public void AddCurve(string curveName, CustomPointPairList points, string yAxisName, double min, double max, Color colorMin, Color colorMax, ChartSerieProperties properties)
        {
            this.PerformAddCurve(this._zedGraph.GraphPane, curveName, points, yAxisName, min, max, colorMin, colorMax, properties);
        }

        /// <summary>
        /// Adds curve to main chart.
        /// </summary>
        /// <param name="curveName">The name of the curve.</param>
        /// <param name="points">The points to be added.</param>
        /// <param name="color">Color of the plot.</param>
        /// <param name="yAxisName">The name of the left axis of the main chart.</param>
        public void AddCurve(string curveName, CustomPointPairList points, Color color, string yAxisName)
        {
            // Adds a single-colour curve to the main pane with fixed hollow-circle symbols in
            // every non-Line rendering mode.
            this.PerformAddCurve(this._zedGraph.GraphPane, curveName, points, color, yAxisName);
        }

        public void AddCurve(string curveName, CustomPointPairList points, Color color, string yAxisName, ChartSerieProperties properties)
        {
            this.PerformAddCurve(this._zedGraph.GraphPane, curveName, points, color, yAxisName, properties);
        }

        #endregion // Main Curves

        #region Curves on bar for sec1 chart

        /// <summary>
        /// Adds curve to chart of the second level.
        /// </summary>
        /// <param name="curveName">The name of the curve.</param>
        /// <param name="points">The points to be added.</param>
        /// <param name="color">Color of the plot.</param>
        /// <param name="yAxisName">The name of the right axis of the chart of the second level.</param>
        public void AddCurveSec1(string curveName, CustomPointPairList points, Color color, string yAxisName)
        {
            // MasterPane[1] is the second pane. While it is disabled the call does nothing and
            // reports nothing.
            if (this._sec1ChartEnabled)
            {
                this.PerformAddCurve(this._zedGraph.MasterPane[1], curveName, points, color, yAxisName);
            }
        }

        public void AddCurveSec1(string curveName, CustomPointPairList points, Color color, string yAxisName, ChartSerieProperties properties)
        {
            if (this._sec1ChartEnabled)
            {
                this.PerformAddCurve(this._zedGraph.MasterPane[1], curveName, points, color, yAxisName, properties);
            }
        }

        #endregion // Curves on bar for sec1 chart

        #region Curves on bar for sec2 chart

        /// <summary>
        /// Adds curve to chart of the third level.
        /// </summary>
        /// <param name="curveName">The name of the curve.</param>
        /// <param name="points">The points to be added.</param>
        /// <param name="color">Color of the plot.</param>
        /// <param name="yAxisName">The name of the left axis of the chart of the third level.</param>
        public void AddCurveSec2(string curveName, CustomPointPairList points, Color color, string yAxisName)
        {
            // MasterPane[2] is the third pane. While it is disabled the call does nothing.
            if (this._sec2ChartEnabled)
            {
                this.PerformAddCurve(this._zedGraph.MasterPane[2], curveName, points, color, yAxisName);
            }
        }

        public void AddCurveSec2(string curveName, CustomPointPairList points, Color color, string yAxisName, ChartSerieProperties properties)
        {
            if (this._sec2ChartEnabled)
            {
                this.PerformAddCurve(this._zedGraph.MasterPane[2], curveName, points, color, yAxisName, properties);
            }
        }

        #endregion // Curves on bar for sec2 chart

        #region Perform Curves actions

        /// <summary>
        /// A name already held in either name set makes this call a no-op, so re-adding an existing
        /// curve neither replaces nor updates its points. The line is hidden in the two symbol-only
        /// rendering modes.
        /// </summary>
        private void PerformAddCurve(GraphPane pane, string curveName, IPointList points, Color color, string yAxisName)
        {
            if (!this._localCurves.Contains(curveName) && !this._localCurvesNoSerie.Contains(curveName))
            {
                LineItem myCurve = new LineItem(curveName, points, color, SymbolType.None);
                myCurve.Line.IsOptimizedDraw = true;
                myCurve.Line.StepType = this._stepType;
                myCurve.Line.IsVisible = _curvesRendering != CurvesRendering.Symbols && _curvesRendering != CurvesRendering.SymbolsZValue;

                // Every mode other than Line gets hollow circles of size 8, so in Symbols mode the
                // points stay visible after the line is hidden.
                if (_curvesRendering != CurvesRendering.Line)
                {
                    myCurve.Symbol.Type = SymbolType.Circle;
                    myCurve.Symbol.Border.IsVisible = true;
                    myCurve.Symbol.Size = 8;
                    myCurve.Symbol.Fill.Color = Color.Transparent;

                    // The Z gradient starts at the inverse of the control's background and ends at
                    // the curve colour. Its range is taken from the curve's value-axis scale.
                    if (_curvesRendering == CurvesRendering.SymbolsZValue)
                    {
                        Axis axis = myCurve.ValueAxis(pane);
                        // Bitwise NOT flips each channel, so each channel becomes 255 minus its
                        // value. A white background (255,255,255) gives black, and (64,64,64)
                        // gives (191,191,191).
                        byte red = (byte)~(this._zedGraph.BackColor.R);
                        byte green = (byte)~(this._zedGraph.BackColor.G);
                        byte blue = (byte)~(this._zedGraph.BackColor.B);

                        this.SetCurveZAttrs(myCurve, axis.Scale.Min, axis.Scale.Max, Color.FromArgb(red, green, blue), color);
                    }
                }
                // The name is recorded before the curve is added, so any later add with the same
                // name is ignored until the name is removed or cleared.
                this._localCurvesNoSerie.Add(curveName);
                // CurveList changes are serialized with the other code in this class that locks
                // _synchObj.
                lock (this._synchObj)
                {
                    pane.CurveList.Add(myCurve);
                }

                // Axis lookup is by name and checks YAxisList first. A name found in both lists
                // binds to the left axis; a name found in neither leaves the curve on the axis it
                // was created with.
                int index = pane.CurveList.IndexOf(myCurve);
                int axisIndex = pane.YAxisList.IndexOf(yAxisName);

                if (axisIndex >= 0)
                {
                    pane.CurveList[index].YAxisIndex = axisIndex;
                }
                else
                {
                    axisIndex = pane.Y2AxisList.IndexOf(yAxisName);
                    if (axisIndex >= 0)
                    {
                        pane.CurveList[index].IsY2Axis = true;
                        pane.CurveList[index].YAxisIndex = axisIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the LineItem overloads, line width, fill, line visibility and symbol type here
        /// come from properties whatever _curvesRendering is. StepType still follows _stepType.
        /// </summary>
        private void PerformAddEditableCurve(GraphPane pane, string curveName, IPointList points, Color color, string yAxisName, ChartSerieProperties properties)
        {
            if (!this._localCurves.Contains(curveName) && !this._localCurvesNoSerie.Contains(curveName))
            {
                var myCurve = new UserItem(curveName, points, color, SymbolType.Circle);
                myCurve.Line.IsOptimizedDraw = true;
                myCurve.Line.StepType = this._stepType;

                myCurve.Line.Width = properties.LineWidth;
                myCurve.Line.Fill = properties.LineFill;
                myCurve.Line.IsVisible = properties.ShowLine;

                myCurve.Symbol.Type = properties.Symbol;
       
                // Border, size and a solid fill in the curve colour are applied only when a symbol
                // is set. With SymbolType.None these symbol settings are left as created.
                if (myCurve.Symbol.Type != SymbolType.None)
                {
                    myCurve.Symbol.IsAntiAlias = true;

                    myCurve.Symbol.Border.IsVisible = true;
                    myCurve.Symbol.Size = properties.SymbolSize;
                    myCurve.Symbol.Fill = new Fill(color);
                }

                // The custom curve type is stored on the item itself, where code that reads a
                // UserItem can tell the kinds of editable curve apart.
                myCurve.CurveType = properties.CustomCurveType;

                // Editable curves share _localCurvesNoSerie with ordinary curves, so an editable
                // curve and an ordinary curve cannot share a name.
                _localCurvesNoSerie.Add(curveName);

                lock (this._synchObj)
                {
                    pane.CurveList.Add(myCurve);
                }

                int index = pane.CurveList.IndexOf(myCurve);
                int axisIndex = pane.YAxisList.IndexOf(yAxisName);

                if (axisIndex >= 0)
                {
                    pane.CurveList[index].YAxisIndex = axisIndex;
                }
                else
                {
                    axisIndex = pane.Y2AxisList.IndexOf(yAxisName);
                    if (axisIndex >= 0)
                    {
                        pane.CurveList[index].IsY2Axis = true;
                        pane.CurveList[index].YAxisIndex = axisIndex;
                    }
                }
            }
        }

        /// <summary>
        /// This is the only add path that updates an existing curve. A name already in
        /// _localCurvesNoSerie has its points replaced, while a name held only in _localCurves is
        /// ignored.
        /// </summary>
        private void PerformAddCurve(GraphPane pane, string curveName, IPointList points, Color color, string yAxisName, ChartSerieProperties properties)
        {
            if (!this._localCurves.Contains(curveName) && !this._localCurvesNoSerie.Contains(curveName))
            {
                LineItem myCurve = new LineItem(curveName, points, color, SymbolType.None);
                myCurve.Line.IsOptimizedDraw = true;
                myCurve.Line.StepType = this._stepType;

                // Line width comes from properties in every rendering mode, including Line.
                myCurve.Line.Width = properties.LineWidth;
                myCurve.Line.IsVisible = this._curvesRendering != CurvesRendering.Symbols && _curvesRendering != CurvesRendering.SymbolsZValue;

                if (_curvesRendering != CurvesRendering.Line)
                {
                    // This overrides the visibility set just above, so in Symbols or SymbolsZValue
                    // mode the line still draws when properties.ShowLine is true.
                    myCurve.Line.IsVisible = properties.ShowLine;
                    myCurve.Line.Fill = properties.LineFill;

                    myCurve.Symbol.Type = properties.Symbol;
                    myCurve.Symbol.IsAntiAlias = true;
                    myCurve.Symbol.Border.IsVisible = true;
                    myCurve.Symbol.Size = properties.SymbolSize;
                    myCurve.Symbol.Fill.Color = properties.SymbolFillColor;
                    
                    if (_curvesRendering == CurvesRendering.SymbolsZValue)
                    {
                        // The Z gradient runs from the inverted background colour to the curve
                        // colour, over the value-axis range, as in the overload without
                        // properties.
                        Axis axis = myCurve.ValueAxis(pane);
                        byte red = (byte)~(this._zedGraph.BackColor.R);
                        byte green = (byte)~(this._zedGraph.BackColor.G);
                        byte blue = (byte)~(this._zedGraph.BackColor.B);

                        this.SetCurveZAttrs(myCurve, axis.Scale.Min, axis.Scale.Max, Color.FromArgb(red, green, blue), color);
                    }
                }

                this._localCurvesNoSerie.Add(curveName);

                lock (this._synchObj)
                {
                    pane.CurveList.Add(myCurve);
                }

                int index = pane.CurveList.IndexOf(myCurve);
                int axisIndex = pane.YAxisList.IndexOf(yAxisName);

                if (axisIndex >= 0)
                {
                    pane.CurveList[index].YAxisIndex = axisIndex;
                }
                else
                {
                    axisIndex = pane.Y2AxisList.IndexOf(yAxisName);
                    if (axisIndex >= 0)
                    {
                        pane.CurveList[index].IsY2Axis = true;
                        pane.CurveList[index].YAxisIndex = axisIndex;
                    }
                }
            }
            else if (_localCurvesNoSerie.Contains(curveName))
            {
                // The name is checked again inside the lock because another thread may clear or
                // remove it between the outer test and here. The curve is found in this pane by
                // its label.
                lock (this._synchObj)
                {
                    if (_localCurvesNoSerie.Contains(curveName))
                    {
                        pane.CurveList[curveName].Points = points;
                    }
                }
            }
        }

        /// <summary>
        /// The line colour is colorMax, and in SymbolsZValue mode the points are shaded from
        /// colorMin to colorMax along the pane's Z colour axis.
        /// </summary>
        private void PerformAddCurve(GraphPane pane, string curveName, IPointList points, string yAxisName, double min, double max, Color colorMin, Color colorMax)
        {
            if (!this._localCurves.Contains(curveName) && !this._localCurvesNoSerie.Contains(curveName))
            {
                LineItem myCurve = new LineItem(curveName, points, colorMax, SymbolType.None);
                myCurve.Line.IsOptimizedDraw = true;
                myCurve.Line.StepType = this._stepType;
                myCurve.Line.IsVisible = _curvesRendering != CurvesRendering.Symbols && _curvesRendering != CurvesRendering.SymbolsZValue;

                if (_curvesRendering != CurvesRendering.Line)
                {
                    myCurve.Symbol.Type = SymbolType.Circle;
                    myCurve.Symbol.Border.IsVisible = true;
                    myCurve.Symbol.Size = 8;
                    myCurve.Symbol.Fill.Color = Color.Transparent;

                    if (_curvesRendering == CurvesRendering.SymbolsZValue)
                    {
                        ColorAxis axis = pane.ZColorAxis;

                        // A bound is written only when the axis is not auto-scaled. With MinAuto
                        // false, MaxAuto false, min 0 and max 100, the range passed on is 0 to
                        // 100; with MinAuto true, the axis keeps its current Min.
                        if (!axis.Scale.MinAuto)
                        {
                            axis.Scale.Min = min;
                        }

                        if (!axis.Scale.MaxAuto)
                        {
                            axis.Scale.Max = max;
                        }

                        // The Z colour axis is shown whenever a curve of this kind is added, and
                        // nothing in this method hides it again.
                        axis.IsVisible = true;

                        this.SetCurveZAttrs(myCurve, axis.Scale.Min, axis.Scale.Max, colorMin, colorMax);
                    }
                }

                this._localCurvesNoSerie.Add(curveName);

                lock (this._synchObj)
                {
                    pane.CurveList.Add(myCurve);
                }

                int index = pane.CurveList.IndexOf(myCurve);
                int axisIndex = pane.YAxisList.IndexOf(yAxisName);

                if (axisIndex >= 0)
                {
                    pane.CurveList[index].YAxisIndex = axisIndex;
                }
                else
                {
                    axisIndex = pane.Y2AxisList.IndexOf(yAxisName);
                    if (axisIndex >= 0)
                    {
                        pane.CurveList[index].IsY2Axis = true;
                        pane.CurveList[index].YAxisIndex = axisIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Line width is not taken from properties here, so the line keeps the LineItem default.
        /// Only the symbol settings and the Z colouring follow properties and the bounds.
        /// </summary>
        private void PerformAddCurve(GraphPane pane, string curveName, IPointList points, string yAxisName, double min, double max, Color colorMin, Color colorMax, ChartSerieProperties properties)
        {
            if (!this._localCurves.Contains(curveName) && !this._localCurvesNoSerie.Contains(curveName))
            {
                LineItem myCurve = new LineItem(curveName, points, colorMax, SymbolType.None);
                myCurve.Line.IsOptimizedDraw = true;
                myCurve.Line.StepType = this._stepType;
                myCurve.Line.IsVisible = _curvesRendering != CurvesRendering.Symbols && _curvesRendering != CurvesRendering.SymbolsZValue;

                if (_curvesRendering != CurvesRendering.Line)
                {
                    myCurve.Symbol.Type = properties.Symbol;
                    myCurve.Symbol.IsAntiAlias = true;
                    myCurve.Symbol.Border.IsVisible = true;
                    // The size starts at 8 and is replaced only by a positive SymbolSize. For
                    // example, 0 keeps 8 and 5 gives 5.
                    myCurve.Symbol.Size = 8;

                    if (properties != null && properties.SymbolSize > 0)
                    {
                        myCurve.Symbol.Size = properties.SymbolSize;
                    }

                    myCurve.Symbol.Fill.Color = properties.SymbolFillColor;

                    if (_curvesRendering == CurvesRendering.SymbolsZValue)
                    {
                        // The bounds are applied to the Z colour axis with the same auto-scale
                        // rule as the overload without properties.
                        ColorAxis axis = pane.ZColorAxis;

                        if (!axis.Scale.MinAuto)
                        {
                            axis.Scale.Min = min;
                        }

                        if (!axis.Scale.MaxAuto)
                        {
                            axis.Scale.Max = max;
                        }

                        axis.IsVisible = true;

                        this.SetCurveZAttrs(myCurve, axis.Scale.Min, axis.Scale.Max, colorMin, colorMax);
                    }
                }

                this._localCurvesNoSerie.Add(curveName);

                lock (this._synchObj)
                {
                    pane.CurveList.Add(myCurve);
                }

                int index = pane.CurveList.IndexOf(myCurve);
                int axisIndex = pane.YAxisList.IndexOf(yAxisName);

                if (axisIndex >= 0)
                {
                    pane.CurveList[index].YAxisIndex = axisIndex;
                }
                else
                {
                    axisIndex = pane.Y2AxisList.IndexOf(yAxisName);
                    if (axisIndex >= 0)
                    {
                        pane.CurveList[index].IsY2Axis = true;
                        pane.CurveList[index].YAxisIndex = axisIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Removes from the main pane. The yAxisName is used together with the curve name to find
        /// the curve.
        /// </summary>
        public void RemoveCurve(string curveName, string yAxisName)
        {
            this.PerformRemoveCurve(this._zedGraph.GraphPane, curveName, yAxisName);
        }

        /// <summary>
        /// Does nothing while the second pane is disabled.
        /// </summary>
        public void RemoveCurveSec1(string curveName, string yAxisName)
        {
            if (this._sec1ChartEnabled)
            {
                this.PerformRemoveCurve(this._zedGraph.MasterPane[1], curveName, yAxisName);
            }
        }

        /// <summary>
        /// Does nothing while the third pane is disabled.
        /// </summary>
        public void RemoveCurveSec2(string curveName, string yAxisName)
        {
            if (this._sec2ChartEnabled)
            {
                this.PerformRemoveCurve(this._zedGraph.MasterPane[2], curveName, yAxisName);
            }
        }

        private void PerformRemoveCurve(GraphPane pane, string curveName, string yAxisName)
        {
            // The name is released before the search, so it can be added again even when no
            // matching curve is found in this pane. _localCurves is not changed here.
            if (this._localCurvesNoSerie.Contains(curveName))
            {
                this._localCurvesNoSerie.Remove(curveName);
            }

            // A negative index means no match was found. In that case nothing is removed and no
            // redraw is requested.
            int foundCurve = IndexOfCurve(pane, curveName, yAxisName);
            if (foundCurve >= 0)
            {
                lock (this._synchObj)
                {
                    pane.CurveList.Remove(pane.CurveList[foundCurve]);
                }
                this.UpdateView();
            }
        }

        #endregion // Perform Curves actions

        #endregion // Curves Adding, Removing, Clearing logic

        #region Series Load and Remove logic

        /// <summary>
        /// Returns true only when the series dictionary is empty.
        /// </summary>
        public bool ContainsNoSerie()
        {
            return this._seriesThis.Count == 0;
        }

        /// <summary>
        /// The unlocked check avoids taking the lock when the name already exists. The check inside
        /// the lock stops two threads from both adding it. With duplicate names, the first Serie
        /// stored is kept.
        /// </summary>
        public void AddSerie(Serie serie)
        {
            if (!this.ContainsSerie(serie.Name))
            {
                lock (this._seriesThis)
                {
                    if (!this.ContainsSerie(serie.Name))
                    {
                        this._seriesThis.Add(serie.Name, serie);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same double check as AddSerie. Removing an unknown name does nothing.
        /// </summary>
        public void RemoveSerie(string serieName)
        {
            if (this.ContainsSerie(serieName))
            {
                lock (this._seriesThis)
                {
                    if (this.ContainsSerie(serieName))
                    {
                        this._seriesThis.Remove(serieName);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the key without taking the dictionary lock.
        /// </summary>
        public bool ContainsSerie(string name)
        {
            return this._seriesThis.ContainsKey(name);
        }

        #endregion // Series Load and Remove logic

        #region Curves Clearing logic

        /// <summary>
        /// Clears all curves and also zooms the main pane out fully.
        /// </summary>
        public void Clear()
        {
            this.Clear(true);
        }

        /// <summary>
        /// Remove all the curves in the graph pane.
        /// </summary>
        public void Clear(bool zoomOutAll)
        {
            // Dispose all chart data series
            foreach (GraphPane graphPane in this._zedGraph.MasterPane.PaneList)
            {
                // Walks every pane in the pane list and disposes the X, Y and Z series of each
                // curve whose points are a CustomPointPairList. Series that are not IDisposable,
                // and other point-list types, are skipped. This must run before the lists are
                // emptied, because after that the curves can no longer be reached.
                for (int i = 0; i < graphPane.CurveList.Count; i++)
                {
                    var chartPointList = graphPane.CurveList[i].Points as CustomPointPairList;
                    if (chartPointList != null)
                    {
                        var serieX = chartPointList.SerieX as IDisposable;
                        if (serieX != null)
                        {
                            serieX.Dispose();
                        }
                        var serieY = chartPointList.SerieY as IDisposable;
                        if (serieY != null)
                        {
                            serieY.Dispose();
                        }
                        var serieZ = chartPointList.SerieZ as IDisposable;
                        if (serieZ != null)
                        {
                            serieZ.Dispose();
                        }
                    }
                }
            }

            // The main pane and the enabled second and third panes are emptied under a single
            // lock, so code that locks _synchObj does not see them partly cleared.
            lock (this._synchObj)
            {
                // Remove all the curves
                this._zedGraph.GraphPane.CurveList.Clear();

                // Remove all the curves in sec1 chart, if chart is activated.
                if (this._sec1ChartEnabled)
                {
                    this._zedGraph.MasterPane[1].CurveList.Clear();
                }

                // Remove all the curves in sec2 chart, if chart is activated.
                if (this._sec2ChartEnabled)
                {
                    this._zedGraph.MasterPane[2].CurveList.Clear();
                }
            }

            // Remove references to Curves
            this._localCurves.Clear();
            // Emptying the name sets lets the same curve names be added again. Without this step,
            // every later add with an old name would be ignored.
            this._localAvgCurves.Clear();
            this._localCurvesNoSerie.Clear();

            // Only the main pane is zoomed out.
            if (zoomOutAll)
            {
                this._zedGraph.ZoomOutAll(this._zedGraph.GraphPane);
            }

            this.UpdateView();
        }

        /// <summary>
        /// Remove all the rulers in the graph pane.
        /// </summary>
        public void ClearRulers()
        {
            // Rulers are cleared on every pane in the master pane, whether or not the second and
            // third panes are enabled.
            foreach (GraphPane graphPane in this.MasterPane.PaneList)
            {
                this.ClearRulers(graphPane);
            }
        }

        /// <summary>
        /// Clears the rulers on the X axis, on X2 when it exists, and on every Y and Y2 axis of the
        /// given pane.
        /// </summary>
        public void ClearRulers(GraphPane pane)
        {
            pane.XAxis.Scale.Rulers.Clear();

            if (pane.X2Axis != null)
            {
                pane.X2Axis.Scale.Rulers.Clear();
            }
            foreach (YAxis axis in pane.YAxisList)
            {
                axis.Scale.Rulers.Clear();
            }
            foreach (Y2Axis axis in pane.Y2AxisList)
            {
                axis.Scale.Rulers.Clear();
            }
        }

        /// <summary>
        /// Remove all the Curves and series from the control.
        /// </summary>
        public void RemoveAll()
        {
            // By default the zoom is reset and the rulers are removed.
            this.RemoveAll(true, false);
        }

        /// <summary>
        /// Remove all the Curves and series from the control.
        /// </summary>
        /// <param name="unzoom">Specifies if the chart zoom is reset.</param>
        public void RemoveAll(bool unzoom)
        {
            this.RemoveAll(unzoom, false);
        }

        /// <summary>
        /// Remove all the Curves and series from the control.
        /// </summary>
        /// <param name="unzoom">Specifies if the chart zoom is reset.</param>
        /// <param name="excludeRulers">Specifies if the rulers are kept.</param>
        public void RemoveAll(bool unzoom, bool excludeRulers)
        {
            // Curves and their series data go first, then the rulers unless they are excluded.
            // Finally the series dictionary is emptied under its lock, which drops the Serie
            // references without disposing them.
            this.Clear(unzoom);

            if (!excludeRulers)
            {
                this.ClearRulers();
            }

            lock (this._seriesThis)
            {
                this._seriesThis.Clear();
            }
        }

        #endregion // Curves Clearing logic

        #region Serie Retrieving logic

        /// <summary>
        /// Gets the serie for given name or creates a new one and return it.
        /// </summary>
        /// <param name="name">The name of the serie.</param>
        /// <returns>Serie with name equal to provided value.</returns>
        public Serie GetSerie(string name)
        {
            // Returns null for an unknown name and the stored Serie for a known one. A new
            // Serie(name), which is never stored, is returned only when the name disappears
            // between the unlocked check and the locked check.
            if (this.ContainsSerie(name))
            {
                lock (this._seriesThis)
                {
                    if (this.ContainsSerie(name))
                    {
                        return this._seriesThis[name];
                    }
                }
                return new Serie(name);
            }

            return null;
        }

        #endregion // Serie Retrieving logic

        #region Show Curves logic

        /// <summary>
        /// Display specific serie on main chart on the left axis given.
        /// </summary>
        /// <param name="serieName">Name of the serie.</param>
        /// <param name="color">Color of the curve.</param>
        /// <param name="YAxisName">Name of the left axis on main chart.</param>
        public void ShowCurve(string serieName, Color color, string YAxisName)
        {
            // An unknown series makes this a no-op with no redraw. Otherwise the index returned by
            // PerformShowCurve is handed to the filter step, which runs only when the axis
            // frequency filter is positive.
            if (this.ContainsSerie(serieName))
            {
                int foundIndex = this.PerformShowCurve(this._zedGraph.GraphPane, serieName, color, YAxisName);

                double freqAxisFilter = this.GetAxisFreqFilter(YAxisName);
                if (freqAxisFilter > 0)
                {
                    this.PerformFilterCurve(this._zedGraph.GraphPane, serieName, freqAxisFilter, foundIndex);
                }

                this.UpdateView();
            }
        }

        /// <summary>
        /// Display specific serie on main chart on the left axis given.
        /// </summary>
        /// <param name="serieName">Name of the serie.</param>
        /// <param name="color">Color of the curve.</param>
        /// <param name="YAxisName">Name of the left axis on main chart.</param>
        /// <param name="properties">Properties used to show the curve.</param>
        /// <param name="zSerieName">Optional name of the Z serie.</param>
        public void ShowCurve(string serieName, Color color, string YAxisName, ChartSerieProperties properties, string zSerieName = null)
        {
            // The zSerieName is passed through to PerformShowCurve. Filtering is skipped for
            // curve-fit properties even when the axis has a positive filter.
            if (this.ContainsSerie(serieName))
            {
                int foundIndex = this.PerformShowCurve(this._zedGraph.GraphPane, serieName, color, YAxisName, properties, zSerieName);

                double freqAxisFilter = this.GetAxisFreqFilter(YAxisName);

                if (freqAxisFilter > 0 && !properties.IsCurveFit)
                {
                    this.PerformFilterCurve(this._zedGraph.GraphPane, serieName, freqAxisFilter, foundIndex);
                }

                this.UpdateView();
            }
        }

        /// <summary>
        /// At least two series names are needed, otherwise nothing happens. The curve is shown
        /// under the name built by BuildCurveName, and a blank or whitespace-only result is
        /// skipped. No series-existence check is made here.
        /// </summary>
        public void ShowCurve(string curveName, string yAxisName, Color color, params string[] series)
        {
           if (series.Length > 1)
            {
                string seriesNames = BuildCurveName(this, curveName, series);

                if (!string.IsNullOrEmpty(seriesNames) && seriesNames.Trim().Length > 0)
                {
                    int foundIndex = this.PerformShowCurve(this._zedGraph.GraphPane, seriesNames, color, yAxisName);
                    double freqAxisFilter = this.GetAxisFreqFilter(yAxisName);
                    if (freqAxisFilter > 0)
                    {
                        this.PerformFilterCurve(this._zedGraph.GraphPane, seriesNames, freqAxisFilter, foundIndex);
                    }

                    this.UpdateView();
                }
            }
        }

        /// <summary>
        /// Needs two or more series and a non-empty built name. Filtering is skipped for curve
        /// fits, as in the single-series overloads.
        /// </summary>
        public void ShowCurve(string curveName, string yAxisName, Color color, ChartSerieProperties properties, params string[] series)
        {
            if (series.Length > 1)
            {
                string seriesNames = BuildCurveName(this, curveName, series);

                if (!string.IsNullOrEmpty(seriesNames) && curveName.Trim().Length > 0)
                {
                    int foundIndex = this.PerformShowCurve(this._zedGraph.GraphPane, seriesNames, color, yAxisName, properties);
                    double freqAxisFilter = this.GetAxisFreqFilter(yAxisName);

                    if (freqAxisFilter > 0 && !properties.IsCurveFit)
                    {
                        this.PerformFilterCurve(this._zedGraph.GraphPane, seriesNames, freqAxisFilter, foundIndex);
                    }

                    this.UpdateView();
                }
            }
        }

        /// <summary>
        /// Display specific serie on sec1 chart on the left axis given.
        /// </summary>
        /// <param name="serieName">Name of the serie.</param>
        /// <param name="color">Color of the curve.</param>
        /// <param name="YAxisName">Name of the left axis on main chart.</param>
        public void ShowCurveSec1(string serieName, Color color, string YAxisName)
        {
            // Runs only when the second pane is enabled and the series exists. The filter value
            // comes from the second-pane lookup and is applied to MasterPane[1].
            if (this._sec1ChartEnabled && this.ContainsSerie(serieName))
            {
                int foundIndex = this.PerformShowCurve(this._zedGraph.MasterPane[1], serieName, color, YAxisName);

                double freqAxisFilter = this.GetAxisFreqFilterSec1(YAxisName);
                if (freqAxisFilter > 0)
                {
                    this.PerformFilterCurve(this._zedGraph.MasterPane[1], serieName, freqAxisFilter, foundIndex);
                }

                this.UpdateView();
            }
        }

        /// <summary>
        /// Same as above but with caller properties, and filtering is skipped for curve fits.
        /// </summary>
        public void ShowCurveSec1(string serieName, Color color, string YAxisName, ChartSerieProperties properties, string zSerieName = null)
        {
            if (this._sec1ChartEnabled && this.ContainsSerie(serieName))
            {
                int foundIndex = this.PerformShowCurve(this._zedGraph.MasterPane[1], serieName, color, YAxisName, properties, zSerieName);

                double freqAxisFilter = this.GetAxisFreqFilterSec1(YAxisName);

                if (freqAxisFilter > 0 && !properties.IsCurveFit)
                {
                    this.PerformFilterCurve(this._zedGraph.MasterPane[1], serieName, freqAxisFilter, foundIndex);
                }

                this.UpdateView();
            }
        }

        /// <summary>
        /// Display specific serie on sec2 chart on the left axis given.
        /// </summary>
        /// <param name="serieName">Name of the serie.</param>
        /// <param name="color">Color of the curve.</param>
        /// <param name="YAxisName">Name of the left axis on main chart.</param>
        public void ShowCurveSec2(string serieName, Color color, string YAxisName)
        {
            // Runs only when the third pane is enabled and the series exists. The filter value
            // comes from the third-pane lookup and is applied to MasterPane[2].
            if (this._sec2ChartEnabled && this.ContainsSerie(serieName))
            {
                int foundIndex = this.PerformShowCurve(this._zedGraph.MasterPane[2], serieName, color, YAxisName);

                double freqAxisFilter = this.GetAxisFreqFilterSec2(YAxisName);
                if (freqAxisFilter > 0)
                {
                    this.PerformFilterCurve(this._zedGraph.MasterPane[2], serieName, freqAxisFilter, foundIndex);
                }

                this.UpdateView();
            }
        }

        /// <summary>
        /// Same as above but with caller properties, and filtering is skipped for curve fits.
        /// </summary>
        public void ShowCurveSec2(string serieName, Color color, string YAxisName, ChartSerieProperties properties, string zSerieName = null)
        {
            if (this._sec2ChartEnabled && this.ContainsSerie(serieName))
            {
                int foundIndex = this.PerformShowCurve(this._zedGraph.MasterPane[2], serieName, color, YAxisName, properties, zSerieName);

                double freqAxisFilter = this.GetAxisFreqFilterSec2(YAxisName);

                if (freqAxisFilter > 0 && !properties.IsCurveFit)
                {
                    this.PerformFilterCurve(this._zedGraph.MasterPane[2], serieName, freqAxisFilter, foundIndex);
                }

                this.UpdateView();
            }
        }

        /// <summary>
        /// Builds default properties with circle symbols of size 8 and constructor defaults for
        /// everything else. It returns the index that the properties overload of PerformShowCurve
        /// produces.
        /// </summary>
        private int PerformShowCurve(GraphPane pane, string curveName, Color color, string yAxisName)
        {
            ChartSerieProperties properties = new ChartSerieProperties();
            properties.Symbol = SymbolType.Circle;
            properties.SymbolSize = 8;

            return this.PerformShowCurve(pane, curveName, color, yAxisName, properties);
        }

        /// <summary>
        /// Same as above, but the caller picks the symbol type and size.
        /// </summary>
        private int PerformShowCurve(GraphPane pane, string curveName, Color color, string yAxisName, SymbolType symbol, float symbolsize)
        {
            ChartSerieProperties properties = new ChartSerieProperties();
            properties.Symbol = symbol;
            properties.SymbolSize = symbolsize;

            return this.PerformShowCurve(pane, curveName, color, yAxisName, properties);
        }

        #endregion // Show Curves logic
    }
}
