/*
 * Exposes designer properties for the secondary time-synchronized charts of the wrapped ZedGraph
 * control: index 1 of its MasterPane for "Sec1" and index 2 for "Sec2", along with zoom, click and
 * drag state. Every Sec2 setter does nothing unless _sec2ChartEnabled is set, and Sec2ChartEnabled
 * itself does nothing unless Sec1 is enabled. Designer or code must therefore enable Sec1, then
 * Sec2, before setting Sec2 axis values, or those values are silently dropped. Main-axis
 * properties read and write the pane's axes directly. Properties for the extra named axes keep
 * backing fields and find the axis by name in YAxisList or Y2AxisList. Frequency-filter setters
 * clamp their value and re-run FilterAllCurvesAt on pane 2, and two helpers style a pane's chart
 * fill and fonts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using ZedGraph;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;

namespace SelviVex.Widgets.Data
{
    #region ENUM

    #region CustomZedGraph


    #endregion

    #endregion

    #region CLASS

    #region Class CustomZedGraph

    public partial class CustomZedGraph : Control
    {

        #region Properties

        /// <summary>
        /// The value is stored only while Sec1 is enabled; otherwise the write is dropped and the
        /// getter keeps returning the old backing value. It is stored even when no extra Y2 axis
        /// name is set, so the getter reports it although no axis received it.
        /// </summary>
        [DefaultValue(0d)]
        [Category("Secondary 1 X-Sync Chart")]
        public double Y2Axis2ScaleMinSec1
        {
            get { return _Y2Axis2ScaleMinSec1; }
            set
            {
                if (_sec1ChartEnabled)
                {
                    _Y2Axis2ScaleMinSec1 = value;

                    // The extra Y2 axis on pane 1 is found by its name in Y2AxisList, so this only
                    // reaches the axis created under the current _Y2Axis2NameSec1.
                    if (!String.IsNullOrEmpty(_Y2Axis2NameSec1))
                        _zedGraph.MasterPane[1].Y2AxisList[_Y2Axis2NameSec1].Scale.Min = _Y2Axis2ScaleMinSec1;

                    _zedGraph.Invalidate();
                }
            }
        }

        /// <summary>
        /// This is the maximum counterpart of Y2Axis2ScaleMinSec1, with the same Sec1 guard and the
        /// same rule that the backing value is kept without an axis name.
        /// </summary>
        [Category("Secondary 1 X-Sync Chart")]
        [DefaultValue(1.2)]
        public double Y2Axis2ScaleMaxSec1
        {
            get { return _Y2Axis2ScaleMaxSec1; }
            set
            {
                if (_sec1ChartEnabled)
                {
                    _Y2Axis2ScaleMaxSec1 = value;

                    if (!String.IsNullOrEmpty(_Y2Axis2NameSec1))
                        _zedGraph.MasterPane[1].Y2AxisList[_Y2Axis2NameSec1].Scale.Max = _Y2Axis2ScaleMaxSec1;

                    _zedGraph.Invalidate();
                }
            }
        }
        
        /// <summary>
        /// This is read-only and reports _scrolling, which this part of the class never changes.
        /// </summary>
        public bool Scrolling
        {
            get { return _scrolling; }
        }

        /// <summary>
        /// This is true as soon as the control's GraphPane has at least one saved zoom state, so
        /// pushing a state through LastZoomState also makes it true.
        /// </summary>
        public bool Zoomed
        {
            get { return _zedGraph.GraphPane.ZoomStack.Count > 0; }
        }

        /// <summary>
        /// This is a plain flag with no side effects; setting it changes nothing on the chart
        /// immediately.
        /// </summary>
        [DefaultValue(true)]
        public bool RightAutoScroll
        {
            get { return _rightAutoScroll; }
            set { _rightAutoScroll = value; }
        }

        /// <summary>
        /// ClickAction also overwrites this flag, so a later ClickAction assignment replaces any
        /// value set here.
        /// </summary>
        [DefaultValue(false)]
        public bool ClickZoom
        {
            get { return _clickZoom; }
            set { _clickZoom = value; }
        }

        /// <summary>
        /// The getter requires both vertical and horizontal zoom, so a control with only one
        /// direction enabled reports false, while the setter switches zoom through the single
        /// IsEnableZoom switch.
        /// </summary>
        [DefaultValue(true)]
        public bool DragZoom
        {
            get { return _zedGraph.IsEnableVZoom && _zedGraph.IsEnableHZoom; }
            set { _zedGraph.IsEnableZoom = value; }
        }

        /// <summary>
        /// Sets the inner control's action, then brings the zoom flags in line. Only Zoom turns
        /// ClickZoom and DragZoom on; None, Mark and EditCurve turn both off. Any other enum value
        /// leaves both flags as they were.
        /// </summary>
        [DefaultValue(typeof(ZedGraph.ClickAction), "None")]
        public ZedGraph.ClickAction ClickAction
        {
            get { return _zedGraph.ClickAction; }
            set
            {
                _zedGraph.ClickAction = value;
                // The switch reads the action back from _zedGraph rather than from value, so the
                // flags follow whatever the inner control actually holds.
                switch (_zedGraph.ClickAction)
                {
                    case ZedGraph.ClickAction.None:
                        ClickZoom = false;
                        DragZoom = false;
                        break;
                    case ZedGraph.ClickAction.Zoom:
                        ClickZoom = true;
                        DragZoom = true;
                        break;
                    case ZedGraph.ClickAction.Mark:
                        ClickZoom = false;
                        DragZoom = false;
                        break;
                    case ZedGraph.ClickAction.EditCurve:
                        ClickZoom = false;
                        DragZoom = false;
                        break;
                }

                // Curve editing is cancelled on every assignment except EditCurve, even when no
                // edit is in progress, so CancelUserCurveEditing runs after the zoom flags have
                // already been changed.
                if (_zedGraph.ClickAction != ZedGraph.ClickAction.EditCurve)
                    CancelUserCurveEditing();
            }
        }

        /// <summary>
        /// This passes straight through to the inner control with no repaint.
        /// </summary>
        [DefaultValue(false)]
        public bool SynchronizeYAxes
        {
            get { return _zedGraph.IsSynchronizeYAxes; }
            set { _zedGraph.IsSynchronizeYAxes = value; }
        }

        /// <summary>
        /// This is read-only: it is true while the user drags a zoom or mark rectangle or a range
        /// selection.
        /// </summary>
        [DefaultValue(false)]
        public bool Dragging
        {
            get { return _zedGraph.IsZoomingOrMarking || _zedGraph.IsRangeSelection; }
        }

        /// <summary>
        /// This is a plain flag with no side effects here.
        /// </summary>
        [DefaultValue(true)]
        public bool AllowUpdateInstancesView
        {
            get { return _allowUpdateInstancesView; }
            set { _allowUpdateInstancesView = value; }
        }

        /// <summary>
        /// Hidden from the designer and from serialization, so it is never written into form code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CustomZoomState LastZoomState
        {
            // Each read wraps a fresh snapshot of the current zoom in a new CustomZoomState, so
            // two reads give two separate objects.
            get { return new CustomZoomState(_zedGraph.GetZoomState()); }
            // Assigning pushes onto the zoom stack instead of replacing the top, so each set adds
            // one level that Zoomed will then report; a null value fails on value.Value.
            set { _zedGraph.PushZoomState(value.Value); }
        }

        /// <summary>
        /// Requires Sec1 to be enabled; without it the assignment is ignored and the flag stays
        /// false. MasterPane.Add appends, so the new pane lands at index 2 only when exactly two
        /// panes already exist, and every other Sec2 property addresses MasterPane[2].
        /// </summary>
        [DefaultValue(false)]
        [Category("Secondary 2 X-Sync Chart")]
        public bool Sec2ChartEnabled
        {
            get { return _sec2ChartEnabled; }
            set
            {
                if (_sec1ChartEnabled && value != _sec2ChartEnabled)
                { 
                    _sec2ChartEnabled = value;
                    // A new pane is created on every change but is only used when enabling. Disabling
                    // removes whatever pane is at index 2.
                    var Sec2Pane = new ZedGraph.GraphPane();
                    // Setting the current state again does nothing, so no extra pane is appended
                    // and no pane is removed twice.
                    if (value)
                    {
                        // The new pane gets this control's settings before it joins the master
                        // pane.
                        ApplySettings(Sec2Pane);
                        _zedGraph.MasterPane.Add(Sec2Pane);
                    }
                    else
                        _zedGraph.MasterPane.PaneList.RemoveAt(2);

                    // The Graphics from CreateGraphics is used only to measure the layout and is
                    // disposed by the using block.
                    using (Graphics g = _zedGraph.CreateGraphics())
                    {
                        // SingleColumn stacks the panes in one column, so all charts share the
                        // horizontal time axis width. The layout must be recomputed after any pane
                        // is added or removed.
                        _zedGraph.MasterPane.SetLayout(g, PaneLayout.SingleColumn);
                    }

                    // AxisChange recalculates the axis ranges for the changed set of panes before
                    // Invalidate asks for a repaint.
                    _zedGraph.AxisChange();
                    _zedGraph.Invalidate();
                }
            }
        }
        
        /// <summary>
        /// Translates between the pane's Y axis type and the property's AxisType. Only Linear,
        /// Ordinal, LinearAsOrdinal and DateAsOrdinal are mapped, so any other axis type on the
        /// pane reads back as Linear. While Sec2 is disabled the getter also returns Linear, which
        /// matches the DefaultValue.
        /// </summary>
        [DefaultValue(AxisType.Linear)]
        [Category("Secondary 2 X-Sync Chart")]
        public AxisType YAxesTypeSec2
        {
            get 
            { 
                if(_sec2ChartEnabled)
                {
                    switch (_zedGraph.MasterPane[2].YAxis.Type)
                    {
                        case ZedGraph.AxisType.LinearAsOrdinal:
                            return AxisType.LinearAsOrdinal;
                        case ZedGraph.AxisType.DateAsOrdinal:
                            return AxisType.DateAsOrdinal;
                        case ZedGraph.AxisType.Ordinal:
                            return AxisType.Ordinal;
                        case ZedGraph.AxisType.Linear:
                        default:
                            return AxisType.Linear;
                    }
                }
                else
                    return AxisType.Linear;
            }
            set 
            {
                if(_sec2ChartEnabled)
                {
                    // A value outside the four mapped cases leaves the pane's axis type unchanged,
                    // but the chart is still repainted.
                    switch (value)
                    {
                        case AxisType.Linear:
                            _zedGraph.MasterPane[2].YAxis.Type = ZedGraph.AxisType.Linear;
                            break;
                        case AxisType.Ordinal:
                            _zedGraph.MasterPane[2].YAxis.Type = ZedGraph.AxisType.Ordinal;
                            break;
                        case AxisType.LinearAsOrdinal:
                            _zedGraph.MasterPane[2].YAxis.Type = ZedGraph.AxisType.LinearAsOrdinal;
                            break;
                        case AxisType.DateAsOrdinal:
                            _zedGraph.MasterPane[2].YAxis.Type = ZedGraph.AxisType.DateAsOrdinal;
                            break;
                    }
                    _zedGraph.Invalidate();
                }
            }
        }
        
        /// <summary>
        /// The setter writes one format to both the Y and Y2 main axes of pane 2, but the getter
        /// reads only Y. When disabled, the getter returns "0.###" to match the DefaultValue.
        /// </summary>
        [Category("Secondary 2 X-Sync Chart")]
        [DefaultValue("0.###")]
        public string YTickValuesFormatSec2
        {
            get
            {
                if(_sec2ChartEnabled)
                    return _zedGraph.MasterPane[2].YAxis.Scale.Format;
                return "0.###";
            }
            set
            {
                if(_sec2ChartEnabled)
                {
                    _zedGraph.MasterPane[2].YAxis.Scale.Format = value;
                    _zedGraph.MasterPane[2].Y2Axis.Scale.Format = value;

                    _zedGraph.Invalidate();
                }
            }
        }
        
        /// <summary>
        /// The title text doubles as the axis name that YAxisFreqFilterSec2 passes to
        /// FilterAllCurvesAt.
        /// </summary>
        [Category("Secondary 2 X-Sync Chart")]
        [DefaultValue("")]
        public string YAxisNameSec2
        {
            get
            {
                if(_sec2ChartEnabled)
                    return _zedGraph.MasterPane[2].YAxis.Title.Text;
                return String.Empty;
            }
            set
            {
                if(_sec2ChartEnabled)
                {
                    _zedGraph.MasterPane[2].YAxis.Title.Text = value;
                    _zedGraph.Invalidate();
                }
            }
        }
        
        /// <summary>
        /// Accepts values in (0, 1000]; anything else is stored as 0. For example, 50 stays 50, and
        /// 1500 or -3 becomes 0. Curves are re-filtered only when the incoming value differs from
        /// the stored one and curves exist. When there are no curves, the value is still stored for
        /// later use.
        /// </summary>
        [DefaultValue(0d)]
        [Category("Secondary 2 X-Sync Chart")]
        public double YAxisFreqFilterSec2
        {
            get { return _yAxisFreqFilterSec2; }
            set
            {
                if(_sec2ChartEnabled && value != _yAxisFreqFilterSec2)
                {
                    // When the field is already 0, setting 1500 still passes the inequality check,
                    // stores 0 again and re-filters.
                    if (value <= 0 || value > 1000)
                        _yAxisFreqFilterSec2 = 0;
                    else
                        _yAxisFreqFilterSec2 = value;

                    if (HasCurves)
                        FilterAllCurvesAt(_zedGraph.MasterPane[2], _yAxisFreqFilterSec2, YAxisNameSec2);
                }
            }
        }
        
        /// <summary>
        /// The getter reports only MaxAuto and returns true while Sec2 is disabled. The setter
        /// switches MinAuto and MaxAuto together.
        /// </summary>
        [Category("Secondary 2 X-Sync Chart")]
        [DefaultValue(true)]
        public bool YAxisScaleAutoSec2
        {
            get
            {
                if (!_sec2ChartEnabled || _zedGraph.MasterPane[2].YAxis.Scale.MaxAuto)
                    return true;
                return false;
            }
            set
            {
                            if (_sec2ChartEnabled)
            {
                _zedGraph.MasterPane[2].YAxis.Scale.MinAuto = _zedGraph.MasterPane[2].YAxis.Scale.MaxAuto = value;

                // When the main Y2 axis has no title but is visible, it follows the Y axis, so the
                // same auto setting is copied to it.
                if (String.IsNullOrEmpty(Y2AxisNameSec2) && Y2AxisVisible)
                    Y2AxisScaleAutoSec2 = value;
            }
            }
        }
        
        /// <summary>
        /// Reads 0 while Sec2 is disabled. A new minimum is copied to the main Y2 axis under the
        /// same untitled-but-visible rule as YAxisScaleAutoSec2, and no repaint is requested here.
        /// </summary>
        [DefaultValue(0d)]
        [Category("Secondary 2 X-Sync Chart")]
        public double YAxisScaleMinSec2
        {
            get
            {
                if(_sec2ChartEnabled)
                    return _zedGraph.MasterPane[2].YAxis.Scale.Min;
                return 0;
            }
            set
            {
                if(_sec2ChartEnabled)
                {
                    _zedGraph.MasterPane[2].YAxis.Scale.Min = value;
                    if (String.IsNullOrEmpty(Y2AxisNameSec2) && Y2AxisVisible)
                        Y2AxisScaleMinSec2 = value;
                }
            }
        }
        
        /// <summary>
        /// Reads 1.2 while Sec2 is disabled, matching the DefaultValue. It mirrors to the Y2 axis
        /// the same way as the minimum.
        /// </summary>
        [DefaultValue(1.2)]
        [Category("Secondary 2 X-Sync Chart")]
        public double YAxisScaleMaxSec2
        {
            get
            {
                if(_sec2ChartEnabled)
                    return _zedGraph.MasterPane[2].YAxis.Scale.Max;
                return 1.2;
            }
            set
            {
                if(_sec2ChartEnabled)
                {
                    _zedGraph.MasterPane[2].YAxis.Scale.Max = value;
                    if (String.IsNullOrEmpty(Y2AxisNameSec2) && Y2AxisVisible)
                        Y2AxisScaleMaxSec2 = value;
                }
            }
        }
        
        /// <summary>
        /// Renaming removes the old extra Y axis and adds a new one under the new name; an empty
        /// value only removes it. The getter returns an empty string while Sec2 is disabled, even
        /// when a name is stored.
        /// </summary>
        [Category("Secondary 2 X-Sync Chart")]
        [DefaultValue("")]
        public string YAxis2NameSec2
        {
            get
            {
                if (_sec2ChartEnabled)
                    return _YAxis2NameSec2;
                return String.Empty;
            }
            set
            {
                if(_sec2ChartEnabled)
                {
                    var rulers = new List<Ruler>();
                    // Rulers are copied with the Ruler copy constructor before the old axis is
                    // removed, so they can be re-added to the replacement axis.
                    if(!String.IsNullOrEmpty(_YAxis2NameSec2))
                    {
                        foreach (Ruler r in _zedGraph.MasterPane[2].YAxisList[_YAxis2NameSec2].Scale.Rulers)
                            rulers.Add(new Ruler(r));
                        _zedGraph.MasterPane[2].YAxisList.Remove(_zedGraph.MasterPane[2].YAxisList[_YAxis2NameSec2]);
                    }
                    if(!String.IsNullOrEmpty(value))
                    {
                        _zedGraph.MasterPane[2].AddYAxis(value);
                        // Histogram visibility of the new axis is taken from the pane's main Y
                        // axis. The stored YAxis2 scale auto, min and max values are not reapplied
                        // to it here.
                        _zedGraph.MasterPane[2].YAxisList[value].ScaleHistogram.IsVisible = _zedGraph.MasterPane[2].YAxis.ScaleHistogram.IsVisible;
                        foreach (var rlr in rulers)
                            _zedGraph.MasterPane[2].YAxisList[value].Scale.Rulers.Add(rlr);

                        // Assigning Font its own value runs the Font setter again after the new
                        // axis exists.
                        Font = base.Font;
                    }

                    // The backing name is updated only after the old axis has been removed by its
                    // previous name; swapping these steps would make the removal look up the new
                    // name.
                    _YAxis2NameSec2 = value;
                    _zedGraph.Invalidate();
                }
            }
        }
        
        /// <summary>
        /// Uses the same (0, 1000] clamp and change check as YAxisFreqFilterSec2, and filters the
        /// curves under YAxis2NameSec2. The getter returns the field even while Sec2 is disabled.
        /// </summary>
        [DefaultValue(0d)]
        [Category("Secondary 2 X-Sync Chart")]
        public double YAxis2FreqFilterSec2
        {
            get
            {
                return _yAxis2FreqFilterSec2;
            }
            set
            {
                if(_sec2ChartEnabled && value != _yAxis2FreqFilterSec2)
                {
                    if(value <= 0 || value > 1000)
                        _yAxis2FreqFilterSec2 = 0;
                    else
                        _yAxis2FreqFilterSec2 = value;
                    
                    if (HasCurves)
                        FilterAllCurvesAt(_zedGraph.MasterPane[2], _yAxis2FreqFilterSec2, YAxis2NameSec2);
                }
            }
        }
        
        /// <summary>
        /// The backing value is stored whenever Sec2 is enabled, even when no extra axis name
        /// exists yet.
        /// </summary>
        [DefaultValue(true)]
        [Category("Secondary 2 X-Sync Chart")]
        public bool YAxis2ScaleAutoSec2
        {
            get { return _YAxis2ScaleAutoSec2; }
            set
            {
                    if (_sec2ChartEnabled)
                    {
                        _YAxis2ScaleAutoSec2 = value;
                        if (!String.IsNullOrEmpty(_YAxis2NameSec2))
                            _zedGraph.MasterPane[2].YAxisList[_YAxis2NameSec2].Scale.MinAuto =
                                _zedGraph.MasterPane[2].YAxisList[_YAxis2NameSec2].Scale.MaxAuto = value;
                    }
            }
        }
        
        /// <summary>
        /// Sets the minimum of the named extra Y axis when one exists; otherwise only the backing
        /// value changes.
        /// </summary>
        [DefaultValue(0d)]
        [Category("Secondary 2 X-Sync Chart")]
        public double YAxis2ScaleMinSec2
        {
            get { return _YAxis2ScaleMinSec2; }
            set
            {
                    if (_sec2ChartEnabled)
                    {
                        _YAxis2ScaleMinSec2 = value;

                        if (!String.IsNullOrEmpty(_YAxis2NameSec2))
                            _zedGraph.MasterPane[2].YAxisList[_YAxis2NameSec2].Scale.Min = _YAxis2ScaleMinSec2;
                    }
            }
        }
        
        /// <summary>
        /// This is the maximum counterpart of YAxis2ScaleMinSec2, with the same rules.
        /// </summary>
        [DefaultValue(1.2)]
        [Category("Secondary 2 X-Sync Chart")]
        public double YAxis2ScaleMaxSec2
        {
            get { return _YAxis2ScaleMaxSec2; }
            set
            {
                    if (_sec2ChartEnabled)
                    {
                        _YAxis2ScaleMaxSec2 = value;

                        if (!String.IsNullOrEmpty(_YAxis2NameSec2))
                            _zedGraph.MasterPane[2].YAxisList[_YAxis2NameSec2].Scale.Max = _YAxis2ScaleMaxSec2;   
                    }
            }
        }
        
        /// <summary>
        /// A non-empty title forces Y2AxisVisible to true, while an empty title leaves visibility
        /// as it is. An empty title is also what makes the Y scale setters copy their values onto
        /// Y2.
        /// </summary>
        [DefaultValue("")]
        [Category("Secondary 2 X-Sync Chart")]
        public string Y2AxisNameSec2
        {
            get
            {
                if(_sec2ChartEnabled)
                    return _zedGraph.MasterPane[2].Y2Axis.Title.Text;
                return String.Empty;
            }
            set
            {
                if(_sec2ChartEnabled)
                {
                    if(!String.IsNullOrEmpty(value))
                        Y2AxisVisible = true;
                    _zedGraph.MasterPane[2].Y2Axis.Title.Text = value;
                    _zedGraph.Invalidate();
                }
            }
        }
        
        /// <summary>
        /// Uses the same (0, 1000] clamp and change check as the other filters, and filters the
        /// curves under Y2AxisNameSec2.
        /// </summary>
        [DefaultValue(0d)]
        [Category("Secondary 2 X-Sync Chart")]
        public double Y2AxisFreqFilterSec2
        {
            get { return _y2AxisFreqFilterSec2; }
            set
            {
                if(_sec2ChartEnabled && value != _y2AxisFreqFilterSec2)
                {
                    if(value <= 0 || value > 1000)
                        _y2AxisFreqFilterSec2 = 0;
                    else
                        _y2AxisFreqFilterSec2 = value;

                    if (HasCurves)
                        FilterAllCurvesAt(_zedGraph.MasterPane[2], _y2AxisFreqFilterSec2, Y2AxisNameSec2);
                }
            }
        }
        
        /// <summary>
        /// As with the Y axis, the getter reports only MaxAuto and returns true while Sec2 is
        /// disabled.
        /// </summary>
        [Category("Secondary 2 X-Sync Chart")]
        [DefaultValue(true)]
        public bool Y2AxisScaleAutoSec2
        {
            get
            {
                if(!_sec2ChartEnabled || _zedGraph.MasterPane[2].Y2Axis.Scale.MaxAuto)
                    return true;
                return false;
            }
            set
            {
                if(_sec2ChartEnabled)
                    _zedGraph.MasterPane[2].Y2Axis.Scale.MinAuto = _zedGraph.MasterPane[2].Y2Axis.Scale.MaxAuto = value;
            }
        }
        
        /// <summary>
        /// Reads 0 while Sec2 is disabled. The Y scale setters also write here when Y2 is untitled
        /// and visible, so a value set here can be overwritten by them.
        /// </summary>
        [Category("Secondary 2 X-Sync Chart")]
        [DefaultValue(0d)]
        public double Y2AxisScaleMinSec2
        {
            get
            {
                if(_sec2ChartEnabled)
                    return _zedGraph.MasterPane[2].Y2Axis.Scale.Min;
                return 0;
            }
            set
            {
                if(_sec2ChartEnabled)
                    _zedGraph.MasterPane[2].Y2Axis.Scale.Min = value;
            }
        }
        
        /// <summary>
        /// Reads 1.2 while Sec2 is disabled, and is overwritten by YAxisScaleMaxSec2 under the same
        /// untitled-but-visible rule.
        /// </summary>
        [DefaultValue(1.2)]
        [Category("Secondary 2 X-Sync Chart")]
        public double Y2AxisScaleMaxSec2
        {
            get
            {
                if(_sec2ChartEnabled)
                    return _zedGraph.MasterPane[2].Y2Axis.Scale.Max;
                return 1.2;
            }
            set
            {
                if(_sec2ChartEnabled)
                    _zedGraph.MasterPane[2].Y2Axis.Scale.Max = value;
            }
        }
        
        /// <summary>
        /// Follows the YAxis2NameSec2 steps on Y2AxisList: copy the rulers, remove the old axis,
        /// add one under the new name, restore the rulers, then refresh the font.
        /// </summary>
        [Category("Secondary 2 X-Sync Chart")]
        [DefaultValue("")]
        public string Y2Axis2NameSec2
        {
            get
            {
                if(_sec2ChartEnabled)
                    return _Y2Axis2NameSec2;
                return String.Empty;
            }
            set
            {
                if(_sec2ChartEnabled)
                {
                    var rulers = new List<Ruler>();
                    if(!String.IsNullOrEmpty(_Y2Axis2NameSec2))
                    {
                        foreach(Ruler r in _zedGraph.MasterPane[2].Y2AxisList[_Y2Axis2NameSec2].Scale.Rulers)
                            rulers.Add(new Ruler(r));
                        _zedGraph.MasterPane[2].Y2AxisList.Remove(_zedGraph.MasterPane[2].Y2AxisList[_Y2Axis2NameSec2]);
                    }
                    if(!String.IsNullOrEmpty(value))
                    {
                        // The index returned by AddY2Axis is used to make the new axis visible.
                        int idx = _zedGraph.MasterPane[2].AddY2Axis(value);
                        // Histogram visibility comes from the pane's main Y axis, not from its Y2
                        // axis.
                        _zedGraph.MasterPane[2].Y2AxisList[value].ScaleHistogram.IsVisible = _zedGraph.MasterPane[2].YAxis.ScaleHistogram.IsVisible;
                        foreach (var rlr in rulers)
                            _zedGraph.MasterPane[2].Y2AxisList[value].Scale.Rulers.Add(rlr);
                        _zedGraph.MasterPane[2].Y2AxisList[idx].IsVisible = true;

                        Font = base.Font;
                    }

            _Y2Axis2NameSec2 = value;
            _zedGraph.Invalidate();
                }
        }
        }
        
        /// <summary>
        /// Uses the same (0, 1000] clamp and change check, and filters the curves under
        /// Y2Axis2NameSec2.
        /// </summary>
        [DefaultValue(0d)]
        [Category("Secondary 2 X-Sync Chart")]
        public double Y2Axis2FreqFilterSec2
        {
            get { return _y2Axis2FreqFilterSec2; }
            set
            {
                if(_sec2ChartEnabled && value != _y2Axis2FreqFilterSec2)
                {
                    if(value <= 0 || value > 1000)
                        _y2Axis2FreqFilterSec2 = 0;
                    else
                        _y2Axis2FreqFilterSec2 = value;

                    if (HasCurves)
                        FilterAllCurvesAt(_zedGraph.MasterPane[2], _y2Axis2FreqFilterSec2, Y2Axis2NameSec2);
                }
            }
        }
        
        /// <summary>
        /// The backing value is stored whenever Sec2 is enabled and is applied to the extra Y2 axis
        /// only when a name is set; the chart is repainted either way.
        /// </summary>
        [DefaultValue(true)]
        [Category("Secondary 2 X-Sync Chart")]
        public bool Y2Axis2ScaleAutoSec2
        {
            get { return _Y2Axis2ScaleAutoSec2; }
            set
            {
                    if (_sec2ChartEnabled)
                    {
                        _Y2Axis2ScaleAutoSec2 = value;
                        if (!String.IsNullOrEmpty(_Y2Axis2NameSec2))
                            _zedGraph.MasterPane[2].Y2AxisList[_Y2Axis2NameSec2].Scale.MinAuto =
                                _zedGraph.MasterPane[2].Y2AxisList[_Y2Axis2NameSec2].Scale.MaxAuto = value;
                        _zedGraph.Invalidate();
                    }
            }
        }
        
        /// <summary>
        /// Sets the minimum of the named extra Y2 axis when one exists, stores the backing value
        /// either way, and repaints.
        /// </summary>
        [Category("Secondary 2 X-Sync Chart")]
        [DefaultValue(0d)]
        public double Y2Axis2ScaleMinSec2
        {
            get { return _Y2Axis2ScaleMinSec2; }
            set
            {
                    if (_sec2ChartEnabled)
                    {
                        _Y2Axis2ScaleMinSec2 = value;
                        if (!String.IsNullOrEmpty(_Y2Axis2NameSec2))
                            _zedGraph.MasterPane[2].Y2AxisList[_Y2Axis2NameSec2].Scale.Min = _Y2Axis2ScaleMinSec2;
                        _zedGraph.Invalidate();
                    }
            }
        }
        
        /// <summary>
        /// This is the maximum counterpart of Y2Axis2ScaleMinSec2, with the same rules.
        /// </summary>
        [DefaultValue(1.2)]
        [Category("Secondary 2 X-Sync Chart")]
        public double Y2Axis2ScaleMaxSec2
        {
            get { return _Y2Axis2ScaleMaxSec2; }
            set
            {
                if (_sec2ChartEnabled)
                    {
                        _Y2Axis2ScaleMaxSec2 = value;
                        if (!String.IsNullOrEmpty(_Y2Axis2NameSec2))
                            _zedGraph.MasterPane[2].Y2AxisList[_Y2Axis2NameSec2].Scale.Max = _Y2Axis2ScaleMaxSec2;
                        _zedGraph.Invalidate();
                    }
            }
        }

        #endregion Properties

        /// <summary>
        /// Fills the chart area with a two-color gradient at 90 degrees. _useVisualStyle chooses
        /// whether both colors come from the _s pair or the plain pair.
        /// </summary>
        private void SetChartBackColor(GraphPane pane)
        {
            pane.Chart.Fill = new Fill((_useVisualStyle ? _sChartBackColor1 : _chartBackColor1), (_useVisualStyle ? _sChartBackColor2 : _chartBackColor2), 90);
        }

        /// <summary>
        /// Copies the font's family and size to the pane title, the X, Y, Y2 and color-axis titles
        /// and scales, and every axis in YAxisList and Y2AxisList. Style flags are found by
        /// matching Style against the exact combinations of Bold, Italic and Underline. For
        /// example, Bold|Italic sets IsBold and IsItalic but not IsUnderline. Scale fonts receive
        /// only family and size.
        /// </summary>
        private static void SetFont(GraphPane pane, Font value)
        {
            pane.XAxis.Scale.FontSpec.Family = pane.XAxis.Title.FontSpec.Family =
            pane.YAxis.Scale.FontSpec.Family = pane.Y2Axis.Scale.FontSpec.Family =
            pane.YAxis.Title.FontSpec.Family = pane.Y2Axis.Title.FontSpec.Family =
            pane.ZColorAxis.Title.FontSpec.Family = pane.Title.FontSpec.Family = value.FontFamily.Name;

            // Axes reached through the lists get only the bold flag on their titles, while italic
            // and underline are applied further down to the main Y, Y2, color-axis and pane
            // titles.
            foreach (YAxis axis in pane.YAxisList)
            {
                axis.Scale.FontSpec.Family = axis.Title.FontSpec.Family = value.FontFamily.Name;
                axis.Scale.FontSpec.Size = axis.Title.FontSpec.Size = value.Size;
                axis.Title.FontSpec.IsBold = value.Style == FontStyle.Bold ||
                                             value.Style == (FontStyle.Bold | FontStyle.Italic) ||
                                             value.Style == (FontStyle.Bold | FontStyle.Underline) ||
                                             value.Style == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            }

            foreach (Y2Axis axis in pane.Y2AxisList)
            {
                axis.Scale.FontSpec.Family = axis.Title.FontSpec.Family = value.FontFamily.Name;
                axis.Scale.FontSpec.Size = axis.Title.FontSpec.Size = value.Size;
                axis.Title.FontSpec.IsBold = value.Style == FontStyle.Bold ||
                                             value.Style == (FontStyle.Bold | FontStyle.Italic) ||
                                             value.Style == (FontStyle.Bold | FontStyle.Underline) ||
                                             value.Style == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            }

            pane.ZColorAxis.Scale.FontSpec.Family = pane.ZColorAxis.Title.FontSpec.Family = value.FontFamily.Name;
            pane.ZColorAxis.Scale.FontSpec.Size = pane.ZColorAxis.Title.FontSpec.Size = value.Size;
            pane.ZColorAxis.Title.FontSpec.IsBold = value.Style == FontStyle.Bold ||
                                                 value.Style == (FontStyle.Bold | FontStyle.Italic) ||
                                                 value.Style == (FontStyle.Bold | FontStyle.Underline) ||
                                                 value.Style == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);

            pane.XAxis.Scale.FontSpec.Size = pane.XAxis.Title.FontSpec.Size =
            pane.YAxis.Scale.FontSpec.Size = pane.Y2Axis.Scale.FontSpec.Size =
            pane.YAxis.Title.FontSpec.Size = pane.Y2Axis.Title.FontSpec.Size =
            pane.ZColorAxis.Title.FontSpec.Size = pane.Title.FontSpec.Size = value.Size;

            // The X axis title receives bold here but is not among the titles that get italic or
            // underline below.
            pane.XAxis.Title.FontSpec.IsBold = pane.YAxis.Title.FontSpec.IsBold = pane.Y2Axis.Title.FontSpec.IsBold =
            pane.ZColorAxis.Title.FontSpec.IsBold = pane.Title.FontSpec.IsBold = value.Style == FontStyle.Bold ||
                                                                   value.Style == (FontStyle.Bold | FontStyle.Italic) ||
                                                                   value.Style == (FontStyle.Bold | FontStyle.Underline) ||
                                                                   value.Style == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);

            pane.YAxis.Title.FontSpec.IsItalic = pane.Y2Axis.Title.FontSpec.IsItalic =
            pane.ZColorAxis.Title.FontSpec.IsItalic = pane.Title.FontSpec.IsItalic = value.Style == FontStyle.Italic ||
                                                            value.Style == (FontStyle.Bold | FontStyle.Italic) ||
                                                            value.Style == (FontStyle.Italic | FontStyle.Underline) ||
                                                            value.Style == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);

            pane.YAxis.Title.FontSpec.IsUnderline = pane.Y2Axis.Title.FontSpec.IsUnderline =
            pane.ZColorAxis.Title.FontSpec.IsUnderline = pane.Title.FontSpec.IsUnderline = value.Style == FontStyle.Underline ||
                                                                                           value.Style == (FontStyle.Bold | FontStyle.Underline) ||
                                                                                           value.Style == (FontStyle.Italic | FontStyle.Underline) ||
                                                                                           value.Style == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);

        }
    }


    #endregion

    #endregion
}
