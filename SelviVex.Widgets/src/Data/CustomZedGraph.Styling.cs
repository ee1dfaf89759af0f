/*
 * Extends the ZedGraph-based chart control with styling: a static visual style shared by all live
 * instances, curve highlighting by dimming the others, per-curve rendering modes, and date
 * conversions to and from ZedGraph's X-axis day values. Changing VisualStyle rewrites static
 * background and gridline colors and then walks the static instance list under a lock, so every
 * registered chart reapplies its color properties. Highlighting and rendering changes search each
 * pane of the MasterPane by curve name and change matching LineItems while holding the instance's
 * sync object. Dispose removes the control from the shared instance list so later style changes no
 * longer reach it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ZedGraph;
using SelviVex.Widgets;

namespace SelviVex.Widgets.Data
{
    /// <summary>
    /// Extended ZedGraph Control
    /// </summary>
    public partial class CustomZedGraph : Control
    {
        #region Public events

        /// <summary>
        /// Mouse event
        /// </summary>
        public delegate bool CustomZedMouseEventHandler(CustomZedGraph sender, MouseEventArgs e);

        /// <summary>
        /// The curve name is passed by ref, so a handler can replace the name the caller goes on to
        /// use, as well as returning a bool.
        /// </summary>
        public delegate bool DoubleClickFilterHandler(CustomZedGraph sender, MouseEventArgs e, ref string curveName);

        /// <summary>
        /// Custom curve point events
        /// </summary>
        public delegate void UserCurveChangedHandler(CustomZedGraph sender, CurveItem curve, int PtIdx);

        /// <summary>
        /// Max points reached event
        /// </summary>
        public delegate void MaxUserCurvePtsReachedHandler(CustomZedGraph sender, CurveItem curve, PointPair newPt);

        /// <summary>
        /// Ruler double clicked event
        /// </summary>
        public delegate bool RulerDoubleClickHandler(object sender);

        /// <summary>
        /// Dragging ruler event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ruler"></param>
        public delegate void RulerDragHandler(CustomZedGraph sender, Ruler ruler);

        /// <summary>
        /// Custom zoom state
        /// </summary>
        public class CustomZoomState
        {
            /// <summary>
            /// Wraps a ZedGraph zoom state. The constructor is internal, so only this assembly can
            /// create one, and Value gives read-only access.
            /// </summary>
            private ZoomState _state;

            internal CustomZoomState(ZoomState state)
            {
                _state = state;
            }

            public ZoomState Value
            {
                get
                {
                    return _state;
                }
            }
        }

        #endregion 

        #region Private properties

        /// <summary>
        /// Static registry of chart instances that the VisualStyle setter walks. It is always
        /// accessed under a lock on itself.
        /// </summary>
        private static List<CustomZedGraph> _instances = new List<CustomZedGraph>();

        #endregion

        #region Static 
        #region Style properties

        public static readonly Color DefaultUserCurveColor = Color.DarkGray;

        /// <summary>
        /// Shared by every instance; the three palette fields below start with the Light values to
        /// match this default.
        /// </summary>
        private static WidgetStyle _style = WidgetStyle.Light;

        private static Color _sGridlinesColor = Color.Gainsboro;
        private static Color _sChartBackColor1 = Color.White;
        private static Color _sChartBackColor2 = Color.WhiteSmoke;

        /// <summary>
        /// Visual Style for all Green objects. Set to change the color.
        /// </summary>
        [DefaultValue(typeof(WidgetStyle), "Light")]
        public static WidgetStyle VisualStyle
        {
            get { return _style; }
            // Any WidgetStyle value not handled below still updates _style but leaves the previous
            // palette in place.
            set
            {
                _style = value;
                switch (_style)
                {
                    case (WidgetStyle.Dark):
                        _sChartBackColor1 = Color.FromArgb(50, 50, 50);
                        _sChartBackColor2 = Color.Black;
                        _sGridlinesColor = Color.Gray;
                        break;
                    case (WidgetStyle.Half):
                        _sChartBackColor1 = Color.Silver;
                        _sChartBackColor2 = Color.DarkGray;
                        _sGridlinesColor = Color.LightGray;
                        break;
                    case (WidgetStyle.Light):
                        _sChartBackColor1 = Color.White;
                        _sChartBackColor2 = Color.WhiteSmoke;
                        _sGridlinesColor = Color.Gainsboro;
                        break;
                }

                // The lock keeps Dispose on another thread from removing an instance while this
                // loop enumerates the list.
                lock (_instances)
                {
                    foreach (CustomZedGraph tmp in _instances)
                    {
                        // Each self-assignment reruns the instance's property setter without
                        // changing the stored value, so the colors are pushed through again under
                        // the new static palette.
                        tmp.ChartBackColor1 = tmp.ChartBackColor1;
                        tmp.ChartBackColor2 = tmp.ChartBackColor2;
                        tmp.GridlinesColor = tmp.GridlinesColor;
                    }
                }
            }
        }

        #endregion 
        #endregion Static

        #region Public properties

        [DefaultValue(true)]
        public bool UseVisualStyle
        {
            get { return _useVisualStyle; }
            // Reassigns the three color properties to themselves so their setters run again with
            // the new flag value.
            set
            {
                _useVisualStyle = value;
                ChartBackColor1 = ChartBackColor1;
                ChartBackColor2 = ChartBackColor2;
                GridlinesColor = GridlinesColor;
            }
        }

        /// <summary>
        /// Highlight curve
        /// </summary>
        /// <param name="curve"></param>
        /// <param name="value"></param>
        public void HighlightCurveItem(CurveItem curve, bool value)
        {
            // Only LineItems are handled; for any other curve type the method does nothing.
            if (curve.IsLine)
            {
                var graphCurve = curve as LineItem;

                if (graphCurve != null)
                {
                    lock (_synchObj)
                    {
                        foreach (var cItem in _zedGraph.GraphPane.CurveList)
                        {
                            // The chosen curve keeps its look; every other line curve is dimmed or
                            // restored.
                            if (!cItem.Equals(curve))
                            {
                                var baseCurve = cItem as LineItem;
                                if (baseCurve != null)
                                {
                                    // On restore, others get the highlighted curve's alpha, not
                                    // their own earlier alpha.
                                    int aB = graphCurve.Color.A;
                                    // The symbol fill color is saved and written back so the fill
                                    // stays as it was, whatever parts the Color setter changes.
                                    var oldColor = baseCurve.Symbol.Fill.Color;
                                    // In the main pane dimming always uses alpha 32.
                                    baseCurve.Color = Color.FromArgb(value ? 32 : aB, baseCurve.Color);
                                    baseCurve.Symbol.Fill.Color = oldColor;
                                }
                            }
                        }

                        if (_sec1ChartEnabled)
                        {
                            foreach (var cItem in _zedGraph.MasterPane[1].CurveList)
                            {
                                if (!cItem.Equals(curve))
                                {
                                    var baseCurve = cItem as LineItem;
                                    if (baseCurve != null)
                                    {
                                        int aB = graphCurve.Color.A;
                                        var oldColor = baseCurve.Symbol.Fill.Color;
                                        // Secondary panes scale alpha from the highlighted curve:
                                        // aB 255 gives 256 / 8 = 32, and aB 127 gives 16.
                                        baseCurve.Color = Color.FromArgb(value ? (aB + 1) / 8 : aB, baseCurve.Color);
                                        baseCurve.Symbol.Fill.Color = oldColor;
                                    }
                                }
                            }
                        }

                        // Pane index 2 is touched only when the second secondary chart is enabled,
                        // and pane 1 only when the first is.
                        if (_sec2ChartEnabled)
                        {
                            foreach (var cItem in _zedGraph.MasterPane[2].CurveList)
                            {
                                if (!cItem.Equals(curve))
                                {
                                    var baseCurve = cItem as LineItem;
                                    if (baseCurve != null)
                                    {
                                        int aB = graphCurve.Color.A;
                                        var oldColor = baseCurve.Symbol.Fill.Color;
                                        baseCurve.Color = Color.FromArgb(value ? (aB + 1) / 8 : aB, baseCurve.Color);
                                        baseCurve.Symbol.Fill.Color = oldColor;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks every pane. When no curve has the exact name, it tries the name with " [F]"
        /// appended, so a fitted curve can be highlighted by its base name. The nested call takes
        /// the same lock again on the same thread, which Monitor-based lock allows.
        /// </summary>
        public void HighlightCurveItem(string curveName, bool value)
        {
            for (int i = 0; i < _zedGraph.MasterPane.PaneList.Count; i++)
            {
                try
                {
                    lock (_synchObj)
                    {
                        GraphPane gpane = _zedGraph.MasterPane[i];

                        // Get the item by that name
                        var curve = gpane.CurveList[curveName];
                        // If found, highlight
                        if (curve != null)
                        {
                            HighlightCurveItem(curve, value);
                        }
                        else
                        {
                            string fitCurveName = curveName + " [F]";

                            curve = gpane.CurveList[fitCurveName];
                            if (curve != null)
                            {
                                HighlightCurveItem(curve, value);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Highlight Y axis title
        /// </summary>
        /// <param name="yAxisName"></param>
        /// <param name="value"></param>
        public void HighlightYAxisTitle(string yAxisName, bool value)
        {
            // Checks every pane for a Y axis with this name and hands each match to the inner
            // graph control. Unlike curve highlighting, this path takes no lock.
            for (int i = 0; i < _zedGraph.MasterPane.PaneList.Count; i++)
            {
                try
                {
                    GraphPane gpane = _zedGraph.MasterPane[i];

                    // Get the item by that name
                    var yAxis = gpane.YAxisList[yAxisName];
                    // If found, highlight
                    if (yAxis != null)
                    {
                        _zedGraph.HighlightYAxisTitle(yAxis, value);
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Change the presentation of a specific curve (only symbols, only line, symbols + line
        /// </summary>
        /// <param name="curveName">Curve name</param>
        /// <param name="type">Rendering type</param>
        public void SetCurveRendering(string curveName, CurvesRendering type)
        {
            // Applies the mode to the named LineItem in each pane. Line only hides symbols and
            // leaves line style untouched. LineSpecial also forces a solid line of width 2. Every
            // other mode shows 8-point circles with borders and transparent fill.
            for (int i = 0; i < _zedGraph.MasterPane.PaneList.Count; i++)
            {
                try
                {
                    GraphPane gpane = _zedGraph.MasterPane[i];

                    // Get the item by that name
                    var curve = gpane.CurveList[curveName];
                    // If found, change
                    if (curve != null)
                    {
                        lock (_synchObj)
                        {
                            var lCurve = curve as LineItem;
                            if (lCurve != null)
                            {
                                switch (type)
                                {
                                    case CurvesRendering.Line:
                                        lCurve.Symbol.IsVisible = false;
                                        break;
                                    case CurvesRendering.LineSpecial:
                                        lCurve.Symbol.IsVisible = false;
                                        lCurve.Line.Style = System.Drawing.Drawing2D.DashStyle.Solid;
                                        lCurve.Line.Width = 2f;
                                        break;
                                    default:
                                        lCurve.Symbol.IsVisible = true;
                                        // Symbol type
                                        lCurve.Symbol.Type = SymbolType.Circle;
                                        // Symbol border
                                        lCurve.Symbol.Border.IsVisible = true;
                                        // Symbol size
                                        lCurve.Symbol.Size = 8.0F;

                                        // Provide color on "Z" axis
                                        if (type == CurvesRendering.SymbolsZValue)
                                        {
                                            // Color for symbol
                                            lCurve.Symbol.Fill.Color = System.Drawing.Color.Transparent;
                                            // SymbolsZValue passes the curve's value-axis range,
                                            // with blue and red as the end colors, to
                                            // SetCurveZAttrs.
                                            var axis = curve.ValueAxis(gpane);
                                            // Set data for "Z"
                                            SetCurveZAttrs(lCurve, axis.Scale.Min, axis.Scale.Max, System.Drawing.Color.Blue, System.Drawing.Color.Red);
                                        }
                                        else
                                        {
                                            // Set symbol transparent
                                            lCurve.Symbol.Fill.Color = System.Drawing.Color.Transparent;
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Change the presentation of a specific curve (only symbols, only line, symbols + line)
        /// </summary>
        /// <param name="curveName"></param>
        /// <param name="type"></param>
        /// <param name="properties"></param>
        public void SetCurveRendering(string curveName, CurvesRendering type, ChartSerieProperties properties)
        {
            // Same modes as the two-argument overload, but symbol type and size come from
            // properties and symbols are antialiased. properties is read only in the default
            // branch, where it must not be null.
            for (int i = 0; i < _zedGraph.MasterPane.PaneList.Count; i++)
            {
                try
                {
                    GraphPane gpane = _zedGraph.MasterPane[i];

                    // Get the item by that name
                    var curve = gpane.CurveList[curveName];
                    // If found, change
                    if (curve != null)
                    {
                        lock (_synchObj)
                        {
                            var lCurve = curve as LineItem;
                            if (lCurve != null)
                            {
                                switch (type)
                                {
                                    case CurvesRendering.Line:
                                        lCurve.Symbol.IsVisible = false;
                                        break;
                                    case CurvesRendering.LineSpecial:
                                        lCurve.Symbol.IsVisible = false;
                                        lCurve.Line.Style = System.Drawing.Drawing2D.DashStyle.Solid;
                                        lCurve.Line.Width = 2f;
                                        break;
                                    default:
                                        lCurve.Symbol.IsVisible = true;
                                        // Symbol type
                                        lCurve.Symbol.Type = properties.Symbol;
                                        lCurve.Symbol.IsAntiAlias = true;
                                        // Symbol border
                                        lCurve.Symbol.Border.IsVisible = true;
                                        // Symbol size
                                        lCurve.Symbol.Size = properties.SymbolSize;

                                        // The fill is cleared for every symbol mode before the
                                        // SymbolsZValue step, so that step starts from a
                                        // transparent fill.
                                        lCurve.Symbol.Fill.Color = System.Drawing.Color.Transparent;
                                        // Provide color on "Z" axis
                                        if (type == CurvesRendering.SymbolsZValue)
                                        {
                                            var axis = curve.ValueAxis(gpane);
                                            // Set data for "Z"
                                            SetCurveZAttrs(lCurve, axis.Scale.Min, axis.Scale.Max, System.Drawing.Color.Blue, System.Drawing.Color.Red);
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        #endregion 

        #region Public methods
        #region Static 

        /// <summary>
        /// Convert X value from Julian Day format understood by ZedGraph
        /// </summary>
        /// <param name="julianDT">Julian Day</param>
        /// <returns>X value for ZedGraph</returns>
        public static double JulianDayToCustomFormat(double julianDT)
        {
            // The result is the day number ZedGraph uses for date axes, so it can be passed
            // straight in as an X value.
            return XDate.JulianDayToXLDate(julianDT);
        }

        /// <summary>
        /// Convert X value from ZedGraph format to DateTime structure
        /// </summary>
        /// <param name="customDT">X value from ZedGraph</param>
        /// <returns>DateTime object</returns>
        public static DateTime CustomFormatToDateTime(double customDT)
        {
            return XDate.XLDateToDateTime(customDT);
        }

        /// <summary>
        /// Convert DateTime structure to X value format understood by ZedGraph
        /// </summary>
        /// <param name="dt">DateTime</param>
        /// <returns>X value for ZedGraph</returns>
        public static double DateTimeToCustomFormat(DateTime dt)
        {
            return XDate.DateTimeToXLDate(dt);
        }
        
        #endregion 
        #endregion Public methods

        #region Private functions

        protected override void Dispose(bool disposing)
        {
            // Errors from RemoveAll are swallowed so that deregistration and base disposal still
            // run.
            try 
            {
                RemoveAll();
            }
            catch 
            { 
            }

            lock (_instances)
            {
                // Deregistering stops later VisualStyle changes from touching this control.
                _instances.Remove(this);
            }

            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
