/*
 * A Windows Forms panel that plots named curves, bars and vertical sticks over a gradient
 * background with gridlines, axes, tick marks and labels, and shows a tooltip with a point's
 * values when the mouse is over it. Data values are first moved into a graph range
 * (_gMinX.._gMaxX, _gMinY.._gMaxY) that starts at 0 whenever a minimum is positive.
 * UntransformPoint then maps that range to client pixels using scale and padding, and
 * TransformPoint maps pixels back. The Add and Remove methods fill three dictionaries keyed by
 * name and request repaints, and OnPaint runs Draw, which paints the layers in a fixed order.
 * Colors come from the static VisualStyle palette shared by all panels when UseVisualStyle is on,
 * and from the instance properties otherwise.
 */
#region usings

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

#endregion

namespace SelviVex.Widgets
{
    /// <summary>
    /// The control paints itself: OnPaintBackground fills the gradient and OnPaint runs Draw, so
    /// property setters only need to call Invalidate to show a change.
    /// </summary>
    public class GraphPanel : Panel
    {
        private bool _useVisualStyle = true;
        /// <summary>
        /// These palette fields are static, so the VisualStyle chosen through one panel recolors
        /// every GraphPanel that has UseVisualStyle on; they are read only at paint time.
        /// </summary>
        private static WidgetStyle _style = WidgetStyle.Light;
        private static Color _sForeColor = Color.DimGray;
        private static Color _sBackColor1 = Color.White;
        private static Color _sBackColor2 = Color.WhiteSmoke;
        private static Color _sAxesColor = Color.Black;
        private static Color _sGridLinesColor = Color.Gainsboro;
        private Color _backColor2 = Color.WhiteSmoke;
        private LinearGradientMode _gradientMode = LinearGradientMode.Vertical;
        private BorderStyle _borderStyle;
        private Color _borderColor = Color.Silver;
        /// <summary>
        /// Data range set through MinX..MaxX and MinY..MaxY; the setters keep each minimum strictly
        /// below its maximum.
        /// </summary>
        private float _minX;
        private float _minY;
        private float _maxX = 100;
        private float _maxY = 300;
        /// <summary>
        /// Graph range that is actually drawn. It equals the data range when the minimum is 0 or
        /// less, and is 0..span otherwise, so MinX 20 with MaxX 100 gives 0..80. All drawing
        /// coordinates are in this range.
        /// </summary>
        private float _gMinX;
        private float _gMinY;
        private float _gMaxX = 100;
        private float _gMaxY = 300;
        private bool _showXAxisTickMarks = true;
        private bool _showYAxisTickMarks = true;
        private bool _showXAxisTickValues;
        private bool _showYAxisTickValues;
        private bool _showGridLines = true;
        private bool _showAxesNames = true;
        private bool _showPointXProjection;
        private bool _showPointYProjection;
        /// <summary>
        /// Distance between tick marks and gridlines, in graph units; the setters reject zero and
        /// negative values, which would keep the stepping loops in DrawGrid and DrawAxes from ever
        /// advancing.
        /// </summary>
        private float _axisXTickMarkSpan = 10;
        private float _axisYTickMarkSpan = 50;
        private Color _axesColor = Color.Black;
        private Color _axesNamesColor = Color.DimGray;
        private Color _gridLinesColor = Color.Gainsboro;
        private Color _projectionColor = Color.Gray;
        private string _axisXName = "";
        private string _axisYName = "";
        private bool _showPointValues;
        private bool _showPointsMark;
        /// <summary>
        /// Pixel margins between the client edge and the graph area; the tick-value and projection
        /// setters widen them to leave room for labels.
        /// </summary>
        private float _paddingLeft = 2.5f;
        private float _paddingRight = 2.5f;
        private float _paddingTopBottom = 5f;
        /// <summary>
        /// Plotted items keyed by name; adding under an existing name updates that entry instead of
        /// adding a second one.
        /// </summary>
        private Dictionary<string, Curve> _curves = new Dictionary<string, Curve>();
        private Dictionary<string, Bar> _bars = new Dictionary<string, Bar>();
        private Dictionary<string, Stick> _sticks = new Dictionary<string, Stick>();
        private SmoothingMode _curvesSmoothingMode = SmoothingMode.AntiAlias;
        private IContainer components;
        private ToolTip pointToolTip;

        public GraphPanel()
        {
            // ResizeRedraw repaints on every resize because the scale depends on the client size;
            // DoubleBuffer with AllPaintingInWmPaint composes the background and foreground passes
            // off screen before they are shown.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.DoubleBuffer, true);
            // Creates the tooltip and hooks MouseMove before any property is used.
            InitializeComponent();
            BackColor = Color.White;
        }

        [DefaultValue(typeof (WidgetStyle), "Light")]
        public static WidgetStyle VisualStyle
        {
            get { return _style; }
            // Static, so one assignment swaps the shared palette for all panels. Invalidate is not
            // called here, so open panels show the new colors only on their next repaint. A value
            // the switch does not list is stored but keeps the previous colors.
            set
            {
                _style = value;
                switch (_style)
                {
                    case WidgetStyle.Light:
                        {
                            _sForeColor = Color.DimGray;
                            _sBackColor1 = Color.White;
                            _sBackColor2 = Color.WhiteSmoke;
                            _sAxesColor = Color.Black;
                            _sGridLinesColor = Color.Gainsboro;
                            break;
                        }
                    case WidgetStyle.Dark:
                        {
                            _sForeColor = Color.WhiteSmoke;
                            _sBackColor1 = Color.FromArgb(50, 50, 50);
                            _sBackColor2 = Color.Black;
                            _sAxesColor = Color.White;
                            _sGridLinesColor = Color.Gray;
                            break;
                        }
                    case WidgetStyle.Half:
                        {
                            _sForeColor = Color.Black;
                            _sBackColor1 = Color.Silver;
                            _sBackColor2 = Color.DarkGray;
                            _sAxesColor = Color.DimGray;
                            _sGridLinesColor = Color.LightGray;
                            break;
                        }
                }
            }
        }

        [DefaultValue(true)]
        public bool UseVisualStyle
        {
            // When true, the background, gridlines, axes and text use the static palette, and
            // BackColor, BackColor2, GridlinesColor, AxesColor and ForeColor are ignored while
            // painting. ProjectionColor and the colors of curves, bars and sticks are used either
            // way.
            get { return _useVisualStyle; }
            set
            {
                _useVisualStyle = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the background color for the control.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof (Color), "White")]
        public new Color BackColor
        {
            // Hides the base property only to attach a designer default of White; it is the first
            // gradient color DrawBackground uses when UseVisualStyle is off.
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        /// <summary>
        /// Gets or sets the foreground color (used to draw text) for the control.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof (Color), "DimGray")]
        public new Color ForeColor
        {
            // ForeColor is redirected to the color of axis names and tick labels; this property
            // never changes base.ForeColor.
            get { return _axesNamesColor; }
            set
            {
                _axesNamesColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the second background color for the control.
        /// </summary>
        [DefaultValue(typeof (Color), "WhiteSmoke")]
        [Category("Appearance")]
        public Color BackColor2
        {
            get { return _backColor2; }
            set
            {
                _backColor2 = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the color of the control border.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof (Color), "Silver")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the border style of the control.
        /// </summary>
        [DefaultValue(typeof (BorderStyle), "None")]
        [Category("Appearance")]
        public new BorderStyle BorderStyle
        {
            get { return _borderStyle; }
            set
            {
                _borderStyle = value;
                // FixedSingle is not passed to the base panel: Draw paints a one-pixel frame in
                // BorderColor instead. Any other style goes to the base control, and Draw paints
                // no frame.
                if (value == BorderStyle.FixedSingle)
                {
                    base.BorderStyle = BorderStyle.None;
                }
                else
                {
                    base.BorderStyle = value;
                }
                Invalidate();
            }
        }

        /// <summary>
        /// Read on the next paint only; the setter does not invalidate.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowPointsMark
        {
            get { return _showPointsMark; }
            set { _showPointsMark = value; }
        }

        /// <summary>
        /// Gets or sets the X minimum value.
        /// </summary>
        /// <value>The minimum value of the X axis.</value>
        public float MinX
        {
            get { return _minX; }
            set
            {
                // A value not below MaxX is silently ignored, so to move the range past its
                // current maximum set MaxX first: with MaxX 100, setting MinX to 150 does nothing.
                if (value < _maxX)
                {
                    _minX = value;
                    // MinX -20 with MaxX 100 gives graph range -20..100; MinX 20 gives 0..80, and
                    // the drawing code subtracts _minX from X values to match.
                    _gMinX = _minX < 0 ? _minX : 0;
                    _gMaxX = _minX <= 0 ? _maxX : GetSpanX();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets the Y minimum value.
        /// </summary>
        /// <value>The minimum value of the Y axis.</value>
        public float MinY
        {
            get { return _minY; }
            set
            {
                // Ignored unless below MaxY, as for MinX.
                if (value < _maxY)
                {
                    _minY = value;
                    // As with X, a positive minimum moves the graph range to 0..span, and the
                    // draw methods subtract _minY from each Y (GraphY).
                    _gMinY = _minY < 0 ? _minY : 0;
                    _gMaxY = _minY <= 0 ? _maxY : GetSpanY();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets the X maximum value.
        /// </summary>
        /// <value>The maximum value of the X axis.</value>
        public float MaxX
        {
            get { return _maxX; }
            set
            {
                if (value > _minX)
                {
                    _maxX = value;
                    // _gMinX is left alone because it depends only on MinX, which does not change
                    // here.
                    _gMaxX = _minX <= 0 ? _maxX : GetSpanX();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets the Y maximum value.
        /// </summary>
        /// <value>The maximum value of the Y axis.</value>
        public float MaxY
        {
            get { return _maxY; }
            set
            {
                if (value > _minY)
                {
                    // The equality check skips Invalidate when the maximum is already this value.
                    if (value != _maxY)
                    {
                        _maxY = value;
                        _gMaxY = _minY <= 0 ? _maxY : GetSpanY();
                        Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the X axis tick mark span.
        /// </summary>
        /// <value>The X axis tick mark span.</value>
        public float AxisXTickMarkSpan
        {
            get { return _axisXTickMarkSpan; }
            set
            {
                // Zero and negative spans are ignored, so the tick loops, which add the span on
                // each step, always advance.
                if (value > 0 && value != _axisXTickMarkSpan)
                {
                    _axisXTickMarkSpan = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets the Y axis tick mark span.
        /// </summary>
        /// <value>The Y axis tick mark span.</value>
        public float AxisYTickMarkSpan
        {
            get { return _axisYTickMarkSpan; }
            set
            {
                if (value > 0 && value != _axisYTickMarkSpan)
                {
                    _axisYTickMarkSpan = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to [show X axis tick marks].
        /// </summary>
        /// <value><c>true</c> if [show X axis tick marks]; otherwise, <c>false</c>.</value>
        [DefaultValue(true)]
        public bool ShowXAxisTickMarks
        {
            get { return _showXAxisTickMarks; }
            set
            {
                _showXAxisTickMarks = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to [show Y axis tick marks].
        /// </summary>
        /// <value><c>true</c> if [show Y axis tick marks]; otherwise, <c>false</c>.</value>
        [DefaultValue(true)]
        public bool ShowYAxisTickMarks
        {
            get { return _showYAxisTickMarks; }
            set
            {
                _showYAxisTickMarks = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to [show gridlines].
        /// </summary>
        /// <value><c>true</c> if [show gridlines]; otherwise, <c>false</c>.</value>
        [DefaultValue(true)]
        public bool ShowGridlines
        {
            get { return _showGridLines; }
            set
            {
                _showGridLines = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show X axis tick values.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show X axis tick values]; otherwise, <c>false</c>.
        /// </value>
        [DefaultValue(false)]
        public bool ShowXAxisTickValues
        {
            get { return _showXAxisTickValues; }
            set
            {
                _showXAxisTickValues = value;
                // Room for labels below the X axis and at the right: top and bottom padding become
                // 15 instead of 5, and right padding 7.5 instead of 2.5. GetScaleY subtracts the
                // top and bottom padding twice, so the vertical scale also shrinks.
                _paddingTopBottom = _showXAxisTickValues ? 15 : 5;
                _paddingRight = _showXAxisTickValues ? 7.5f : 2.5f;
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show Y axis tick values.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show Y axis tick values]; otherwise, <c>false</c>.
        /// </value>
        [DefaultValue(false)]
        public bool ShowYAxisTickValues
        {
            get { return _showYAxisTickValues; }
            set
            {
                _showYAxisTickValues = value;
                if (_showYAxisTickValues)
                {
                    // The padding is fixed when this setter runs. With _gMinX >= 0 the Y axis is
                    // at the left edge and its labels need 28 pixels. With a negative minimum the
                    // labels fall inside the plot, so 7.5 is enough. A later change to MinX does
                    // not recompute this, so set MinX first.
                    _paddingLeft = _gMinX >= 0 ? 28 : 7.5f;
                }
                else
                {
                    _paddingLeft = 2.5f;
                }
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show X and Y axis names.
        /// </summary>
        /// <value><c>true</c> if [show axes names]; otherwise, <c>false</c>.</value>
        [DefaultValue(true)]
        public bool ShowAxesNames
        {
            get { return _showAxesNames; }
            set
            {
                _showAxesNames = value;
                Invalidate();
            }
        }

        [DefaultValue(typeof (Color), "Gray")]
        public Color ProjectionColor
        {
            get { return _projectionColor; }
            set
            {
                _projectionColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show X axis projection of last point.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show last point X projection]; otherwise, <c>false</c>.
        /// </value>
        [DefaultValue(false)]
        public bool ShowPointXProjection
        {
            get { return _showPointXProjection; }
            set
            {
                _showPointXProjection = value;
                // The padding here depends only on whether X tick values are shown: with them off
                // it becomes 15 and 7.5, with them on 5 and 2.5, whatever value is assigned.
                _paddingTopBottom = !_showXAxisTickValues ? 15 : 5;
                _paddingRight = !_showXAxisTickValues ? 7.5f : 2.5f;
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show Y axis projection of last point.
        /// </summary>
        /// <value><c>true</c> if [show last point Y projection]; otherwise, <c>false</c>.</value>
        [DefaultValue(false)]
        public bool ShowPointYProjection
        {
            get { return _showPointYProjection; }
            set
            {
                _showPointYProjection = value;
                // The left padding is changed only while Y tick values are off, so the wider
                // padding set by ShowYAxisTickValues is never overridden; it becomes 20 pixels
                // when the Y axis is at the left edge.
                if (!_showYAxisTickValues)
                {
                    _paddingLeft = _gMinX >= 0 ? 20 : 7.5f;
                }
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the color of the gridlines.
        /// </summary>
        /// <value>The color of the gridlines.</value>

        [DefaultValue(typeof (Color), "Gainsboro")]
        public Color GridlinesColor
        {
            get { return _gridLinesColor; }
            set
            {
                _gridLinesColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the color of the axes.
        /// </summary>
        /// <value>The color of the axes.</value>
        [DefaultValue(typeof(Color), "Black")]
        public Color AxesColor
        {
            get { return _axesColor; }
            set
            {
                _axesColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the name of the X axis.
        /// </summary>
        /// <value>The name of the axis X.</value>
        [DefaultValue("")]
        [Localizable(true)]
        public string AxisXName
        {
            get { return _axisXName; }
            set
            {
                _axisXName = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the name of the Y axis.
        /// </summary>
        /// <value>The name of the axis Y.</value>
        [Localizable(true)]
        [DefaultValue("")]
        public string AxisYName
        {
            get { return _axisYName; }
            set
            {
                _axisYName = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Applied in DrawCurves on the next paint; the setter does not invalidate.
        /// </summary>
        [DefaultValue(typeof (SmoothingMode), "AntiAlias")]
        public SmoothingMode CurvesSmoothingMode
        {
            get { return _curvesSmoothingMode; }
            set { _curvesSmoothingMode = value; }
        }

        /// <summary>
        /// Turns the hover tooltip on; MouseMove does nothing while it is false. The setter does
        /// not invalidate.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowPointValues
        {
            get { return _showPointValues; }
            set { _showPointValues = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Foreground layers only; OnPaintBackground paints the gradient separately.
            Draw(e.Graphics);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            DrawBackground(e.Graphics);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // Keeps the panel at least 50 by 50 pixels. That keeps the scale positive even with
            // the widest padding, 35.5 pixels across and 30 down. Assigning Size raises
            // OnSizeChanged again, and that second pass finds the size valid.
            if (Size.Width < 50 || Size.Height < 50)
            {
                Size = new Size(Size.Width < 50 ? 50 : Size.Width, Size.Height < 50 ? 50 : Size.Height);
            }
            base.OnSizeChanged(e);
        }

        private void GraphPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (_showPointValues)
            {
                try
                {
                    // The hit box is 4 by 4 pixels around the cursor, the same size as the point
                    // marks.
                    var p = new Rectangle(e.X - 2, e.Y - 2, 4, 4);
                    object o = null;
                    int pointIndex = -1;
                    lock (_curves)
                    {
                        // Every point is tested and the last hit wins, so when points overlap the
                        // later curve or the higher index is reported.
                        foreach (Curve c in _curves.Values)
                        {
                            for (int i = 0; i < c.Points.Count; i++)
                            {
                                if (p.Contains(UntransformPoint(c.Points[i].X, GraphY(c.Points[i].Y))))
                                {
                                    o = c;
                                    pointIndex = i;
                                }
                            }
                        }
                    }
                    // Bars are tested after curves, at the centre of each bar's value end, so a
                    // bar hit takes precedence over any curve hit; pointIndex is then not used.
                    lock (_bars)
                    {
                        foreach (Bar b in _bars.Values)
                        {
                            if (p.Contains(UntransformPoint(b.Point.X, GraphY(b.Point.Y))))
                            {
                                o = b;
                            }
                        }
                    }

                    if (o != null)
                    {
                        var curve = o as Curve;
                        if (curve != null)
                        {
                            // The tooltip shows the curve name followed by the point's X and Y as
                            // stored.
                            pointToolTip.SetToolTip(this,
                                                    curve.Name + @" ( " + curve.Points[pointIndex].X + @", " +
                                                    curve.Points[pointIndex].Y + @" )");
                        }
                        else
                        {
                            var bar = o as Bar;
                            if (bar != null)
                                pointToolTip.SetToolTip(this,
                                                        bar.Name + @" ( " + bar.Point.X + @", " + bar.Point.Y + @" )");
                        }
                        // The tooltip is switched on and off instead of having its text cleared,
                        // so the last text is kept but hidden while nothing is under the cursor.
                        pointToolTip.Active = true;
                    }
                    else
                    {
                        pointToolTip.Active = false;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Layers are painted in order, each over the previous: grid, projections, axes, curves,
        /// bars, sticks, then the frame. Most layer methods catch their own exceptions. Anything
        /// that still reaches this catch empties every curve, bar and stick through Clear, which
        /// also requests a repaint.
        /// </summary>
        public void Draw(Graphics g)
        {
            try
            {
                if (_showGridLines)
                {
                    DrawGrid(g);
                }

                if (_showPointYProjection != false || _showPointXProjection != false)
                {
                    DrawPointsProjection(g);
                }

                DrawAxes(g);
                DrawCurves(g);
                DrawBars(g);
                DrawSticks(g);
          
                if (_borderStyle == BorderStyle.FixedSingle)
                {
                    using (Pen borderPen = new Pen(_borderColor))
                    {
                        Rectangle r = ClientRectangle;
                        // The one-pixel shrink keeps the right and bottom edges of the frame
                        // inside the client area, since DrawRectangle covers width plus one
                        // pixels.
                        r.Height -= 1;
                        r.Width -= 1;
                        g.DrawRectangle(borderPen, r);
                    }
                }
            }
            catch (Exception)
            {
                Clear();
            }
        }

        public void DrawBackground(Graphics g)
        {
            var r = ClientRectangle;
            // LinearGradientBrush cannot be built from an empty rectangle, so a zero-sized panel
            // paints no background.
            if (r.Height > 0 && r.Width > 0)
            {
                using (var brush = new LinearGradientBrush(r, _useVisualStyle ? _sBackColor1 : BackColor,
                                                           _useVisualStyle ? _sBackColor2 : _backColor2,
                                                           _gradientMode))
                {
                    g.FillRectangle(brush, r);
                }
            }
        }

        /// <summary>
        /// Maps graph units to pixels inside the Graphics object itself, and only DrawBars uses it.
        /// X matches UntransformPoint, but Y is not flipped, so DrawBars negates heights itself.
        /// </summary>
        private void Transform(Graphics g)
        {
            g.TranslateTransform(GetCenterX(), GetCenterY());
            g.ScaleTransform(GetScaleX(), GetScaleY());
        }

        private float GetCenterX()
        {
            // Pixel X of graph x = 0: the width of the range left of zero plus the left padding. A
            // range of -20..100 on a panel 245 pixels wide with 2.5 padding each side gives scale
            // 2 and centre 42.5.
            return Math.Abs(_gMinX)*GetScaleX() + _paddingLeft;
        }

        private float GetCenterY()
        {
            // Pixel Y of graph y = 0, measured down from the top: the graph height above zero plus
            // the top padding. A range of 0..300 at height 310 with padding 5 gives scale 1 and
            // centre 305.
            return Math.Abs(_gMaxY)*GetScaleY() + _paddingTopBottom;
        }

        private float GetScaleX()
        {
            // Pixels per X unit. The span is the same for the data and graph ranges, because the
            // graph range is either the data range or 0..span.
            return (ClientRectangle.Width - (_paddingLeft + _paddingRight))/(GetSpanX());
        }

        private float GetScaleY()
        {
            // Padding is taken off both the top and the bottom.
            return (ClientRectangle.Height - _paddingTopBottom*2)/(GetSpanY());
        }

        private float GetSpanX()
        {
            return _maxX - _minX;
        }

        private float GetSpanY()
        {
            return _maxY - _minY;
        }

        /// <summary>
        /// A data Y in graph units: with a positive MinY the graph range is 0..span, so Y is
        /// shifted by _minY, as X is by _minX.
        /// </summary>
        private float GraphY(float y)
        {
            return _minY <= 0 ? y : y - _minY;
        }

        private void DrawGrid(Graphics g)
        {
            try
            {
                using (Pen gridPen = new Pen(_useVisualStyle ? _sGridLinesColor : _gridLinesColor))
                {
                    // Vertical gridlines step from _gMinX, so they sit on multiples of the span
                    // only when _gMinX is one. Positions are rounded to two decimals before
                    // mapping, which damps float drift from the repeated addition.
                    for (float x = _gMinX; x <= _gMaxX; x += _axisXTickMarkSpan)
                    {

                        g.DrawLine(gridPen, UntransformPoint((float) Math.Round(x, 2), _gMinY),
                                       UntransformPoint((float) Math.Round(x, 2), _gMaxY));
                    }

                    // A closing line at the right edge when the range is not a whole number of
                    // spans: 0..100 with span 30 draws lines at 0, 30, 60 and 90, then this one at
                    // 100.
                    if (_gMaxX%_axisXTickMarkSpan != 0)
                    {
                        g.DrawLine(gridPen, UntransformPoint(_gMaxX, _gMinY), UntransformPoint(_gMaxX, _gMaxY));
                    }

                    for (float y = _gMinY; y <= _gMaxY; y += _axisYTickMarkSpan)
                    {
                        g.DrawLine(gridPen, UntransformPoint(_gMinX, (float) Math.Round(y, 2)),
                                       UntransformPoint(_gMaxX, (float) Math.Round(y, 2)));
                    }

                    // The same closing line along the top edge.
                    if (_gMaxY%_axisYTickMarkSpan != 0)
                    {
                        g.DrawLine(gridPen, UntransformPoint(_gMinX, _gMaxY), UntransformPoint(_gMaxX, _gMaxY));
                    }
                }
            }
            catch
            {
            }
        }

        private void DrawAxes(Graphics g)
        {
            try
            {
                using (var axesPen = new Pen(_useVisualStyle ? _sAxesColor : _axesColor))
                {
                    // Tick marks and labels share one loop per axis, entered when any of the four
                    // tick options is on; each option is checked again inside.
                    if (_showXAxisTickMarks || _showXAxisTickValues || _showYAxisTickMarks || _showYAxisTickValues)
                    {
                        for (float x = _gMinX; x <= _gMaxX; x += _axisXTickMarkSpan)
                        {
                            // No tick at the origin, where the axes cross.
                            if (x != 0)
                            {
                                if (_showXAxisTickMarks)
                                {
                                    // Marks extend 3 pixels on each side of the axis: dividing by
                                    // the scale turns 3 pixels into graph units, and
                                    // UntransformPoint multiplies them back.
                                    g.DrawLine(axesPen, UntransformPoint(x, -3/GetScaleY()),
                                               UntransformPoint(x, 3/GetScaleY()));
                                }

                                if (_showXAxisTickValues)
                                {
                                    var p = UntransformPoint(x, 0);
                                    // With a positive MinX the graph x is shifted back to data
                                    // units, so with MinX 20 the graph x 10 is labeled 30. With
                                    // MinX 0 or less, graph and data values are the same.
                                    var a = _minX < 0
                                                ? Math.Round(x, 2).ToString(CultureInfo.CurrentCulture)
                                                : (_minX + (float) Math.Round(x, 2)).ToString(CultureInfo.CurrentCulture);
                                    var s = g.MeasureString(a, Font);
                                    // Centred under the tick, 3 pixels below the axis.
                                    g.DrawString(a, Font,
                                                 new SolidBrush(_useVisualStyle ? _sForeColor : _axesNamesColor),
                                                 p.X - s.Width/2f,
                                                 p.Y + 3);
                                }
                            }
                        }

                        for (float y = _gMinY; y <= _gMaxY; y += _axisYTickMarkSpan)
                        {
                            if (y != 0)
                            {
                                if (_showYAxisTickMarks)
                                {
                                    g.DrawLine(axesPen, UntransformPoint(-3/GetScaleX(), y),
                                               UntransformPoint(3/GetScaleX(), y));
                                }

                                if (_showYAxisTickValues)
                                {
                                    var p = UntransformPoint(new PointF(0, y));
                                    // The same offset applies to Y labels.
                                    var a = _minY < 0
                                                ? Math.Round(y, 2).ToString(CultureInfo.CurrentCulture)
                                                : (_minY + (float) Math.Round(y, 2)).ToString(CultureInfo.CurrentCulture);
                                    var format = new StringFormat {Alignment = StringAlignment.Far};
                                    // Right-aligned 2 pixels left of the Y axis and centred
                                    // vertically on the tick.
                                    g.DrawString(a, Font, new SolidBrush(_useVisualStyle ? _sForeColor : _axesNamesColor),
                                                 p.X - 2,
                                                 p.Y - Font.Height/2, format);
                                }
                            }
                        }
                    }

                    if (_showAxesNames)
                    {
                        using (var textBrush = new SolidBrush(_useVisualStyle ? _sForeColor : _axesNamesColor))
                        {
                            Point p5 = UntransformPoint(0, _gMaxY);
                            Point p6 = UntransformPoint(_minX, 0);

                            var format = new StringFormat();
                            var font = new Font(Font, FontStyle.Bold);

                            // With a negative MinX the Y axis is inside the plot. Its name goes at
                            // the top of it: above it when the top padding is 15 or more,
                            // otherwise 5 pixels to its right. The X name goes above the left end
                            // of the X axis.
                            if (_minX < 0)
                            {
                                if (_paddingTopBottom >= 15)
                                {
                                    g.DrawString(_axisYName, font, textBrush, p5.X, p5.Y - Font.Height - 2, format);
                                }
                                else
                                {
                                    g.DrawString(_axisYName, font, textBrush, p5.X + 5, p5.Y, format);
                                }

                                // p6.X works out to _paddingLeft here, because _minX equals _gMinX
                                // in this branch, so the X name starts 2 pixels from the client
                                // edge.
                                g.DrawString(_axisXName, font, textBrush, p6.X - _paddingLeft + 2, p6.Y - Font.Height - 2);
                            }
                            else
                            {
                                // With MinX 0 or more the Y axis is at the left edge. Its name
                                // goes 5 pixels right of it, and the X name is right-aligned at
                                // the right end of the X axis, above it.
                                p5 = UntransformPoint(0, _gMaxY);
                                p6 = UntransformPoint(_gMaxX, 0);
                                format.Alignment = StringAlignment.Near;
                                if (_paddingTopBottom >= 15)
                                {
                                    g.DrawString(_axisYName, font, textBrush, p5.X + 5, p5.Y - Font.Height - 2, format);
                                }
                                else
                                {
                                    g.DrawString(_axisYName, font, textBrush, p5.X + 5, p5.Y, format);
                                }

                                format.Alignment = StringAlignment.Far;
                                g.DrawString(_axisXName, font, textBrush, p6.X, p6.Y - Font.Height - 2, format);
                            }
                        }
                    }

                    // The axis lines are drawn at graph zero across the whole graph range, after
                    // ticks and names.
                    var p1 = UntransformPoint(new PointF(_gMinX, 0));
                    var p2 = UntransformPoint(new PointF(_gMaxX, 0));
                    g.DrawLine(axesPen, p1, p2);
                    p1 = UntransformPoint(new PointF(0, _gMinY));
                    p2 = UntransformPoint(new PointF(0, _gMaxY));
                    g.DrawLine(axesPen, p1, p2);
                }
            }
            catch
            {
            }
        }

        public PointF TransformPoint(int x, int y)
        {
            return TransformPoint(new Point(x, y));
        }

        /// <summary>
        /// Inverse of UntransformPoint: turns a client pixel into graph units. With centre 42.5 and
        /// scale 2, pixel X 142 gives 49.75. The result is in graph units, so with a positive
        /// minimum add the minimum back to get data units.
        /// </summary>
        public PointF TransformPoint(Point point)
        {
            float x = (point.X - GetCenterX())/GetScaleX();
            float y = (GetCenterY() - point.Y)/GetScaleY();
            return new PointF(x, y);
        }

        public Point UntransformPoint(float x, float y)
        {
            return UntransformPoint(new PointF(x, y));
        }

        public Point UntransformPoint(PointF point)
        {
            // Graph units to client pixels. Y is subtracted because pixel rows grow downward. The
            // cast truncates, so with centre 2.5 and scale 2 an X of 50 gives 102.5, which becomes
            // 102.
            int x = (int) (GetCenterX() + point.X*GetScaleX());
            int y = (int) (GetCenterY() - point.Y*GetScaleY());
            return new Point(x, y);
        }

        private void DrawCurves(Graphics g)
        {
            // Set on the shared Graphics, so it also applies to the bars, sticks and frame painted
            // after the curves.
            g.SmoothingMode = _curvesSmoothingMode;

            lock (_curves)
            {
                // One try wraps the whole loop, so an exception on any curve, such as a null point
                // list, stops the drawing of all later curves for this paint.
                try
                {
                    foreach (var c in _curves.Values)
                    {
                        var points = new Point[c.Points.Count];
                        for (int i = 0; i < c.Points.Count; i++)
                        {
                            // A positive MinX means the graph range starts at 0, so X is shifted
                            // by _minX. Y is shifted the same way by GraphY.
                            if (_minX <= 0)
                            {
                                points[i] = UntransformPoint(c.Points[i].X, GraphY(c.Points[i].Y));
                            }
                            else
                            {
                                points[i] = UntransformPoint((c.Points[i].X - _minX), GraphY(c.Points[i].Y));
                            }
                        }
                        using (var pen = new Pen(c.Color))
                        {
                            g.DrawLines(pen, points);
                        }
                        // The marks are 4 by 4 pixel dots centred on each vertex, the same box the
                        // tooltip hit test uses.
                        if (_showPointsMark)
                        {
                            using (var br = new SolidBrush(c.Color))
                            {
                                foreach (var point in points)
                                {
                                    g.FillEllipse(br, point.X - 2, point.Y - 2, 4, 4);
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }

        private void DrawBars(Graphics g)
        {
            // The state is saved before Transform so the bar transform does not carry over into
            // the sticks drawn next.
            var prevState = g.Save();
            try
            {
                Transform(g);
            }
            catch
            {
                return;
            }

            lock (_bars)
            {
                try
                {
                    foreach (var bar in _bars.Values)
                    {
                        // Under the transform Y is not flipped, so a positive value becomes a
                        // rectangle from -barY to 0. A barY of 40 gives top -40 and height 40,
                        // rising from the X axis; -40 gives top 0 and hangs below it.
                        var barY = GraphY(bar.Point.Y);
                        var height = Math.Abs(barY);
                        // Zero-height bars are skipped.
                        if (height > 0)
                        {
                            // The width is in graph units, centred on the point's X: width 10 at X
                            // 50 spans 45..55.
                            var x = bar.Point.X - bar.Width/2;
                            var y = barY < 0 ? 0 : -barY;
                            var r = new RectangleF(x, y, bar.Width, height);
                            using (var f = new SolidBrush(bar.Color))
                            {
                                g.FillRectangle(f, r);
                            }
                        }
                    }
                }
                catch
                {
                }
            }

            g.Restore(prevState);
        }

        private void DrawSticks(Graphics g)
        {
            lock (_sticks)
            {
                try
                {
                    foreach (Stick stick in _sticks.Values)
                    {
                        // Sticks outside MinX..MaxX, in data units, are not drawn; the rest span
                        // the full graph height.
                        if (stick.XCoordinate >= MinX && stick.XCoordinate <= MaxX)
                        {
                            Point p1 = default(Point);
                            Point p2 = default(Point);
                            // The same shift by _minX as curves use when MinX is positive.
                            if (_minX <= 0)
                            {
                                p1 = UntransformPoint(stick.XCoordinate, _gMinY);
                                p2 = UntransformPoint(stick.XCoordinate, _gMaxY);
                            }
                            else
                            {
                                p1 = UntransformPoint(stick.XCoordinate - _minX, _gMinY);
                                p2 = UntransformPoint(stick.XCoordinate - _minX, _gMaxY);
                            }

                            using (var pen = new Pen(stick.Color, Stick.Width))
                            {
                                g.DrawLine(pen, p1, p2);
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// For each curve point, draws a horizontal guide to the Y axis and/or a vertical guide to
        /// the X axis in ProjectionColor. When the curve has point names, it writes element 1 of
        /// that point's array beside the Y axis and element 0 under the X axis. It runs before the
        /// axes and curves, so those paint over the guides.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope",
            MessageId = "axisTextFont")]
        private void DrawPointsProjection(Graphics g)
        {
            var axisTextFont = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            using (var pen = new Pen(_projectionColor))
            {
                using (var sBrush = new SolidBrush(_projectionColor))
                {
                    lock (_curves)
                    {
                        try
                        {
                            foreach (Curve c in _curves.Values)
                            {
                                // Loops over a copy of the point list.
                                PointF[] points = c.Points.ToArray();
                                for (int i = 0; i < points.Length; i++)
                                {
                                    if (_showPointYProjection)
                                    {
                                        if (_minX <= 0)
                                        {
                                            g.DrawLine(pen, UntransformPoint(points[i].X, GraphY(points[i].Y)),
                                                       UntransformPoint(0, GraphY(points[i].Y)));
                                        }
                                        else
                                        {
                                            g.DrawLine(pen, UntransformPoint(points[i].X - _minX, GraphY(points[i].Y)),
                                                       UntransformPoint(0, GraphY(points[i].Y)));
                                        }
                                        if (c.PointAxesNames != null)
                                        {
                                            var format = new StringFormat {Alignment = StringAlignment.Far};
                                            Point point = UntransformPoint(0, GraphY(points[i].Y));
                                            // Names are indexed by point, and each array needs at
                                            // least two elements; a shorter one throws, and the
                                            // catch ends projection drawing for the remaining
                                            // points and curves.
                                            string[] s = c.PointAxesNames[i];
                                            // Right-aligned 2 pixels left of the Y axis and
                                            // centred vertically on the point's height.
                                            g.DrawString(s[1], axisTextFont, sBrush, point.X - 2,
                                                         point.Y - axisTextFont.Height/2, format);
                                        }
                                    }

                                    if (_showPointXProjection)
                                    {
                                        if (_minX <= 0)
                                        {
                                            g.DrawLine(pen, UntransformPoint(points[i].X, GraphY(points[i].Y)),
                                                       UntransformPoint(points[i].X, 0));
                                        }
                                        else
                                        {
                                            g.DrawLine(pen,
                                                       UntransformPoint(points[i].X - _minX, GraphY(points[i].Y)),
                                                       UntransformPoint(points[i].X - _minX, 0));
                                        }
                                        if (c.PointAxesNames != null)
                                        {
                                            var format = new StringFormat {Alignment = StringAlignment.Center};
                                            Point point = _minX <= 0
                                                              ? UntransformPoint(points[i].X, 0)
                                                              : UntransformPoint(points[i].X - _minX, 0);
                                            string[] s = c.PointAxesNames[i];
                                            // Centred under the guide, 3 pixels below the X axis.
                                            g.DrawString(s[0], axisTextFont, sBrush, point.X, point.Y + 3, format);
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the curve, or replaces the points and color of the one already under this name,
        /// then repaints. The list is stored by reference, so later changes the caller makes to it
        /// appear on the next paint. Names given earlier through the other overload stay attached.
        /// </summary>
        public void AddCurve(string name, List<PointF> points, Color color)
        {
            Curve c;
            if (_curves.ContainsKey(name))
            {
                c = _curves[name];
            }
            else
            {
                c = new Curve(name);
                lock (_curves)
                {
                    _curves.Add(name, c);
                }
            }
            c.Points = points;
            c.Color = color;
            Invalidate();
        }

        /// <summary>
        /// Works like the three-argument overload but also attaches one name array per point. The
        /// names are stored only when their count equals the point count; otherwise any names from
        /// an earlier call are kept. For example, 5 points with 4 name arrays leave the names
        /// unchanged.
        /// </summary>
        public void AddCurve(string name, List<PointF> points, List<string[]> pointsNames, Color color)
        {
            Curve c;
            if (_curves.ContainsKey(name))
            {
                c = _curves[name];
            }
            else
            {
                c = new Curve(name);
                _curves.Add(name, c);
            }
            c.Points = points;
            c.Color = color;
            if (points.Count == pointsNames.Count)
            {
                c.PointAxesNames = pointsNames;
            }
            Invalidate();
        }

        public void AddBar(string name, PointF point, Color color)
        {
            // The default bar width is 10 graph units.
            AddBar(name, point, color, 10);
        }

        public void AddBar(string name, PointF point, Color color, float width)
        {
            bool invalidate = true;
            // An existing bar only moves: its color and width keep the values it was created with.
            if (_bars.ContainsKey(name))
            {
                if (_bars[name].Point.Equals(point))
                {
                    return;
                }
                // A repaint is requested only when the bar's value point lands on a different
                // pixel. At scale 2 with centre 2.5, moving X from 50.1 to 50.2 maps to 102.7 and
                // 102.9, both truncated to 102, so nothing is redrawn.
                invalidate = UntransformPoint(_bars[name].Point) != UntransformPoint(point);
                _bars[name].Point = point;
            }
            else
            {
                // A new bar always repaints.
                _bars.Add(name, new Bar(name, point, color, width));
            }
            if (invalidate)
            {
                Invalidate();
            }
        }

        public void AddStick(string name, float xCoordinate, Color color)
        {
            float prevX = 0;
            // An existing stick only moves; its color is kept.
            if (_sticks.ContainsKey(name))
            {
                if (_sticks[name].XCoordinate.Equals(xCoordinate))
                {
                    return;
                }
                prevX = _sticks[name].XCoordinate;
                _sticks[name].XCoordinate = xCoordinate;
            }
            else
            {
                lock (_sticks)
                {
                    _sticks.Add(name, new Stick(xCoordinate, color));
                }
            }
            // Repaints only when the new or old X lies within MinX..MaxX, since sticks outside are
            // not drawn. For a new stick prevX stays 0, so it repaints whenever 0 is in range:
            // with range 0..100, a new stick at 150 still repaints.
            if ((xCoordinate >= _minX && xCoordinate <= _maxX) || (prevX >= _minX && prevX <= _maxX))
            {
                Invalidate();
            }
        }

        public void RemoveCurve(string name)
        {
            // No repaint is requested, so the curve stays on screen until the panel is next
            // invalidated.
            if (_curves.ContainsKey(name))
                _curves.Remove(name);
        }

        public void RemoveStick(string name)
        {
            if (_sticks.ContainsKey(name))
            {
                _sticks.Remove(name);
                Invalidate();
            }
        }

        public void Clear()
        {
            // Each dictionary is locked separately while it is emptied, then one repaint blanks
            // the plot. Draw also calls this when painting fails.
            lock (_curves)
            {
                _curves.Clear();
            }
            lock (_bars)
            {
                _bars.Clear();
            }
            lock (_sticks)
            {
                _sticks.Clear();
            }
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip, so disposing it releases the tooltip too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tooltip under components and wires the hover handler. An initial delay of 100
        /// ms and a reshow delay of 0 make values appear quickly as the mouse moves between points;
        /// each tip hides after 5 seconds.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1101:PrefixLocalCallsWithThis")]
        private void InitializeComponent()
        {
            components = new Container();
            pointToolTip = new ToolTip(components);
            SuspendLayout();
            //
            // pointToolTip        
            pointToolTip.AutoPopDelay = 5000;
            pointToolTip.InitialDelay = 100;
            pointToolTip.ReshowDelay = 0;
            pointToolTip.UseAnimation = false;
            MouseMove += GraphPanel_MouseMove;
            ResumeLayout(false);
        }

        /// <summary>
        /// A named polyline. AddCurve replaces its point list and color as a whole. PointAxesNames,
        /// when set, holds one string array per point: element 0 is the X label and element 1 the Y
        /// label.
        /// </summary>
        private class Curve
        {
            private string _name;
            private List<PointF> _points;
            private List<string[]> _pointAxesNames;
            private Color _color;

            public Curve(string name)
            {
                _name = name;
            }

            public string Name
            {
                get { return _name; }
            }

            public List<PointF> Points
            {
                get { return _points; }
                set { _points = value; }
            }

            public Color Color
            {
                get { return _color; }
                set { _color = value; }
            }

            public List<string[]> PointAxesNames
            {
                get { return _pointAxesNames; }
                set { _pointAxesNames = value; }
            }
        }

        /// <summary>
        /// A single bar running from the X axis to Point.Y, centred on Point.X, with Width in graph
        /// units; its color is fixed at construction.
        /// </summary>
        private class Bar
        {
            private PointF _point;
            private Color _color;
            private float _width;
            private string _name;

            public string Name
            {
                get { return _name; }
            }

            public PointF Point
            {
                get { return _point; }
                set { _point = value; }
            }

            public Color Color
            {
                get { return _color; }
            }

            public float Width
            {
                get { return _width; }
                set { _width = value; }
            }

            public Bar(string name, PointF point, Color color, float width)
            {
                _point = point;
                _color = color;
                _width = width;
                _name = name;
            }
        }

        /// <summary>
        /// A vertical line across the full graph height at XCoordinate, in data units; Width is the
        /// pen width, so every stick is 1 pixel wide.
        /// </summary>
        private class Stick
        {
            public const float Width = 1f;
            private float _xCoordinate;
            private Color _color;

            public float XCoordinate
            {
                get { return _xCoordinate; }

                set { _xCoordinate = value; }
            }

            public Color Color
            {
                get { return _color; }
            }

            public Stick(float xCoordinate, Color color)
            {
                _xCoordinate = xCoordinate;
                _color = color;
            }
        }
    }
}
