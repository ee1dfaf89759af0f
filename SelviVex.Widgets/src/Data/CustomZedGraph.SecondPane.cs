/*
 * Exposes designer-visible properties that configure the chart's extra value axes and its extra
 * panes: the second right-hand axis and the colour axis of the primary pane, the pane layout, and
 * the first synchronised secondary pane. Each property reads or writes the wrapped chart's panes
 * directly. For values that need an axis which may not exist yet, the property keeps a backing
 * field instead. The primary pane is the chart's GraphPane. The secondary panes are reached as
 * MasterPane[1] and MasterPane[2], so almost every Sec1 member checks _sec1ChartEnabled first.
 * Frequency-filter setters clamp their cutoff and then call FilterAllCurvesAt for the matching
 * pane and axis name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace SelviVex.Widgets.Data
{
    public partial class CustomZedGraph : Control
    {
       /// <summary>
       /// Cutoff for the right-hand axis curves of the primary pane. Values at or below 0, or above
       /// 1000, are stored as 0. For example, 1500 is stored as 0 and 50 is stored as 50. The
       /// change check compares the raw value with the stored one, so setting 1500 twice runs the
       /// filter twice. Curves are refiltered only when HasCurves is true, and the filter is
       /// matched to curves through Y2AxisName.
       /// </summary>
       [Category("Primary Chart")]
        [DefaultValue(0.0d)]
        public double Y2AxisFreqFilter
        {
            get { return _y2AxisFreqFilter; }
            set
            {
                if (value != _y2AxisFreqFilter)
                {
                    if (value <= 0 || value > 1000) { _y2AxisFreqFilter = 0; }
                    else { _y2AxisFreqFilter = value; }

                    if (HasCurves)
                    {
                        FilterAllCurvesAt(_zedGraph.GraphPane, _y2AxisFreqFilter, Y2AxisName);
                    }
                }
            }
        }
 
        /// <summary>
        /// The getter reports only MaxAuto, while the setter switches MinAuto and MaxAuto together.
        /// The two therefore agree as long as they are set only through this property.
        /// </summary>
        [DefaultValue(true)]
        [Category("Primary Chart")]
        public bool Y2AxisScaleAuto
        {
            get
            {
                return _zedGraph.GraphPane.Y2Axis.Scale.MaxAuto;
            }

            set
            {
                _zedGraph.GraphPane.Y2Axis.Scale.MinAuto =
                        _zedGraph.GraphPane.Y2Axis.Scale.MaxAuto = value;
            }
        }

        /// <summary>
        /// Writes straight to the primary pane's right-hand scale and stores nothing locally.
        /// Reading it returns whatever the chart currently holds, which may be a value the chart
        /// computed itself.
        /// </summary>
        [DefaultValue(0.0d)]
        [Category("Primary Chart")]
        public double Y2AxisScaleMin
        {
            get
            {
                return _zedGraph.GraphPane.Y2Axis.Scale.Min;
            }
            set
            {
                _zedGraph.GraphPane.Y2Axis.Scale.Min = value;
            }
        }

        [Category("Primary Chart")]
        [DefaultValue(1.2d)]
        public double Y2AxisScaleMax
        {
            get
            {
                return _zedGraph.GraphPane.Y2Axis.Scale.Max;
            }
            set
            {
                _zedGraph.GraphPane.Y2Axis.Scale.Max = value;
            }
        }

        /// <summary>
        /// Renaming the extra right-hand axis removes the old axis and adds a new one, because the
        /// axis list is looked up by name. Rulers are cloned with the Ruler copy constructor before
        /// the old axis is removed, then attached to the new one, so they survive the rename. An
        /// empty or null value only removes the axis.
        /// </summary>
        [Category("Primary Chart")]
        [DefaultValue("")]
        public string Y2Axis2Name
        {
            get { return _Y2Axis2Name; }
            set
            {
                List<Ruler> oldRuler = new List<Ruler>();

                if (!string.IsNullOrEmpty(_Y2Axis2Name))
                {
                    foreach (Ruler r in _zedGraph.GraphPane.Y2AxisList[_Y2Axis2Name].Scale.Rulers)
                    { oldRuler.Add(new Ruler(r)); }

                    _zedGraph.GraphPane.Y2AxisList.Remove(_zedGraph.GraphPane.Y2AxisList[_Y2Axis2Name]);
                }

                if (!string.IsNullOrEmpty(value))
                {
                    // AddY2Axis returns the index of the new axis, which is used further down to
                    // make it visible. The new axis takes the histogram visibility of the primary
                    // left axis.
                    int i = _zedGraph.GraphPane.AddY2Axis(value);
                    _zedGraph.GraphPane.Y2AxisList[value].ScaleHistogram.IsVisible = _zedGraph.GraphPane.YAxis.ScaleHistogram.IsVisible;

                    foreach (Ruler r in oldRuler)
                    { _zedGraph.GraphPane.Y2AxisList[value].Scale.Rulers.Add(r); }

                    _zedGraph.GraphPane.Y2AxisList[i].IsVisible = true;
                    // Assigning Font back to itself runs the Font setter again once the new axis
                    // is in the list.
                    Font = base.Font;
                }

                // The name is stored after the list has been rebuilt. The removal above still
                // needs the old name to find the old axis.
                _Y2Axis2Name = value;
                _zedGraph.Invalidate();
            }
        }

        /// <summary>
        /// The flag is stored even when no axis with the current name exists, and then nothing
        /// visible changes.
        /// </summary>
        [Category("Primary Chart")]
        [DefaultValue(true)]
        public bool Y2Axis2Visible
        {
            get
            {
                return _Y2Axis2Visible;
            }
            set
            {
                _Y2Axis2Visible = value;
                // The position of the named axis in the primary pane's right-hand axis list is
                // reused for the secondary panes. This assumes they hold their extra axes at the
                // same positions.
                int i = _zedGraph.GraphPane.Y2AxisList.IndexOf(_Y2Axis2Name);

                if (i >= 0)
                { _zedGraph.GraphPane.Y2AxisList[i].IsVisible = value; }

                // Bounds checks keep a secondary pane with fewer right-hand axes from being
                // indexed out of range. Example: if the primary list holds the default axis and
                // one named axis, i is 1. A pane 1 that has only its default axis has a count of
                // 1, so it is skipped.
                if (_sec1ChartEnabled && i >= 0 && i < _zedGraph.MasterPane[1].Y2AxisList.Count)
                { _zedGraph.MasterPane[1].Y2AxisList[i].IsVisible = value; }

                if (_sec2ChartEnabled && i >= 0 && i < _zedGraph.MasterPane[2].Y2AxisList.Count)
                { _zedGraph.MasterPane[2].Y2AxisList[i].IsVisible = value; }

                _zedGraph.Invalidate();
            }
        }

        /// <summary>
        /// Same clamping rule as Y2AxisFreqFilter: the cutoff must be in (0, 1000] or it becomes 0.
        /// The curves on the primary pane are matched through the second right-hand axis name.
        /// </summary>
        [Category("Primary Chart")]
        [DefaultValue(0.0d)]
        public double Y2Axis2FreqFilter
        {
            get { return _y2Axis2FreqFilter; }
            set
            {
                if (value != _y2Axis2FreqFilter)
                {
                    if (value <= 0 || value > 1000) { _y2Axis2FreqFilter = 0; }
                    else { _y2Axis2FreqFilter = value; }

                    if (HasCurves)
                    {
                        FilterAllCurvesAt(_zedGraph.GraphPane, _y2Axis2FreqFilter, Y2Axis2Name);
                    }
                }
            }
        }

        /// <summary>
        /// While no second right-hand axis exists, the value lives in _Y2Axis2ScaleAuto and the
        /// getter returns that field. Once the axis exists, the getter reads MaxAuto from the axis
        /// itself.
        /// </summary>
        [Category("Primary Chart")]
        [DefaultValue(true)]
        public bool Y2Axis2ScaleAuto
        {
            get
            {
                // Lookup by _Y2Axis2Name only runs when the name is non-empty, because the axis
                // list is indexed by that name.
                if (!string.IsNullOrEmpty(_Y2Axis2Name))
                {
                    return _zedGraph.GraphPane.Y2AxisList[_Y2Axis2Name].Scale.MaxAuto;
                }
                return _Y2Axis2ScaleAuto;
            }

            set
            {
                _Y2Axis2ScaleAuto = value;
                if (!string.IsNullOrEmpty(_Y2Axis2Name))
                {
                    _zedGraph.GraphPane.Y2AxisList[_Y2Axis2Name].Scale.MinAuto =
                            _zedGraph.GraphPane.Y2AxisList[_Y2Axis2Name].Scale.MaxAuto = value;
                }
                _zedGraph.Invalidate();
            }
        }

        /// <summary>
        /// Same pattern as Y2Axis2ScaleAuto: the backing field always takes the new value. The axis
        /// scale is updated only when a named axis is configured.
        /// </summary>
        [Category("Primary Chart")]
        [DefaultValue(0.0d)]
        public double Y2Axis2ScaleMin
        {
            get
            {
                if (!string.IsNullOrEmpty(_Y2Axis2Name))
                {
                    return _zedGraph.GraphPane.Y2AxisList[_Y2Axis2Name].Scale.Min;
                }
                return _Y2Axis2ScaleMin;
            }
            set
            {
                _Y2Axis2ScaleMin = value;
                if (!string.IsNullOrEmpty(_Y2Axis2Name))
                {
                    _zedGraph.GraphPane.Y2AxisList[_Y2Axis2Name].Scale.Min = _Y2Axis2ScaleMin;
                }
                _zedGraph.Invalidate();
            }
        }

        /// <summary>
        /// The maximum follows the same rule as the minimum: it is held in _Y2Axis2ScaleMax and
        /// mirrored to the named axis when one exists.
        /// </summary>
        [Category("Primary Chart")]
        [DefaultValue(1.2d)]
        public double Y2Axis2ScaleMax
        {
            get
            {
                if (!string.IsNullOrEmpty(_Y2Axis2Name))
                {
                    return _zedGraph.GraphPane.Y2AxisList[_Y2Axis2Name].Scale.Max;
                }
                return _Y2Axis2ScaleMax;
            }
            set
            {
                _Y2Axis2ScaleMax = value;
                if (!string.IsNullOrEmpty(_Y2Axis2Name))
                {
                    _zedGraph.GraphPane.Y2AxisList[_Y2Axis2Name].Scale.Max = _Y2Axis2ScaleMax;
                }
                _zedGraph.Invalidate();
            }
        }

 
        /// <summary>
        /// The colour axis title doubles as its name. A non-empty name also makes the axis visible,
        /// while an empty name leaves the current visibility as it is.
        /// </summary>
        [Category("Primary Chart")]
        [DefaultValue("")]
        public string ZColorAxisName
        {
            get { return _zedGraph.GraphPane.ZColorAxis.Title.Text; }

            set
            {
                if (!string.IsNullOrEmpty(value))
                { ZColorAxisVisible = true; }
                _zedGraph.GraphPane.ZColorAxis.Title.Text = value;
                _zedGraph.Invalidate();
            }
        }
 
        [Category("Primary Chart")]
        [DefaultValue(true)]
        public bool ZColorAxisVisible
        {
            get
            {
                return (_zedGraph.GraphPane.ZColorAxis.IsVisible);
            }
            set
            {
                _zedGraph.GraphPane.ZColorAxis.IsVisible = value;
                _zedGraph.Invalidate();
            }
        }
 
        /// <summary>
        /// Clamping and change detection work as in the other frequency filters. Curves on the
        /// primary pane are matched by the colour axis title returned from ZColorAxisName.
        /// </summary>
        [Category("Primary Chart")]
        [DefaultValue(0.0d)]
        public double ZColorAxisFreqFilter
        {
            get { return _zColorAxisFreqFilter; }

            set
            {
                if (value != _zColorAxisFreqFilter)
                {
                    if (value <= 0 || value > 1000)
                    {
                        _zColorAxisFreqFilter = 0;
                    }
                    else
                    {
                        _zColorAxisFreqFilter = value;
                    }

                    if (HasCurves)
                    {
                        FilterAllCurvesAt(_zedGraph.GraphPane, _zColorAxisFreqFilter, ZColorAxisName);
                    }
                }
            }
        }

        /// <summary>
        /// As with Y2AxisScaleAuto, the getter reflects MaxAuto only, and the setter drives both
        /// automatic limits.
        /// </summary>
        [Category("Primary Chart")]
        [DefaultValue(true)]
        public bool ZColorAxisScaleAuto
        {
            get
            {
                return _zedGraph.GraphPane.ZColorAxis.Scale.MaxAuto;
            }

            set
            {
                _zedGraph.GraphPane.ZColorAxis.Scale.MinAuto =
                    _zedGraph.GraphPane.ZColorAxis.Scale.MaxAuto = value;
            }
        }

        [Category("Primary Chart")]
        [DefaultValue(0.0d)]
        public double ZColorAxisScaleMin
        {
            get
            {
                return _zedGraph.GraphPane.ZColorAxis.Scale.Min;
            }
            set
            {
                _zedGraph.GraphPane.ZColorAxis.Scale.Min = value;
            }
        }

        [Category("Primary Chart")]
        [DefaultValue(1.2d)]
        public double ZColorAxisScaleMax
        {
            get
            {
                return _zedGraph.GraphPane.ZColorAxis.Scale.Max;
            }
            set
            {
                _zedGraph.GraphPane.ZColorAxis.Scale.Max = value;
            }
        }

        /// <summary>
        /// The getter returns Color.White whatever value was set, and the setter stores nothing.
        /// </summary>
        [Category("Primary Chart")]
        [DefaultValue(typeof(Color), "Black")]
        public Color ZColorAxisScaleMinColor
        {
            get
            {
                return Color.White;
            }
            set
            {
            }
        }

        [Category("Primary Chart")]
        [DefaultValue(typeof(Color), "Blue")]
        public Color ZColorAxisScaleMaxColor
        {
            get
            {
                return Color.White;
            }
            set
            {
            }
        }

        /// <summary>
        /// Applies a pane arrangement through MasterPane.SetLayout. The Graphics object it needs is
        /// created from the chart control and disposed at the end of the using block.
        /// </summary>
        public PaneLayout ThreePhaseLayout
        {
            get
            {
                return _treePhaseLayout;
            }
            set
            {
                _treePhaseLayout = value;
                using (Graphics g = _zedGraph.CreateGraphics())
                {
                    _zedGraph.MasterPane.SetLayout(g, _treePhaseLayout);
                }

                // In a single column, the colour axis moves from the primary pane to the last pane
                // in the list. The last pane takes the primary pane's visibility, and then the
                // primary pane's axis is hidden. With only one pane, the Count check skips the
                // copy, so the axis ends up hidden.
                if (_treePhaseLayout == PaneLayout.SingleColumn)
                {
                    if (_zedGraph.MasterPane.PaneList.Count > 1)
                    {
                        _zedGraph.MasterPane[_zedGraph.MasterPane.PaneList.Count - 1].ZColorAxis.IsVisible = _zedGraph.GraphPane.ZColorAxis.IsVisible;
                    }
                    _zedGraph.GraphPane.ZColorAxis.IsVisible = false;
                }
                else if (_treePhaseLayout == PaneLayout.SingleColumn)
                {
                    foreach (GraphPane g in _zedGraph.MasterPane.PaneList)
                    {
                        if (g != _zedGraph.GraphPane) { g.ZColorAxis.IsVisible = _zedGraph.GraphPane.ZColorAxis.IsVisible; }
                    }
                }
            }
        }

        /// <summary>
        /// Adds or removes the pane reached as MasterPane[1]. Setting the current value again
        /// returns early, so the pane is never added twice.
        /// </summary>
        [Category("Secondary 1 X-Sync Chart")]
        [DefaultValue(false)]
        public bool Sec1ChartEnabled
        {
            get
            {
                return _sec1ChartEnabled;
            }
            set
            {
                if (value == _sec1ChartEnabled)
                {
                    return;
                }
                // Secondary 2 is reached as MasterPane[2], so it is switched off first through its
                // own property. Only after that is pane 1 removed.
                if (_sec2ChartEnabled == true && value == false)
                {
                    Sec2ChartEnabled = false;
                }
                _sec1ChartEnabled = value;

                if (value)
                {
                    // A new pane is configured by ApplySettings before it joins the master pane.
                    // Its axes and styling are therefore in place before the first layout and
                    // redraw.
                    GraphPane graphPane = new GraphPane();
                    ApplySettings(graphPane);
                    _zedGraph.MasterPane.Add(graphPane);
                }
                else
                {
                    // Removal always takes index 1, which relies on the secondary 1 pane sitting
                    // directly after the primary pane.
                    _zedGraph.MasterPane.PaneList.RemoveAt(1);
                }

                using (Graphics g = _zedGraph.CreateGraphics())
                {
                    // The layout is reset to three equal rows whatever ThreePhaseLayout holds.
                    _zedGraph.MasterPane.SetLayout(g, PaneLayout.SingleColumn);
                }

                // AxisChange recalculates the scales for the changed pane set before the redraw is
                // requested.
                _zedGraph.AxisChange();
                _zedGraph.Invalidate();
            }
        }

        /// <summary>
        /// Translates between this control's AxisType and ZedGraph.AxisType for the left axis of
        /// pane 1. Only Linear, Ordinal, LinearAsOrdinal and DateAsOrdinal are mapped. Any other
        /// chart type reads back as Linear, and any other value written is ignored. While pane 1 is
        /// off, the getter returns Linear and the setter does nothing.
        /// </summary>
        [Category("Secondary 1 X-Sync Chart")]
        [DefaultValue(typeof(AxisType), "Linear")]
        public AxisType YAxisTypeSec1
        {
            get
            {
                if (_sec1ChartEnabled)
                {
                    switch (_zedGraph.MasterPane[1].YAxis.Type)
                    {
                        case ZedGraph.AxisType.LinearAsOrdinal:
                            return AxisType.LinearAsOrdinal;
                        case ZedGraph.AxisType.DateAsOrdinal:
                            return AxisType.DateAsOrdinal;
                        case ZedGraph.AxisType.Ordinal:
                            return AxisType.Ordinal;
                        case ZedGraph.AxisType.Linear:
                            return AxisType.Linear;
                        default:
                            return AxisType.Linear;
                    }
                }
                return AxisType.Linear;
            }

            set
            {
                if (_sec1ChartEnabled)
                {
                    switch (value)
                    {
                        case AxisType.Linear:
                            _zedGraph.MasterPane[1].YAxis.Type = ZedGraph.AxisType.Linear;
                            break;
                        case AxisType.Ordinal:
                            _zedGraph.MasterPane[1].YAxis.Type = ZedGraph.AxisType.Ordinal;
                            break;
                        case AxisType.LinearAsOrdinal:
                            _zedGraph.MasterPane[1].YAxis.Type = ZedGraph.AxisType.LinearAsOrdinal;
                            break;
                        case AxisType.DateAsOrdinal:
                            _zedGraph.MasterPane[1].YAxis.Type = ZedGraph.AxisType.DateAsOrdinal;
                            break;
                    }
                    _zedGraph.Invalidate();
                }
            }
        }

        /// <summary>
        /// One format string serves both the left and right scales of pane 1, but the getter reads
        /// it only from the left scale. While the pane is off, the getter returns the same "0.###"
        /// as the DefaultValue attribute.
        /// </summary>
        [Category("Secondary 1 X-Sync Chart")]
        [DefaultValue("0.###")]
        public string YTickValuesFormatSec1
        {
            get
            {
                if (_sec1ChartEnabled)
                {
                    return _zedGraph.MasterPane[1].YAxis.Scale.Format;
                }
                return "0.###";
            }
            set
            {
                if (_sec1ChartEnabled)
                {
                    _zedGraph.MasterPane[1].YAxis.Scale.Format = value;
                    _zedGraph.MasterPane[1].Y2Axis.Scale.Format = value;
                    _zedGraph.Invalidate();
                }
            }
        }

        [Category("Secondary 1 X-Sync Chart")]
        [DefaultValue("")]
        public string YAxisNameSec1
        {
            get
            {
                if (_sec1ChartEnabled)
                {
                    return _zedGraph.MasterPane[1].YAxis.Title.Text;
                }
                return string.Empty;
            }
            set
            {
                if (_sec1ChartEnabled)
                {
                    _zedGraph.MasterPane[1].YAxis.Title.Text = value;
                    _zedGraph.Invalidate();
                }
            }
        }

        /// <summary>
        /// The cutoff is accepted only while pane 1 exists. Otherwise the stored value stays
        /// unchanged. Out-of-range values, meaning at or below 0 or above 1000, become 0. Curves
        /// are matched through YAxisNameSec1.
        /// </summary>
        [Category("Secondary 1 X-Sync Chart")]
        [DefaultValue(0.0d)]
        public double YAxisFreqFilterSec1
        {
            get { return _yAxisFreqFilterSec1; }
            set
            {
                if (_sec1ChartEnabled && value != _yAxisFreqFilterSec1)
                {
                    if (value <= 0 || value > 1000)
                    { _yAxisFreqFilterSec1 = 0; }
                    else
                    { _yAxisFreqFilterSec1 = value; }

                    if (HasCurves)
                    {
                        FilterAllCurvesAt(_zedGraph.MasterPane[1], _yAxisFreqFilterSec1, YAxisNameSec1);
                    }
                }
            }
        }


        /// <summary>
        /// When pane 1 has no right-axis title but Y2AxisVisible is set, the right scale follows
        /// the left scale. The same mirroring applies to the minimum and maximum below.
        /// </summary>
        [Category("Secondary 1 X-Sync Chart")]
        [DefaultValue(true)]
        public bool YAxisScaleAutoSec1
        {
            get
            {
                // While pane 1 is off, the getter returns true, which matches the DefaultValue
                // attribute.
                return (!_sec1ChartEnabled ? true : _zedGraph.MasterPane[1].YAxis.Scale.MaxAuto);
            }

            set
            {
                if (_sec1ChartEnabled)
                {
                    _zedGraph.MasterPane[1].YAxis.Scale.MinAuto =
                                   _zedGraph.MasterPane[1].YAxis.Scale.MaxAuto = value;
                    if (string.IsNullOrEmpty(Y2AxisNameSec1) && Y2AxisVisible)
                    {
                        Y2AxisScaleAutoSec1 = value;
                    }
                }
            }
        }

        /// <summary>
        /// Setting the minimum also copies it to the right scale of pane 1 under the same condition
        /// as YAxisScaleAutoSec1. With pane 1 off, the getter returns 0.
        /// </summary>
        [Category("Secondary 1 X-Sync Chart")]
        [DefaultValue(0.0d)]
        public double YAxisScaleMinSec1
        {
            get
            {
                return (!_sec1ChartEnabled ? 0 : _zedGraph.MasterPane[1].YAxis.Scale.Min);
            }
            set
            {
                if (_sec1ChartEnabled)
                {
                    _zedGraph.MasterPane[1].YAxis.Scale.Min = value;
                    if (string.IsNullOrEmpty(Y2AxisNameSec1) && Y2AxisVisible)
                    {
                        Y2AxisScaleMinSec1 = value;
                    }
                }
            }
        }

        /// <summary>
        /// With pane 1 off, the getter returns 1.2, the same as the DefaultValue attribute.
        /// Otherwise it reads the left scale maximum of pane 1.
        /// </summary>
        [Category("Secondary 1 X-Sync Chart")]
        [DefaultValue(1.2d)]
        public double YAxisScaleMaxSec1
        {
            get
            {
                return (!_sec1ChartEnabled ? 1.2d : _zedGraph.MasterPane[1].YAxis.Scale.Max);
            }
            set
            {
                if (_sec1ChartEnabled)
                {
                    _zedGraph.MasterPane[1].YAxis.Scale.Max = value;
                    if (string.IsNullOrEmpty(Y2AxisNameSec1) && Y2AxisVisible)
                    {
                        Y2AxisScaleMaxSec1 = value;
                    }
                }
            }
        }

        /// <summary>
        /// Works like Y2Axis2Name, but on the left-hand axis list of pane 1. The old axis's rulers
        /// are cloned, that axis is removed, and a new axis is added under the new name with the
        /// rulers reattached. Unlike the right-hand version, the new axis's IsVisible flag is not
        /// set here.
        /// </summary>
        [Category("Secondary 1 X-Sync Chart")]
        [DefaultValue("")]
        public string YAxis2NameSec1
        {
            get
            {
                if (_sec1ChartEnabled)
                {
                    return _YAxis2NameSec1;
                }
                return string.Empty;
            }
            set
            {
                if (_sec1ChartEnabled)
                {
                    List<Ruler> oldRuler = new List<Ruler>();

                    if (!string.IsNullOrEmpty(_YAxis2NameSec1))
                    {
                        foreach (Ruler r in _zedGraph.MasterPane[1].YAxisList[_YAxis2NameSec1].Scale.Rulers)
                        { oldRuler.Add(new Ruler(r)); }
                        _zedGraph.MasterPane[1].YAxisList.Remove(_zedGraph.MasterPane[1].YAxisList[_YAxis2NameSec1]);
                    }

                    if (!string.IsNullOrEmpty(value))
                    {
                        _zedGraph.MasterPane[1].AddYAxis(value);
                        // The extra left axis takes the histogram visibility of pane 1's main left
                        // axis.
                        _zedGraph.MasterPane[1].YAxisList[value].ScaleHistogram.IsVisible = _zedGraph.MasterPane[1].YAxis.ScaleHistogram.IsVisible;

                        foreach (Ruler r in oldRuler)
                        { _zedGraph.MasterPane[1].YAxisList[value].Scale.Rulers.Add(r); }

                        Font = base.Font;
                    }

                    _YAxis2NameSec1 = value;
                    _zedGraph.Invalidate();
                }
            }
        }

        /// <summary>
        /// The clamp rule is the same as for the other filters. The curves on pane 1 are matched
        /// through YAxis2NameSec1, which is empty while that pane is off.
        /// </summary>
        [Category("Secondary 1 X-Sync Chart")]
        [DefaultValue(0.0d)]
        public double YAxis2FreqFilterSec1
        {
            get { return _yAxis2FreqFilterSec1; }
            set
            {
                if (_sec1ChartEnabled && value != _yAxis2FreqFilterSec1)
                {
                    if (value <= 0 || value > 1000) { _yAxis2FreqFilterSec1 = 0; }
                    else { _yAxis2FreqFilterSec1 = value; }

                    if (HasCurves)
                    {
                        FilterAllCurvesAt(_zedGraph.MasterPane[1], _yAxis2FreqFilterSec1, YAxis2NameSec1);
                    }
                }
            }
        }
        /// <summary>
        /// The backing field changes only while pane 1 is on. The getter returns the field even
        /// after the pane is turned off, so an earlier value is still reported then.
        /// </summary>
        [DefaultValue(true)]
        [Category("Secondary 1 X-Sync Chart")]
        public bool YAxis2ScaleAutoSec1
        {
            get
            {
                return _YAxis2ScaleAutoSec1;
            }

            set
            {
                if (_sec1ChartEnabled)
                {
                    _YAxis2ScaleAutoSec1 = value;
                    if (!string.IsNullOrEmpty(_YAxis2NameSec1))
                    {
                        _zedGraph.MasterPane[1].YAxisList[_YAxis2NameSec1].Scale.MinAuto =
                            _zedGraph.MasterPane[1].YAxisList[_YAxis2NameSec1].Scale.MaxAuto = value;
                    }
                }
            }
        }

        /// <summary>
        /// The stored minimum is copied to the named extra left axis of pane 1 only when that axis
        /// exists. Otherwise it stays in _YAxis2ScaleMinSec1.
        /// </summary>
        [Category("Secondary 1 X-Sync Chart")]
        [DefaultValue(0.0d)]
        public double YAxis2ScaleMinSec1
        {
            get
            {
                return _YAxis2ScaleMinSec1;
            }
            set
            {
                if (_sec1ChartEnabled)
                {
                    _YAxis2ScaleMinSec1 = value;
                    if (!string.IsNullOrEmpty(_YAxis2NameSec1))
                    {
                        _zedGraph.MasterPane[1].YAxisList[_YAxis2NameSec1].Scale.Min = _YAxis2ScaleMinSec1;
                    }
                }
            }
        }

        /// <summary>
        /// The maximum follows the same rule: it is written to the field while pane 1 is on, and to
        /// the named axis only when one is configured.
        /// </summary>
        [Category("Secondary 1 X-Sync Chart")]
        [DefaultValue(1.2d)]
        public double YAxis2ScaleMaxSec1
        {
            get
            {
                return _YAxis2ScaleMaxSec1;
            }
            set
            {
                if (_sec1ChartEnabled)
                {
                    _YAxis2ScaleMaxSec1 = value;
                    if (!string.IsNullOrEmpty(_YAxis2NameSec1))
                    {
                        _zedGraph.MasterPane[1].YAxisList[_YAxis2NameSec1].Scale.Max = _YAxis2ScaleMaxSec1;
                    }
                }
            }
        }

        /// <summary>
        /// Titles the default right axis of pane 1. A non-empty title also sets the control-wide
        /// Y2AxisVisible flag to true.
        /// </summary>
        [Category("Secondary 1 X-Sync Chart")]
        [DefaultValue("")]
        public string Y2AxisNameSec1
        {
            get
            {
                if (_sec1ChartEnabled)
                {
                    return _zedGraph.MasterPane[1].Y2Axis.Title.Text;
                }
                return string.Empty;
            }
            set
            {
                if (_sec1ChartEnabled)
                {
                    if (!string.IsNullOrEmpty(value))
                    { Y2AxisVisible = true; }
                    _zedGraph.MasterPane[1].Y2Axis.Title.Text = value;
                    _zedGraph.Invalidate();
                }
            }
        }

        /// <summary>
        /// The value is accepted only while pane 1 exists and is clamped to (0, 1000], with 0
        /// otherwise. Curves on pane 1 are matched by the right axis title.
        /// </summary>
        [Category("Secondary 1 X-Sync Chart")]
        [DefaultValue(0.0d)]
        public double Y2AxisFreqFilterSec1
        {
            get { return _y2AxisFreqFilterSec1; }
            set
            {
                if (_sec1ChartEnabled && value != _y2AxisFreqFilterSec1)
                {
                    if (value <= 0 || value > 1000) { _y2AxisFreqFilterSec1 = 0; }
                    else { _y2AxisFreqFilterSec1 = value; }

                    if (HasCurves)
                    {
                        FilterAllCurvesAt(_zedGraph.MasterPane[1], _y2AxisFreqFilterSec1, Y2AxisNameSec1);
                    }
                }
            }
        }

        /// <summary>
        /// Switches both automatic limits of pane 1's right scale. The getter reports MaxAuto, or
        /// true while the pane is off.
        /// </summary>
        [Category("Secondary 1 X-Sync Chart")]
        [DefaultValue(true)]
        public bool Y2AxisScaleAutoSec1
        {
            get
            {
                return (!_sec1ChartEnabled ? true : _zedGraph.MasterPane[1].Y2Axis.Scale.MaxAuto);
            }
            set
            {
                if (_sec1ChartEnabled)
                {
                    _zedGraph.MasterPane[1].Y2Axis.Scale.MinAuto =
                                    _zedGraph.MasterPane[1].Y2Axis.Scale.MaxAuto = value;
                }
            }
        }

        /// <summary>
        /// Reads and writes the right scale minimum of pane 1 directly. While the pane is off, the
        /// getter returns 0 and the setter is ignored.
        /// </summary>
        [Category("Secondary 1 X-Sync Chart")]
        [DefaultValue(0.0d)]
        public double Y2AxisScaleMinSec1
        {
            get
            {
                return (_sec1ChartEnabled ? _zedGraph.MasterPane[1].Y2Axis.Scale.Min : 0);
            }
            set
            {
                if (_sec1ChartEnabled)
                {
                    _zedGraph.MasterPane[1].Y2Axis.Scale.Min = value;
                }
            }
        }

        /// <summary>
        /// Reads and writes the right scale maximum of pane 1 directly. While the pane is off, the
        /// getter returns 1.2 and the setter is ignored.
        /// </summary>
        [Category("Secondary 1 X-Sync Chart")]
        [DefaultValue(1.2d)]
        public double Y2AxisScaleMaxSec1
        {
            get
            {
                return (_sec1ChartEnabled ? _zedGraph.MasterPane[1].Y2Axis.Scale.Max : 1.2);
            }
            set
            {
                if (_sec1ChartEnabled)
                {
                    _zedGraph.MasterPane[1].Y2Axis.Scale.Max = value;
                }
            }
        }

        /// <summary>
        /// A rename on pane 1 that mirrors Y2Axis2Name. The old named right axis is removed after
        /// its rulers are cloned, and a new one is added, made visible and given the rulers. Its
        /// histogram visibility comes from pane 1's main left axis.
        /// </summary>
        [Category("Secondary 1 X-Sync Chart")]
        [DefaultValue("")]
        public string Y2Axis2NameSec1
        {
            get
            {
                if (_sec1ChartEnabled)
                {
                    return _Y2Axis2NameSec1;
                }
                return string.Empty;
            }
            set
            {
                if (_sec1ChartEnabled)
                {
                    List<Ruler> oldRuler = new List<Ruler>();

                    if (!string.IsNullOrEmpty(_Y2Axis2NameSec1))
                    {
                        foreach (Ruler r in _zedGraph.MasterPane[1].Y2AxisList[_Y2Axis2NameSec1].Scale.Rulers)
                        { oldRuler.Add(new Ruler(r)); }

                        _zedGraph.MasterPane[1].Y2AxisList.Remove(_zedGraph.MasterPane[1].Y2AxisList[_Y2Axis2NameSec1]);
                    }

                    if (!string.IsNullOrEmpty(value))
                    {
                        // AddY2Axis returns the index of the new axis, and that index is used to
                        // set the axis visible further down.
                        int i = _zedGraph.MasterPane[1].AddY2Axis(value);
                        _zedGraph.MasterPane[1].Y2AxisList[value].ScaleHistogram.IsVisible = _zedGraph.MasterPane[1].YAxis.ScaleHistogram.IsVisible;

                        foreach (Ruler r in oldRuler)
                        { _zedGraph.MasterPane[1].Y2AxisList[value].Scale.Rulers.Add(r); }

                        _zedGraph.MasterPane[1].Y2AxisList[i].IsVisible = true;
                        Font = base.Font;
                    }

                    _Y2Axis2NameSec1 = value;
                    _zedGraph.Invalidate();
                }
            }
        }

        /// <summary>
        /// Clamps the cutoff and refilters the curves on pane 1 that belong to the second right
        /// axis. This happens only while that pane is enabled and the value has changed.
        /// </summary>
        [Category("Secondary 2 X-Sync Chart")]
        [DefaultValue(0.0d)]
        public double Y2Axis2FreqFilterSec1
        {
            get { return _y2Axis2FreqFilterSec1; }
            set
            {
                if (_sec1ChartEnabled && value != _y2Axis2FreqFilterSec1)
                {
                    if (value <= 0 || value > 1000) { _y2Axis2FreqFilterSec1 = 0; }
                    else { _y2Axis2FreqFilterSec1 = value; }

                    if (HasCurves)
                    {
                        FilterAllCurvesAt(_zedGraph.MasterPane[1], _y2Axis2FreqFilterSec1, Y2Axis2NameSec1);
                    }
                }
            }
        }

        /// <summary>
        /// The flag is stored only while pane 1 is on, and it is pushed to the named second right
        /// axis when one exists. The chart is redrawn afterwards.
        /// </summary>
        [Category("Secondary 1 X-Sync Chart")]
        [DefaultValue(true)]
        public bool Y2Axis2ScaleAutoSec1
        {
            get
            {
                return _Y2Axis2ScaleAutoSec1;
            }

            set
            {
                if (_sec1ChartEnabled)
                {
                    _Y2Axis2ScaleAutoSec1 = value;
                    if (!string.IsNullOrEmpty(_Y2Axis2NameSec1))
                    {
                        _zedGraph.MasterPane[1].Y2AxisList[_Y2Axis2NameSec1].Scale.MinAuto =
                        _zedGraph.MasterPane[1].Y2AxisList[_Y2Axis2NameSec1].Scale.MaxAuto = value;
                    }
                    _zedGraph.Invalidate();
                }
            }
        }
    }
}
