/*
 * Holds the styling choices for one chart series: symbol shape and size, line style, colors,
 * smoothing, step mode, an optional CurveFit and a user tag. It is plain get/set state with no
 * drawing logic of its own. Instances are built either through the constructors, which fill symbol
 * fields and optionally line and fit fields, or through the static Create* factories. Each factory
 * starts from a rendering mode and then overwrites a fixed set of fields to give a line,
 * curve-fit, scatter or heat-sheet preset. IsSymbolAndLineCustom, IsCurveFit and curveFit have no
 * setters, so only construction code inside the class decides them.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using ZedGraph;

namespace SelviVex.Widgets.Data
{
    /// <summary>
    /// Represents all properties of a serie in a graph
    /// </summary>
    public class ChartSerieProperties
    {
        #region Private fields

        /// <summary>
        /// Symbol defaults used by any constructor that does not set them: a visible circle of size
        /// 8.
        /// </summary>
        private SymbolType _symbol = SymbolType.Circle;
        private bool _showSymbol = true;
        /// <summary>
        /// Left at the enum's default value when the parameterless or symbol-only constructors are
        /// used; the factories and the rendering constructor set it explicitly.
        /// </summary>
        private CurvesRendering _curveRendering;
        private float _symbolSize = 8;

        private bool _solidColor;

        private bool _showLine;
        private DashStyle _lineStyle;
        /// <summary>
        /// Starts from ZedGraph's global default line width, so changing LineBase.Default before
        /// construction changes new instances.
        /// </summary>
        private float _lineWidth = LineBase.Default.Width;
        /// <summary>
        /// Transparent until a factory or caller assigns a real color.
        /// </summary>
        private Color _lineColor = Color.Transparent;
        /// <summary>
        /// Every instance gets its own Fill object, so changing one series' fill does not affect
        /// another.
        /// </summary>
        private Fill _lineFill = new Fill();

        /// <summary>
        /// Read back through IsSymbolAndLineCustom. It is set to true only by the two constructors
        /// that take a CurveFit; every factory and the other constructors leave it false.
        /// </summary>
        private bool _symbolAndLineSet;
        /// <summary>
        /// True when a constructor received a non-null CurveFit, and always true after
        /// CreateCurveFit.
        /// </summary>
        private bool _isCurveFit;

        private bool _isSmooth;
        private bool _isAntiAlias;

        private bool _showGuideLine;
        /// <summary>
        /// Both symbol colors default to transparent. Only the fill-color scatter factory and the
        /// heat-sheet factory assign one of them.
        /// </summary>
        private Color _symbolBorderColor = Color.Transparent;
        private Color _symbolFillColor = Color.Transparent;

        private CustomCurveType _customCurveType;
        /// <summary>
        /// NonStep makes points connect directly unless a constructor or the StepType property
        /// picks a stepped mode.
        /// </summary>
        private StepType _stepType = StepType.NonStep;

        // CurveFit object
        private CurveFit _curveFit;

        // User data to be associated with serie
        private object _tag;

        #endregion


        #region Constructors

        public ChartSerieProperties()
        {
        }

        public ChartSerieProperties(CurvesRendering rendering)
        {
            // Only the rendering mode is stored here; all other fields keep their initializer
            // defaults, so ShowLine is false and ShowSymbol is true.
            _curveRendering = rendering;

            switch (_curveRendering)
            {
                case (CurvesRendering.Line):
                    break;
                case (CurvesRendering.Symbols):
                    break;
                case (CurvesRendering.LineAndSymbols):
                    break;
                case (CurvesRendering.SymbolsZValue):
                    break;
                case (CurvesRendering.LineSpecial):
                    break;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="symbol">Symbol to draw (paint), eg. SymbolType.Circle</param>
        public ChartSerieProperties(SymbolType symbol)
        {
            _symbol = symbol;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="symbol">Symbol to draw (paint), eg. SymbolType.Circle</param>
        /// <param name="symbolSize">Symbol size in floating point value</param>
        public ChartSerieProperties(SymbolType symbol, float symbolSize)
        {
            _symbol = symbol;
            _symbolSize = symbolSize;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="symbol">Symbol to draw (paint), eg. SymbolType.Circle</param>
        /// <param name="symbolSize">Symbol size in floating point value</param>
        /// <param name="solidColor">Is symbol Filled</param>
        public ChartSerieProperties(SymbolType symbol, float symbolSize, bool solidColor)
        {
            _symbol = symbol;
            _symbolSize = symbolSize;
            _solidColor = solidColor;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="symbol"></param>
        /// <param name="symbolSize"></param>
        /// <param name="solidColor"></param>
        /// <param name="showLine"></param>
        public ChartSerieProperties(SymbolType symbol, float symbolSize, bool solidColor, bool showLine, bool showSymbol)
        {
            _symbol = symbol;
            _symbolSize = symbolSize;
            _solidColor = solidColor;
            _showLine = showLine;
            _showSymbol = showSymbol;
            // Line and symbol visibility are given here, but the custom flag stays false, unlike
            // the overloads that also take a CurveFit.
            _symbolAndLineSet = false;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="symbol"></param>
        /// <param name="symbolSize"></param>
        /// <param name="solidColor"></param>
        /// <param name="showLine"></param>
        /// <param name="curveFit"></param>
        public ChartSerieProperties(SymbolType symbol, float symbolSize, bool solidColor, bool showLine, bool showSymbol, CurveFit curveFit)
        {
            _symbol = symbol;
            _symbolSize = symbolSize;
            _solidColor = solidColor;
            _showLine = showLine;
            _showSymbol = showSymbol;
            // IsCurveFit follows the argument, so passing null keeps the series a plain data
            // series while still marking symbol and line as custom.
            _isCurveFit = (curveFit != null) ? true : false;
            _curveFit = curveFit;
            // Marks the symbol and line settings as explicitly chosen. These CurveFit overloads
            // are the only places this flag becomes true.
            _symbolAndLineSet = true;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="symbol"></param>
        /// <param name="symbolSize"></param>
        /// <param name="solidColor"></param>
        /// <param name="showLine"></param>
        /// <param name="curveFit"></param>
        public ChartSerieProperties(SymbolType symbol, float symbolSize, bool solidColor, bool showLine, bool showSymbol, CurveFit curveFit, StepType stepType)
        {
            _symbol = symbol;
            _symbolSize = symbolSize;
            _solidColor = solidColor;
            _showLine = showLine;
            _showSymbol = showSymbol;
            _isCurveFit = (curveFit != null) ? true : false;
            _curveFit = curveFit;
            _symbolAndLineSet = true;
            // Same as the previous overload, plus the step mode that controls how consecutive
            // points are joined.
            _stepType = stepType;
        }

        #endregion Constructors

        #region Static Constructors

        /// <summary>
        /// Builds a smooth, antialiased line with no symbols for drawing a fitted curve. IsCurveFit
        /// is set to true whatever curveFit is, and the TriangleDown symbol is stored even though
        /// symbols are hidden.
        /// </summary>
        public static ChartSerieProperties CreateCurveFit(CurveFit curveFit, Color color, DashStyle style, float width)
        {
            ChartSerieProperties P = new ChartSerieProperties(CurvesRendering.Line) { };
            // Set custom stlye properties
            P._showSymbol = false;
            P._solidColor = true;
            P._isCurveFit = true;
            P._symbolAndLineSet = false;
            P._isSmooth = true;
            P._isAntiAlias = true;
            P.ShowLine = true;
            P.LineStyle = style;
            P.LineWidth = width;
            P.LineColor = color;
            P._symbol = SymbolType.TriangleDown;
            P._stepType = StepType.NonStep;
            P._curveFit = curveFit;

            // r etrurn new object
            return P;
        }

        /// <summary>
        /// Builds a plain styled line preset: the same smoothing, antialiasing and hidden symbols
        /// as the curve-fit preset, but with IsCurveFit false and no CurveFit object.
        /// </summary>
        public static ChartSerieProperties CreateCustomLine(Color color, DashStyle style, float width)
        {
            ChartSerieProperties P = new ChartSerieProperties(CurvesRendering.Line) { };
            // Set custom stlye properties
            P._showSymbol = false;
            P._solidColor = true;
            P._isCurveFit = false;
            P._symbolAndLineSet = false;
            P._isSmooth = true;
            P._isAntiAlias = true;
            P.ShowLine = true;
            P.LineStyle = style;
            P.LineWidth = width;
            P.LineColor = color;

            // r etrurn new object
            return P;
        }

        /// <summary>
        /// Reuses the three-argument preset and only adds the tag, so both overloads always produce
        /// the same styling.
        /// </summary>
        public static ChartSerieProperties CreateCustomLine(Color color, DashStyle style, float width, object tag)
        {
            ChartSerieProperties p = CreateCustomLine(color, style, width);
            p.Tag = tag;
            
            // r etrurn new object
            return p;
        }

        /// <summary>
        /// Scatter preset: symbols only, with line hidden, solid symbols and smoothing on.
        /// SymbolFillColor stays transparent, unlike the overload that takes a fill color.
        /// </summary>
        public static ChartSerieProperties CreateScatter(SymbolType symbol, float size)
        {
            ChartSerieProperties P = new ChartSerieProperties(CurvesRendering.Symbols) { };
            // Set custom stlye properties
            P.Symbol = symbol;
            P.SymbolSize = size;
            P._showSymbol = true;
            P._solidColor = true;
            P._isCurveFit = false;
            P._symbolAndLineSet = false;
            P._isSmooth = true;
            P._isAntiAlias = true;
            P.ShowLine = false;

            // r etrurn new object
            return P;
        }

        public static ChartSerieProperties CreateScatter(SymbolType symbol, float size, Color fillColor)
        {
            ChartSerieProperties P = new ChartSerieProperties(CurvesRendering.Symbols) { };
            // Set custom stlye properties
            P.Symbol = symbol;
            P.SymbolSize = size;
            P._showSymbol = true;
            P._solidColor = true;
            P._isCurveFit = false;
            P._symbolAndLineSet = false;
            P._isSmooth = true;
            P._isAntiAlias = true;
            P.ShowLine = false;
            // The only field that differs from the two-argument scatter preset.
            P._symbolFillColor = fillColor;

            // r etrurn new object
            return P;
        }

        public static ChartSerieProperties CreateTransparentScatter(SymbolType symbol, float size)
        {
            ChartSerieProperties P = new ChartSerieProperties(CurvesRendering.Symbols) { };
            // Set custom stlye properties
            P.Symbol = symbol;
            P.SymbolSize = size;
            P._showSymbol = true;
            // Differs from CreateScatter only by SolidColor false, so symbols are drawn without a
            // solid fill.
            P._solidColor = false;
            P._isCurveFit = false;
            P._symbolAndLineSet = false;
            P._isSmooth = true;
            P._isAntiAlias = true;
            P.ShowLine = false;

            // r etrurn new object
            return P;
        }

        /// <summary>
        /// Heat-sheet preset. Unlike the other factories, it uses the parameterless constructor and
        /// sets every field directly, with smoothing off.
        /// </summary>
        public static ChartSerieProperties CreateHeatSheetChartProperties(SymbolType symbol, float size, bool showSymbol, bool showLine, Color symbolBorderColor)
        {
            ChartSerieProperties prop = new ChartSerieProperties();

            // Both flags true gives LineAndSymbols; symbols alone gives Symbols; every other
            // combination gives Line. For example, showSymbol false and showLine false still
            // yields Line, while _showLine stays false.
            prop._curveRendering = (showLine == true && showSymbol == true) ? CurvesRendering.LineAndSymbols : ((showSymbol == true) ? CurvesRendering.Symbols : CurvesRendering.Line);

            prop._symbolBorderColor = symbolBorderColor;
            prop._isAntiAlias = true;
            prop._isCurveFit = false;
            prop._isSmooth = false;
            prop._showLine = showLine;
            prop._showSymbol = showSymbol;
            prop._solidColor = false;
            prop._symbol = symbol;
            prop._symbolAndLineSet = false;
            prop._symbolSize = size;

            return prop;
        }

        #endregion Static Constructors

        #region Public properties

        public CurvesRendering CurveRendering
        {
            get { return _curveRendering; }
            set { _curveRendering = value; }
        }

        public SymbolType Symbol
        {
            get { return _symbol; }
            set { _symbol = value; }
        }

        public float SymbolSize
        {
            get { return _symbolSize; }
            set { _symbolSize = value; }
        }

        public bool SolidColor
        {
            get { return _solidColor; }
            set { _solidColor = value; }
        }

        public bool ShowSymbol
        {
            get { return _showSymbol; }
            set { _showSymbol = value; }
        }

        /// <summary>
        /// Read-only; reflects only the constructor or factory that built the instance.
        /// </summary>
        public bool IsSymbolAndLineCustom
        {
            get { return _symbolAndLineSet; }
        }

        public bool IsCurveFit
        {
            get { return _isCurveFit; }
        }

        /// <summary>
        /// If SymbolType is custom (Custom), this field describe flags of CustomCurveType
        /// </summary>
        public CustomCurveType CustomCurveType
        {
            get { return _customCurveType; }
            set { _customCurveType = value; }
        }

        public StepType StepType
        {
            get { return _stepType; }
            set { _stepType = value; }
        }

        public bool ShowLine
        {
            get { return _showLine; }
            set { _showLine = value; }
        }

        public DashStyle LineStyle
        {
            get { return _lineStyle; }
            set { _lineStyle = value; }
        }

        public float LineWidth
        {
            get { return _lineWidth; }
            set { _lineWidth = value; }
        }

        public Color LineColor
        {
            get { return _lineColor; }
            set { _lineColor = value; }
        }

        public Fill LineFill
        {
            get { return _lineFill; }
            set { _lineFill = value; }
        }

        public bool IsSmooth
        {
            get { return _isSmooth; }
            set { _isSmooth = value; }
        }

        public bool IsAntiAlias
        {
            get { return _isAntiAlias; }
            set { _isAntiAlias = value; }
        }

        /// <summary>
        /// Read-only access to the fit passed in at construction; it is null for instances built
        /// without one.
        /// </summary>
        public CurveFit curveFit
        {
            get { return _curveFit; }
        }

        public bool ShowGuideLine
        {
            get { return _showGuideLine; }
            set { _showGuideLine = value; }
        }

        /// <summary>
        /// Symbol border color, used only in Heat Sheet charts.
        /// </summary>
        public Color SymbolBorderColor
        {
            get { return _symbolBorderColor; }
            set { _symbolBorderColor = value; }
        }

        /// <summary>
        /// Symbol fill color
        /// </summary>
        public Color SymbolFillColor
        {
            get { return _symbolFillColor; }
            set { _symbolFillColor = value; }
        }

        /// <summary>
        /// Opaque user value that is stored and returned without being read by this class.
        /// </summary>
        public object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        #endregion Public properties
    }
}
