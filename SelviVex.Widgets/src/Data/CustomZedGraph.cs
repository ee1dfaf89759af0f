/*
 * Wraps a ZedGraph ZedGraphControl, held in _zedGraph, in a Windows Forms control and exposes
 * designer-visible events and properties, most of which read or write the inner control directly.
 * Settings that change how curves look (step type, rendering style, font) go to the main GraphPane
 * first. They then go to MasterPane[1] and MasterPane[2] only when the matching secondary chart
 * flag is set, so those panes must exist whenever their flags are true. The step-type and
 * rendering walks over each pane's CurveList run inside lock (_synchObj).
 */
namespace SelviVex.Widgets.Data
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    using ZedGraph;

    using Control = System.Windows.Forms.Control;

    public partial class CustomZedGraph : Control
    {
        #region Delegates
        [Category("Action"), Description("Subscribe to this event to filter Double Click calls"),
        Bindable(true)]
        public event DoubleClickFilterHandler DoubleClickFilter;
        [Category("Action"), Description("Raise when one point of the curve changed."),
        Bindable(true)]
        public event UserCurveChangedHandler UserCurveChanged;
        [Category("Behavior"), Description("Raise when is no more room for the new point."),
        Bindable(true)]
        public event MaxUserCurvePtsReachedHandler MaxUserCurvePtsReached;
        [Category("Events"),  Description("Subscribe to be notified when the left mouse button is clicked down"),
        Bindable(true)]
        public event CustomZedMouseEventHandler MouseDownEvent;
        [Category("Events"),  Description("Subscribe to be notified when the left mouse button is released"),
        Bindable(true)]
        public event CustomZedMouseEventHandler MouseUpEvent;
        [Category("Events"), Description("Subscribe to be notified when the mouse is moved inside the control"),
        Bindable(true)]
        public event CustomZedMouseEventHandler MouseMoveEvent;
        [Category("Action"), Description("Raise when one of the rulers get double clicked."),
        Bindable(true)]
        public event RulerDoubleClickHandler RulerDoubleClick;
        [Category("Action"), Description("Raise when one of the rulers is draged by user."),
        Bindable(true)]
        public event RulerDragHandler RulerDraged;
        [Category("Events"),  Description("Subscribe to be notified when the ruler clicked to Create an Event"),
        Bindable(true)]
        public event CreateEventHandler RulerEventCreated;
        [Category("Events"),  Description("Subscribe Callback for User to edit the context menu"),
        Bindable(true)]
        public event ZedGraphControl.ContextMenuBuilderEventHandler ContextMenuEvent;
        [Category("Events"),  Description("Subscribe Callback for User to personalize simple cursor value tooltip"),
        Bindable(true)]
        public event CursorValueEventHandler CursorValueEvent;
        #endregion

        #region Variable and property Declarations

        /// <summary>
        /// Gives callers the wrapped control itself, so changes made through it skip the
        /// pane-by-pane updates that this class's setters perform.
        /// </summary>
        public ZedGraphControl InnerZedGraph
        {
            get
            {
                return _zedGraph;
            }
        }

        private const int DEFAULT_SAMPLE_SIZE = 660;
        /// <summary>
        /// Composite format string; for example, string.Format with index 3 yields "_edit_curve_3".
        /// </summary>
        private const string USER_CURVENAME_EDIT = "_edit_curve_{0}";

        /// <summary>
        /// Read for every curve inside UpdateCurvesRenderingType, so both rendering setters assign
        /// it before walking the panes.
        /// </summary>
        private CurvesRendering _curvesRendering;
        private string _customMenuButton1;
        private string _customMenuButton2;
        private bool _zoomedNearEnd;
        private bool _scrolling;
        private bool _clickZoom;
        private double _yAxisFreqFilter;
        private double _yAxis2FreqFilter;
        private double _y2AxisFreqFilter;
        private double _y2Axis2FreqFilter;
        private double _zColorAxisFreqFilter;
        private double _yAxisFreqFilterSec1;
        private double _yAxis2FreqFilterSec1;
        private double _y2AxisFreqFilterSec1;
        private double _y2Axis2FreqFilterSec1;
        private double _yAxisFreqFilterSec2;
        private double _yAxis2FreqFilterSec2;
        private double _y2AxisFreqFilterSec2;
        private double _y2Axis2FreqFilterSec2;
        private bool _isXYColorBlur;
        private double _YAxis2ScaleMin;
        private double _Y2Axis2ScaleMin;
        /// <summary>
        /// When true, MasterPane[1] counts as a secondary chart and receives the same step type and
        /// rendering updates as the main pane; _sec2ChartEnabled does the same for MasterPane[2].
        /// </summary>
        private bool _sec1ChartEnabled;
        private double _YAxis2ScaleMinSec1;
        private double _Y2Axis2ScaleMinSec1;
        private bool _sec2ChartEnabled;
        private double _YAxis2ScaleMinSec2;
        private double _Y2Axis2ScaleMinSec2;
        private double _zAutoMin;
        /// <summary>
        /// Static, so one flag is shared by every instance of the control; volatile makes a write
        /// on one thread visible to reads on other threads without taking a lock.
        /// </summary>
        private static volatile bool _isBusy;
        private System.ComponentModel.IContainer components;

        [DefaultValue(typeof(StepType), "NonStep")]
        public StepType StepType
        {
            get
            {
                return _stepType;
            }
            set
            {
                // Assigning the current value is skipped, so no curve walk or redraw happens.
                if (_stepType != value)
                {
                    _stepType = value;
                    UpdateCurvesStepType(_zedGraph.GraphPane);
                    if (_sec1ChartEnabled) 
                        UpdateCurvesStepType(_zedGraph.MasterPane[1]);
                    if (_sec2ChartEnabled) 
                        UpdateCurvesStepType(_zedGraph.MasterPane[2]);
                    // The view is refreshed once, after all enabled panes have been updated.
                    UpdateView();
                }
            }
        }

        /// <summary>
        /// Sets the line step type on each LineItem in the pane; curves of any other kind fail the
        /// as-cast and are left unchanged.
        /// </summary>
        private void UpdateCurvesStepType(GraphPane pane)
        {
            lock (_synchObj)
            {
                foreach (var c in pane.CurveList)
                {
                    var curve = c as LineItem;
                    if (curve != null)
                        curve.Line.StepType = _stepType;
                }
            }
        }

        [DefaultValue(false)]
        public bool ShowCurvesPointsValues
        {
            get
            {
                return _zedGraph.ShowCurvesPointsValues;
            }

            set
            {
                _zedGraph.ShowCurvesPointsValues = value;
            }
        }

        [DefaultValue(typeof(CurvesRendering), "Line")]
        public CurvesRendering CurvesRendering
        {
            get
            {
                return _curvesRendering;
            }
            set
            {
                // Unlike UpdateCurvesRendering, this setter always applies diamond symbols of size
                // 8 through the single-argument overload.
                if (_curvesRendering != value)
                {
                    _curvesRendering = value;
                    UpdateCurvesRenderingType(_zedGraph.GraphPane);
                    if (_sec1ChartEnabled)
                        UpdateCurvesRenderingType(_zedGraph.MasterPane[1]);
                    if (_sec2ChartEnabled)
                        UpdateCurvesRenderingType(_zedGraph.MasterPane[2]);
                }
            }
        }

        /// <summary>
        /// Applies a rendering mode with a symbol shape and size chosen by the caller. The early
        /// return compares only the rendering type, so calling with the current type but a new
        /// symbol type or size changes nothing.
        /// </summary>
        public void UpdateCurvesRendering(CurvesRendering renderingType, SymbolType symbolType, float symbolSize)
        {
            if (_curvesRendering == renderingType)
                return;

            _curvesRendering = renderingType;
            // Holding the lock across all panes keeps other sections that lock _synchObj from
            // running between pane updates; the nested lock in UpdateCurvesRenderingType re-enters
            // on the same thread without blocking.
            lock (_synchObj)
            {
                UpdateCurvesRenderingType(_zedGraph.GraphPane, symbolType, symbolSize);
                if (_sec1ChartEnabled)
                    UpdateCurvesRenderingType(_zedGraph.MasterPane[1], symbolType, symbolSize);
                if (_sec2ChartEnabled)
                    UpdateCurvesRenderingType(_zedGraph.MasterPane[2], symbolType, symbolSize);
            }
        }

        /// <summary>
        /// Styles each LineItem in one pane according to _curvesRendering. Line mode shows only the
        /// line. Every other mode shows symbols with the given shape and size. SymbolsZValue also
        /// colours those symbols from the curve's value axis.
        /// </summary>
        private void UpdateCurvesRenderingType(GraphPane pane, SymbolType type, float symbolSize)
        {
            lock (_synchObj)
            {
                foreach (var c in pane.CurveList)
                {
                    var curve = c as LineItem;
                    if (curve == null)
                        continue;

                    // The line is hidden only in the two symbol-only modes. Symbols gives a hidden
                    // line with visible symbols, Line gives a visible line with hidden symbols,
                    // and any other mode shows both.
                    curve.Line.IsVisible = _curvesRendering != CurvesRendering.Symbols &&
                                           _curvesRendering != CurvesRendering.SymbolsZValue;
                    if (_curvesRendering == CurvesRendering.Line)
                    {
                        curve.Symbol.IsVisible = false;
                        continue;
                    }

                    curve.Symbol.IsVisible = true;
                    curve.Symbol.Type = type;
                    curve.Symbol.Size = symbolSize;
                    // A transparent fill with a visible border draws each symbol as an outline.
                    curve.Symbol.Fill.Color = Color.Transparent;
                    curve.Symbol.Border.IsVisible = true;
                    if (_curvesRendering == CurvesRendering.SymbolsZValue)
                    {
                        // Passes the current Scale.Min and Scale.Max of the axis that this curve
                        // is plotted against, with blue and red, to SetCurveZAttrs, so the range
                        // is whatever that axis shows at the time of the call.
                        var axis = curve.ValueAxis(pane);
                        SetCurveZAttrs(curve, axis.Scale.Min, axis.Scale.Max, Color.Blue, Color.Red);
                    }
                }
            }
        }

        private void UpdateCurvesRenderingType(GraphPane pane)
        {
            UpdateCurvesRenderingType(pane, SymbolType.Diamond, 8f);
        }

        public string PointValueFormat
        {
            get
            {
                return _zedGraph.PointValueFormat;
            }
            set
            {
                _zedGraph.PointValueFormat = value;
            }
        }

        public string PointDateFormat
        {
            get
            {
                return _zedGraph.PointDateFormat;
            }
            set
            {
                _zedGraph.PointDateFormat = value;
            }
        }

        /// <summary>
        /// Returns the list object itself rather than a copy, so changes made by callers act on the
        /// control's own conditions.
        /// </summary>
        public List<ConditionDesc> Conditions
        {
            get
            {
                return _conditions;
            }
        }

        /// <summary>
        /// Write-only; the editor is assigned straight to the inner control.
        /// </summary>
        public IPointEditor PointEditor
        {
            set
            {
                _zedGraph.PointEditor = value;
            }
        }

        public IRulerEditor RulerEditor
        {
            set
            {
                _zedGraph.RulerEditor = value;
            }
        }

        /// <summary>
        /// The number of points to allow to get added to a curve.
        /// </summary>
        public int MaxUserCurvePts
        {
            get
            {
                return _maxUserCurvePts;
            }
            // No range check is made, so zero, negative or very large values are stored as given.
            set
            {
                _maxUserCurvePts = value;
            }
        }

        /// <summary>
        /// Customisable Button1 visible on context menu
        /// </summary>
        [DefaultValue(null)]
        public string CustomMenuButton1
        {
            get
            {
                return _customMenuButton1;
            }
            set
            {
                _customMenuButton1 = value;
            }
        }

        /// <summary>
        /// Customisable Button2 visible on context menu
        /// </summary>
        [DefaultValue(null)]
        public string CustomMenuButton2
        {
            get
            {
                return _customMenuButton2;
            }
            set
            {
                _customMenuButton2 = value;
            }
        }

        [Bindable(true),
        DefaultValue(false)]
        public bool AllowDetachTimespan
        {
            get
            {
                return _zedGraph.AllowDetachTimespan;
            }
            set
            {
                _zedGraph.AllowDetachTimespan = value;
            }
        }

        /// <summary>
        /// Show if the create event right button menu in visible
        /// </summary>
        [DefaultValue(false)]
        public bool ShowCreateEvent
        {
            // Both accessors cast the inner RulerEditor to RulersEditorPopup. If an editor of
            // another type has been assigned through RulerEditor, they throw InvalidCastException;
            // if it is null, they throw NullReferenceException.
            get
            {
                return ((RulersEditorPopup)_zedGraph.RulerEditor).ShowCreateEvent;
            }
            set
            {
                ((RulersEditorPopup)_zedGraph.RulerEditor).ShowCreateEvent = value;
            }
        }

        public bool IsXYColorBlur
        {
            get
            {
                return _isXYColorBlur;
            }
            // XYColorBlured is raised on every assignment, even when the value does not change.
            set 
            { 
                _isXYColorBlur = value;
                if (XYColorBlured != null)
                    XYColorBlured(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Rejects null before anything changes. It then sets the base font and copies it to the
        /// main pane and MasterPane[1] when that chart is enabled. MasterPane[2] is updated only
        /// when both secondary flags are true. Finally it invalidates the inner control so the new
        /// font is drawn.
        /// </summary>
        public override Font Font
        {
            get { return base.Font; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                base.Font = value;
                SetFont(_zedGraph.GraphPane, value);
                if (_sec1ChartEnabled)
                {
                    SetFont(_zedGraph.MasterPane[1], value);
                    if (_sec2ChartEnabled)
                        SetFont(_zedGraph.MasterPane[2], value);
                }
                _zedGraph.Invalidate();
            }
        }

        [Bindable(false), Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MasterPane MasterPane
        {
            // DesignerSerializationVisibility.Hidden keeps the designer from writing this pane
            // object into generated code.
            get { return _zedGraph.MasterPane; }

            set { _zedGraph.MasterPane = value; }
        }

        [Bindable(false), Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GraphPane GraphPane
        {
            get { return _zedGraph.GraphPane; }
            set { _zedGraph.GraphPane = value; }
        }

        /// <summary>
        /// True when any of the three local curve collections holds at least one entry; false only
        /// when all three are empty.
        /// </summary>
        public bool HasCurves
        {
            get { return (_localCurves.Count > 0 || _localAvgCurves.Count > 0 || _localCurvesNoSerie.Count > 0); }
        }

        public string[] XSerieRef
        {
            get { return _xSerieRef; }
        }

        public string[] ZSerieRef
        {
            get { return _zSerieRef; }
        }

        /// <summary>
        /// Colour is stored in the master pane fill instead of Control.BackColor, so the base
        /// property keeps its own value. Setting it invalidates the inner control so the new
        /// background is painted.
        /// </summary>
        [DefaultValue(typeof(Color), "White")]
        public override Color BackColor
        {
            get
            {
                return _zedGraph.MasterPane.Fill.Color;
            }

            set
            {
                _zedGraph.MasterPane.Fill.Color = value;
                _zedGraph.Invalidate();
            }
        }

        public event EventHandler CustomMenuButton1_Click;

        public event EventHandler CustomMenuButton2_Click;

        public event EventHandler ZoomStackChanged;

        public event EventHandler DetachTimespan;

        /// <summary>
        /// Raised from the IsXYColorBlur setter with EventArgs.Empty.
        /// </summary>
        public event EventHandler XYColorBlured;

        #endregion //Variable and property Declarations
    }
}
