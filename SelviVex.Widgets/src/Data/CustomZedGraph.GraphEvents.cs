/*
 * Hosts one ZedGraphControl that fills this control, configures it in the constructor, and passes
 * its ruler, zoom, scroll, context-menu, mouse and cursor-label events on to this class's own
 * events. Zoom handling works in two steps: the pre-zoom handler records whether the zoom
 * rectangle reached the chart's right edge, the zoom handler then syncs the panes and the
 * scrolling, and the scroll handler clears that flag. Double-click and point-edit handlers create,
 * extend, move and delete user curves. Each edit checks MaxUserCurvePts and then raises
 * UserCurveChanged or MaxUserCurvePtsReached. Reads of and additions to a pane's CurveList, and
 * AxisChange after a zoom, run under the _synchObj lock.
 */
namespace SelviVex.Widgets.Data
{
  using SelviVex.Widgets.Properties;
  using System.Collections.Generic;
  using System.Windows.Forms;
  using ZedGraph;
  using System.Drawing.Imaging;
  using System;
  using System.Drawing;
  using System.Media;
  using StepCurveInfo = System.Tuple<ZedGraph.IPointList, int>;
  using CurveType = ZedGraph.CustomCurveType;
  using System.Globalization;

  public partial class CustomZedGraph : Control
  {
    #region ATRIBUTES

    private int _samplingFreq = 1;
    /// <summary>
    /// The single inner chart, created when the field is initialised so the constructor can wire
    /// its events. Every handler below reads its GraphPane or MasterPane.
    /// </summary>
    private ZedGraphControl _zedGraph = new ZedGraphControl();
    private Color _chartBackColor1 = Color.White;
    private Color _chartBackColor2 = Color.WhiteSmoke;
    private StepType _stepType = StepType.NonStep;
    private List<string> _localCurves = new List<string>();
    private List<string> _localAvgCurves = new List<string>();
    private List<string> _localCurvesNoSerie = new List<string>();
    /// <summary>
    /// Names of user curves created by double-click. The count plus one numbers the next new edit
    /// curve.
    /// </summary>
    private List<string> _localEditCurves = new List<string>();
    private Dictionary<string, Serie> _seriesThis = new Dictionary<string, Serie>();
    /// <summary>
    /// The reference-series arrays start empty rather than null.
    /// </summary>
    private string[] _xSerieRef = new string[0];
    private string[] _zSerieRef = new string[0];
    private List<ConditionDesc> _conditions = new List<ConditionDesc>();
    private Color _gridLinesColor = Color.Gainsboro;
    private bool _rightAutoScroll = true;
    private bool _allowUpdateInstancesView = true;
    /// <summary>
    /// Lock object held around CurveList lookups and additions and around AxisChange in the zoom
    /// handler.
    /// </summary>
    private object _synchObj = new object();
    /// <summary>
    /// With Int32.MaxValue as the default, the point-count checks below, which compare Count
    /// against MaxUserCurvePts, put no practical cap on user curves.
    /// </summary>
    private Int32 _maxUserCurvePts = Int32.MaxValue; // valor máximo por omissao
    private bool _YAxis2ScaleAuto = true;
    private double _YAxis2ScaleMax = 1.2;
    private string _YAxis2Name = string.Empty;
    private bool _YAxis2Visible = true;
    private bool _Y2Axis2ScaleAuto = true;
    private double _Y2Axis2ScaleMax = 1.2;
    private string _Y2Axis2Name = string.Empty;
    private bool _Y2Axis2Visible = true;
    /// <summary>
    /// ExplicitCol12 is also the layout the constructor applies to the master pane.
    /// </summary>
    private PaneLayout _treePhaseLayout = PaneLayout.ExplicitCol12;
    private bool _YAxis2ScaleAutoSec1 = true;
    private double _YAxis2ScaleMaxSec1 = 1.2;
    private string _YAxis2NameSec1 = string.Empty;
    private bool _Y2Axis2ScaleAutoSec1 = true;
    private double _Y2Axis2ScaleMaxSec1 = 1.2;
    private string _Y2Axis2NameSec1 = string.Empty;
    private bool _YAxis2ScaleAutoSec2 = true;
    private double _YAxis2ScaleMaxSec2 = 1.2;
    private string _YAxis2NameSec2 = string.Empty;
    private bool _Y2Axis2ScaleAutoSec2 = true;
    private double _Y2Axis2ScaleMaxSec2 = 1.2;
    private string _Y2Axis2NameSec2 = string.Empty;
    private double _zAutoMax = 100.0;
    private bool _useVisualStyle = true;
    protected int _nBins = 50;

    #endregion

    #region CONSTRUCTORS
    /// <summary>
    /// Wires every chart event before ApplySettings runs. At that point Created is still false, so
    /// the main pane gets the Date axis with the "HH:mm:ss" format. The control registers itself in
    /// _instances and is added as a child last.
    /// </summary>
    public CustomZedGraph()
    {
      this.InitializeComponent();

      // To avoid draw conflict
      this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

      // Dock to fill available space
      _zedGraph.Dock = DockStyle.Fill;
      // The chart auto-ranges its scroll bar, keeps the X axes of all panes in step, shows point
      // values on hover and starts with wheel zoom off. The zoom handler later switches wheel zoom
      // on and off.
      _zedGraph.IsAutoScrollRange = true;
      _zedGraph.IsSynchronizeXAxes = true;
      _zedGraph.IsEnableWheelZoom = false;
      _zedGraph.IsShowPointValues = true;
      _zedGraph.IsShowHScrollBar = true;
      // Adds milliseconds to the culture's long time pattern by replacing "ss" with "ss.fff". For
      // example, "HH:mm:ss" becomes "HH:mm:ss.fff". A pattern without "ss" is left unchanged.
      _zedGraph.PointDateFormat = System.Globalization.CultureInfo.CurrentUICulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
      // Hover values show up to four decimals.
      _zedGraph.PointValueFormat = "0.####";
      _zedGraph.PreZoomEvent += _zedGraph_PreZoomEvent;
      _zedGraph.ZoomEvent += _zedGraph_ZoomEvent;
      _zedGraph.ContextMenuBuilder += ContextMenuBuilder;
      _zedGraph.ScrollEvent += _zedGraph_ScrollEvent;

      // eventos personalizados de edição de curvas
      _zedGraph.MouseClick += _zedGraph_MouseClick;
      _zedGraph.DoubleClickEvent += _zedGraph_DoubleClick;
      _zedGraph.PointCustomEditEvent += _zedGraph_PointCustomEditEvent;
      _zedGraph.MouseDownEvent += _zedGraph_MouseDownEvent;
      _zedGraph.MouseMoveEvent += _zedGraph_MouseMoveEvent;
      _zedGraph.MouseUpEvent += _zedGraph_MouseUpEvent;

      _zedGraph.RulerDoubleClick += _zedGraph_RulerDoubleClick;
      _zedGraph.RulerEvent += _zedGraph_RulerDrag;

      // DetachTimespan is re-raised with this control as the sender.
      _zedGraph.DetachTimespan += _zedGraph_DetachTimespan;
      // cria extensão do menu mínimo
      _zedGraph.ContextMenuBuilder += this._zedGraph_ContextMenuBuilder;
      // Adapts the chart's (control, pane, point) callback into CursorValueEventArgs, and the
      // returned string becomes the hover label.
      _zedGraph.CursorValueEvent += (z, pane, pt) => _zedGraph_CursorValueEvent(z, CursorValueEventArgs.FromPoint(z, pane, pt));

      // Runs before the control is created, so ApplySettings takes its main-pane branch.
      this.ApplySettings(_zedGraph.GraphPane);
      _zedGraph.MasterPane.Border.IsVisible = false;
      // With ClickAction.None, a plain click reaches the click-to-zoom code in
      // _zedGraph_MouseClick.
      _zedGraph.ClickAction = ClickAction.None;

      // The cast on the next line depends on this assignment: the editor is known to be a
      // RulersEditorPopup.
      _zedGraph.RulerEditor = RulersEditorPopup.Default;
      (_zedGraph.RulerEditor as RulersEditorPopup).OnCreateEventClick += RulerEditor_OnCreateEventClick;

      // SetLayout needs a Graphics to measure the panes. The using block disposes it straight
      // after.
      using (var g = _zedGraph.CreateGraphics())
      {
        _zedGraph.MasterPane.SetLayout(g, PaneLayout.ExplicitCol12);
      }

      // Registers this control in the shared _instances list, locking on the list object itself.
      lock (_instances)
      {
        _instances.Add(this);
      }

      UseVisualStyle = true;
      // The chart becomes a child only after it is fully configured.
      this.Controls.Add(_zedGraph);
    }

	
	private string _zedGraph_CursorValueEvent(object sender, CursorValueEventArgs e)
	{
		// A handler for CursorValueEvent replaces the default label completely. Without
		// one, the Z value is added only when it is non-empty.
		if (CursorValueEvent != null)
			return CursorValueEvent(this, e);

		// For example, curve "T1", X "12:00:01.250", Y "3.5" and an empty Z give "T1
		// (12:00:01.250, 3.5)". A Z of "7" gives "T1 (12:00:01.250, 3.5, 7)".
		if (string.IsNullOrEmpty(e.ZStrValue))
			return string.Format("{0} ({1}, {2})", e.CurveName, e.XStrValue, e.YStrValue);
		else
			return string.Format("{0} ({1}, {2}, {3})", e.CurveName, e.XStrValue, e.YStrValue, e.ZStrValue);
    }

    /// <summary>
    /// Re-raises the drag with this control, not the inner chart, as the sender.
    /// </summary>
    private void _zedGraph_RulerDrag(ZedGraphControl sender, Ruler ruler)
    {
      if (RulerDraged != null)
        RulerDraged(this, ruler);
    }

    /// <summary>
    /// Unlike the other forwarders, this passes the popup's own sender through unchanged.
    /// </summary>
    private void RulerEditor_OnCreateEventClick(object sender, CustomRulerEvents e) {
      if (RulerEventCreated != null)
        RulerEventCreated(sender, e);
    }

    /// <summary>
    /// Evento de duplo clique sobre os indicadores de valores de X e Y.
    /// </summary>
    /// <returns>Verdadeiro para ignorar a janela personalizada.</returns>
    private bool _zedGraph_RulerDoubleClick(object sender)
    {
      // Stays true when there is no subscriber. Only an explicit false result turns it off.
      bool preventDefaultBehavior = true;
      if (RulerDoubleClick != null) {
        // With several subscribers, a multicast delegate returns only the last handler's result,
        // so that one alone decides.
        if (RulerDoubleClick(sender) == false)
          preventDefaultBehavior = false;
      }
      return preventDefaultBehavior;
    }

	#endregion

	#region Private Methods

	/// <summary>
	/// Gives a pane the shared look: zero-dash grids, "0.###" Y formats, no legend, border or
	/// title, and zero X grace. It ends with AxisChange so the scales are recomputed after the font
	/// and colours are set.
	/// </summary>
	private void ApplySettings(GraphPane pane)
    {
      // Y (left)
      pane.YAxis.Title.Text = "";
      pane.YAxis.MinorTic.IsAllTics = false;
      pane.YAxis.MajorGrid.Color = Color.Gainsboro;
      pane.YAxis.MajorGrid.IsVisible = true;
      pane.YAxis.MajorGrid.DashOff = 0;
      pane.YAxis.Scale.Format = "0.###";

      // Y2 (right)
      pane.Y2Axis.MajorGrid.DashOff = 0;
      pane.Y2Axis.MinorTic.IsAllTics = false;
      pane.Y2Axis.IsVisible = true;
      pane.Y2Axis.Scale.Format = "0.###";

      // X (bottom)
      pane.XAxis.Title.Text = "";
      pane.XAxis.MinorTic.IsAllTics = false;
      pane.XAxis.MajorGrid.Color = Color.Gainsboro;
      pane.XAxis.MajorGrid.IsVisible = true;
      pane.XAxis.MajorGrid.DashOff = 0;

		// A pane set up after creation that is not the main pane copies the main pane's X format
		// and axis type, so section panes match the main X axis.
		if (Created && !ReferenceEquals(pane, _zedGraph.GraphPane))
		{
			pane.XAxis.Scale.Format = XTickValuesFormat;
			pane.XAxis.Type = _zedGraph.GraphPane.XAxis.Type;
		}
		else
		{
			// The main pane, or any pane set up before creation, gets a Date X axis with
			// "HH:mm:ss" ticks.
			pane.XAxis.Scale.Format = "HH:mm:ss";
			pane.XAxis.Type = ZedGraph.AxisType.Date;
		}

      pane.Title.Text = "";
      pane.Fill.Color = System.Drawing.Color.White;
      pane.IsFontsScaled = false;
      pane.Legend.IsVisible = false;
      pane.Border.IsVisible = false;
      // All margins are zero except a 5-unit top margin.
      pane.Margin.All = 0;
      pane.Margin.Top = 5;
      
      // Zero grace makes the X scale end exactly at the data range, with no padding on either
      // side.
      pane.XAxis.Scale.MinGrace = 0;
      pane.XAxis.Scale.MaxGrace = 0;
      SetFont(pane, Font);
      SetChartBackColor(pane);
      pane.AxisChange();
    }

    #endregion

    /// <summary>
    /// Runs after the built-in ContextMenuBuilder and hands the finished menu to ContextMenuEvent.
    /// </summary>
    private void _zedGraph_ContextMenuBuilder(ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
    {
      if (ContextMenuEvent != null)
        ContextMenuEvent(sender, menuStrip, mousePt, objState);
    }

    private void _zedGraph_DetachTimespan(object sender, EventArgs e)
    {
      if (DetachTimespan != null)
        DetachTimespan(this, e);
    }

    /// <summary>
    /// Runs before a drag zoom to note whether the zoom will land at the live end. For example,
    /// with the chart's right edge at 800 and the rectangle's right edge at 797, the gap is 3. That
    /// is 5 or less, so _zoomedNearEnd is set when right auto-scroll is on. A rectangle reaching
    /// past the edge gives a negative gap and also counts.
    /// </summary>
    private void _zedGraph_PreZoomEvent(ZedGraphControl sender, Rectangle zoomRectangle)
    {
      float rightGap = _zedGraph.GraphPane.Chart.Rect.Right - zoomRectangle.Right;
      if (rightGap <= 5f && this._rightAutoScroll)
      {
        this._zoomedNearEnd = true;
        return;
      }
      this._zoomedNearEnd = false;
    }

    private void _zedGraph_ZoomEvent(ZedGraphControl sender, ZoomState oldState, ZoomState newState)
    {
      // When Y axes are synchronised, the new zoom state is applied to every pane in the master
      // pane. An index failure for one pane is ignored and the loop goes on.
      if (SynchronizeYAxes)
      {
        for (int i = 0; i < _zedGraph.MasterPane.PaneList.Count; i++)
        {
          try
          {
            var pane = _zedGraph.MasterPane[i];
            newState.ApplyState(pane);
          }
          catch (ArgumentOutOfRangeException)
          {
          }
        }
      }

      // With right auto-scroll, AjustScroll handles the view. Otherwise wheel zoom is enabled only
      // while the chart is zoomed.
      if (this._rightAutoScroll)
        AjustScroll();
      else 
        _zedGraph.IsEnableWheelZoom = this.Zoomed;

      if (this.ZoomStackChanged != null)
        this.ZoomStackChanged(this, EventArgs.Empty);

      // Recomputes axes under the same lock used for curve-list edits.
      lock (this._synchObj)
      {
        _zedGraph.AxisChange();
      }
    }

    /// <summary>
    /// _scrolling is true only while the thumb is being dragged.
    /// </summary>
    private void _zedGraph_ScrollEvent(object sender, ScrollEventArgs e)
    {
      this._scrolling = (e.Type == ScrollEventType.ThumbTrack);
      // The near-end flag survives only a scroll of type Last, which moves to the maximum
      // position. A thumb drag, or any other scroll type while the flag is set, clears it.
      if (_scrolling || (_zoomedNearEnd && e.Type != ScrollEventType.Last))
        _zoomedNearEnd = false;
    }

    #region Context Menu

    /// <summary>
    /// Rebuilds the custom part of the context menu each time it is built: it removes items tagged
    /// "set_default", puts a step/line or blur toggle at the top, and appends the optional custom
    /// buttons.
    /// </summary>
    private void ContextMenuBuilder(ZedGraphControl control, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
    {
      var toRemoveList = new List<ToolStripMenuItem>();
      foreach (ToolStripMenuItem item in menuStrip.Items)
      {
        if ((string)(item.Tag) == "set_default")
          toRemoveList.Add(item);
      }

      // Removal happens in a second loop because removing items from menuStrip.Items while
      // enumerating it would invalidate the enumeration.
      foreach (ToolStripMenuItem itemToRemove in toRemoveList)
        menuStrip.Items.Remove(itemToRemove);

      // Line rendering gets a toggle between stepped and plain lines. Symbol rendering gets a
      // blur-filter toggle instead. Either way the item is inserted at index 0.
      if (_curvesRendering != CurvesRendering.Symbols && _curvesRendering != CurvesRendering.SymbolsZValue)
      {
        var item = new ToolStripMenuItem();
        if (this._stepType == StepType.NonStep)
        {
          item.Text = Resources.DisplayAsSteps;
          item.Click += delegate { StepType = StepType.ForwardStep; };
        }
        else
        {
          item.Text = Resources.DisplayAsLines;
          item.Click += delegate { StepType = StepType.NonStep; };
        }

        menuStrip.Items.Insert(0, item);
      }
      else
      {
        var itemBlurEffect = new ToolStripMenuItem();
        // The check mark starts from the current _isXYColorBlur. A click flips it and pushes the
        // new value to IsXYColorBlur.
        itemBlurEffect.Checked = this._isXYColorBlur;
        itemBlurEffect.Text = Resources.BlurFilter;
        itemBlurEffect.Click += delegate 
        { 
          itemBlurEffect.Checked = !itemBlurEffect.Checked; 
          this.IsXYColorBlur = itemBlurEffect.Checked; 
        };
        menuStrip.Items.Insert(0, itemBlurEffect);
      }

      // add custom menu items
      if (!string.IsNullOrEmpty(_customMenuButton1) && this.CustomMenuButton1_Click != null)
      {
        ToolStripMenuItem item = new ToolStripMenuItem();
        item.Text = _customMenuButton1;
        item.Click += this.CustomMenuButton1_Click;
        // Custom button 1 appears only when it has both text and a handler, and is enabled only
        // while the main pane's zoom stack is empty.
        item.Enabled = (control.GraphPane.ZoomStack.Count == 0);
        menuStrip.Items.Add(item);
      }

      if (!string.IsNullOrEmpty(_customMenuButton2) && this.CustomMenuButton2_Click != null)
      {
        // Custom button 2 uses the text, image and handler overload, and has no zoom restriction.
        menuStrip.Items.Add(_customMenuButton2, null, this.CustomMenuButton2_Click);
      }
    }

    #endregion

    /// <summary>
    /// Looks for the curve in the main pane first, then in MasterPane[1] if section 1 is enabled,
    /// then in MasterPane[2] if section 2 is enabled. It returns the first pane where IndexOfCurve
    /// gives zero or more. If none matches, it returns null, and curveIndex keeps the last search's
    /// result.
    /// </summary>
    private GraphPane GetCurvePane(string curveName, out int curveIndex)
    {
      curveIndex = IndexOfCurve(_zedGraph.GraphPane, curveName);
      if (curveIndex >= 0)
        return _zedGraph.GraphPane;

      if (this._sec1ChartEnabled)
      {
        curveIndex = IndexOfCurve(_zedGraph.MasterPane[1], curveName);
        if (curveIndex >= 0)
          return _zedGraph.MasterPane[1];
      }

	  if (this._sec2ChartEnabled)
	  {
		curveIndex = IndexOfCurve(_zedGraph.MasterPane[2], curveName);
		if (curveIndex >= 0)
		  return _zedGraph.MasterPane[2];
	  }

	  return null;
    }

    private void _zedGraph_MouseClick(object sender, MouseEventArgs e)
    {
      switch (_zedGraph.ClickAction)
      {
        case ClickAction.None: 
        {
          // A mouse-up less than 3 pixels from the drag start on both axes counts as a click, not
          // a drag.
          if (Math.Abs(e.X - _zedGraph.DragStartPt.X) < 3)
          {
            if (Math.Abs(e.Y - _zedGraph.DragStartPt.Y) < 3)
            {
              var rect = _zedGraph.GraphPane.Chart.Rect;
              if (rect.Contains(e.Location))
              {
                // The zoom target is half the chart's width and height, centred on the click, then
                // clamped to stay inside the chart. For example, with the chart at X=50 and width
                // 400 (right edge 450), a click at x=420 gives width 200 and start 320. Since 520
                // is past 450, the start shifts left by 71 to 249, so the right edge sits at 449.
                RectangleF newRect = rect;
                newRect.Size = new SizeF(newRect.Width * 0.5f, newRect.Height * 0.5f);

                PointF newRectStart = (PointF)e.Location;
                newRectStart.X -= newRect.Width / 2;
                newRectStart.Y -= newRect.Height / 2;

                if (newRectStart.X < rect.X)
                {
                  // Past the left or top edge, the start is pinned 1 pixel inside the chart.
                  newRectStart.X = rect.X + 1;
                }
                else if (newRectStart.X + newRect.Width > rect.Right)
                {
                  // 1px de margem para não ativar auto-scroll 
                  newRectStart.X -= newRectStart.X + newRect.Width - rect.Right + 1;
                }

                if (newRectStart.Y < rect.Y)
                {
                  newRectStart.Y = rect.Y + 1;
                }
                else if (newRectStart.Y + newRect.Height > rect.Bottom)
                {
                  newRectStart.Y -= newRectStart.Y + newRect.Height - rect.Bottom + 1;
                }
                newRect.Location = newRectStart;

                // IsEnableZoom turns on both horizontal and vertical zoom. Both flags are saved
                // first, and each is written back to the property it was read from, so click-zoom
                // does not leave drag zoom enabled.
                var hZoom = _zedGraph.IsEnableVZoom;
                var vZoom = _zedGraph.IsEnableHZoom;
                _zedGraph.IsEnableZoom = true;
                _zedGraph.ZoomPane(_zedGraph.GraphPane, newRect);
                _zedGraph.IsEnableVZoom = hZoom;
                _zedGraph.IsEnableHZoom = vZoom;
              }
            }
          }
        }
        break;
      }
    }

	#region custom funcs

    /// <summary>
    /// Duplo clique no gráfico: adiciona pontos à curva de utilizador em edição.
    /// </summary>
    /// <returns>Verdadeiro para ignorar o comportamento por omissão.</returns>
    private bool _zedGraph_DoubleClick(ZedGraphControl sender, MouseEventArgs e)
    {
      bool preventDefaultBehavior = true;

      try
      {
        // DoubleClickFilter may replace the editing curve name through ref. Whatever it leaves is
        // stored back as EditingUserCurve.
        if (DoubleClickFilter != null)
        {
          string curveName = _zedGraph.EditingUserCurve;
          preventDefaultBehavior = DoubleClickFilter(this, e, ref curveName);
          _zedGraph.EditingUserCurve = curveName;

          // When the filter returns false, the named curve in the main pane shows its guide line
          // and the method returns true at once without adding a point. The finally block still
          // refreshes the chart.
          if (!preventDefaultBehavior)
          {
			  lock (_synchObj)
			  {
				  UserItem curveItem = _zedGraph.GraphPane.CurveList[curveName] as UserItem;
				  if (curveItem != null)
					  curveItem.ShowGuideLine = true;
			  }
          }
        }

        if (!preventDefaultBehavior)
          return true;

        // Only ClickAction.EditUserCurve adds points. Any other action just refreshes the chart
        // and returns true.
        PointF point = new PointF(e.X, e.Y);
        switch (_zedGraph.ClickAction)
        {
          case ClickAction.EditUserCurve:
            {
              // The pane under the click converts the pixel position to X/Y values on its axes.
              GraphPane clickedPane = _zedGraph.MasterPane.FindPane(point);
              if (clickedPane != null)
              {
                double x, y;
                clickedPane.ReverseTransform(point, out x, out y);
                PointPair newPoint = new PointPair(x, y);

                // é um ponto da linha actual?
                if (string.IsNullOrEmpty(_zedGraph.EditingUserCurve))
                {
                  // With no curve being edited, the candidate name is USER_CURVENAME_EDIT
                  // formatted with the edit-curve count plus one. For example, after two created
                  // curves it uses 3. If that name is already in the clicked pane, the point is
                  // appended to it. Otherwise a new curve is created.
                  string curveId = string.Format(USER_CURVENAME_EDIT, _localEditCurves.Count + 1);
                  int curveIndex = clickedPane.CurveList.IndexOf(curveId);
                  if (curveIndex > -1)
                  {
                    UserItem usercurve = null;
					lock (_synchObj)
					{
                      usercurve = clickedPane.CurveList[curveIndex] as UserItem;
                    }
                    var pointsEdit = usercurve.Points as IPointListEdit;
                    if (pointsEdit != null)
                    {
                      // A point is appended only while the count is below the limit. For example,
                      // with a limit of 10 and 10 points already there, the point is dropped and
                      // MaxUserCurvePtsReached is raised instead.
                      if (pointsEdit.Count < this.MaxUserCurvePts)
                      {
                        pointsEdit.Add(newPoint);
                        usercurve.ShowGuideLine = true;
                        if (UserCurveChanged != null)
                          UserCurveChanged(this, usercurve, pointsEdit.Count - 1);
                      }
                      else
                      {
                        if (MaxUserCurvePtsReached != null)
                          MaxUserCurvePtsReached(this, usercurve, newPoint);
                      }
                    }
                  }
                  else
                  {
                    // Allocate points
                    PointPairList pointsEditor = new PointPairList();
                    // pointsEditor is empty here, so this test only fails when MaxUserCurvePts is
                    // 0 or less; then MaxUserCurvePtsReached is raised with a null curve.
                    if (pointsEditor.Count < this.MaxUserCurvePts)
                    {
                      pointsEditor.Add(newPoint);
                      // The new curve uses diamond symbols filled with the default back colour, a
                      // line one unit wider and the Edit curve type. It becomes EditingUserCurve,
                      // so the next double-click goes to the branch that edits an existing curve.
                      var userItem = new UserItem(curveId, pointsEditor, DefaultUserCurveColor, SymbolType.Diamond);
                      userItem.Line.Width += 1;
                      userItem.Symbol.Fill = new Fill(Control.DefaultBackColor);
                      userItem.CurveType = CurveType.Edit;
                      userItem.ShowGuideLine = true;

					  lock (_synchObj)
					  {
						  clickedPane.CurveList.Add(userItem);
					  }

					  _localEditCurves.Add(curveId);
                      _zedGraph.EditingUserCurve = curveId;

                      // monitorização
                      if (UserCurveChanged != null)
                        UserCurveChanged(this, userItem, 0);
                    }
                    else
                    {
                      // monitorização
                      if (MaxUserCurvePtsReached != null)
                        MaxUserCurvePtsReached(this, null, newPoint);
                    }
                  }
                }
                else
                {
                  // With a curve already being edited, it is looked up by name in the clicked
                  // pane. Unless an early return happens, EditingUserCurve is cleared at the end
                  // of this branch, so the double-click also ends the edit.
                  int curveIndex = clickedPane.CurveList.IndexOf(_zedGraph.EditingUserCurve);
                  if (curveIndex > -1)
                  {
                    UserItem userCurve = null;
					lock (_synchObj)
					{
						userCurve = clickedPane.CurveList[curveIndex] as UserItem;
					}
					if (userCurve != null)
                    {
                      var pointsEdit = userCurve.Points as IPointListEdit;
                      if (userCurve.CurveType == CurveType.Edit)
                      {
                        // On an Edit curve with more than two points, the click is inserted into
                        // the nearest segment found within the visible axis ranges. If no segment
                        // is found, editing ends and nothing changes.
                        if (pointsEdit.Count > 2)
                        {
                          int iPt = 0;
                          double minX = clickedPane.XAxis.Scale.Min;
                          double maxX = clickedPane.XAxis.Scale.Max;
                          double minY = clickedPane.YAxis.Scale.Min;
                          double maxY = clickedPane.YAxis.Scale.Max;
                          if (!ZedGraphControl.FindNearestSegmentWithScale(pointsEdit, newPoint, out iPt, minX, maxX, minY, maxY))
                          {
                            _zedGraph.EditingUserCurve = null;
                            return true;
                          }

                          if (pointsEdit.Count < this.MaxUserCurvePts)
                          {
                            (pointsEdit as PointPairList).Insert(iPt, newPoint);
                            // Once a point is inserted into the middle of the curve, its guide
                            // line is hidden.
                            userCurve.ShowGuideLine = false;
                            // monitorização
                            if (UserCurveChanged != null)
                              UserCurveChanged(this, userCurve, iPt);
                          }
                          else
                          {
                            if (MaxUserCurvePtsReached != null)
                              MaxUserCurvePtsReached(this, userCurve, newPoint);
                          }
                        }
                        else
                        {
                          // An empty Edit curve takes the click as its first point and stays in
                          // edit, because the return skips the clearing below. With one or two
                          // points nothing is added and editing also continues.
                          if (pointsEdit.Count == 0)
                          {
                            if (pointsEdit.Count < this.MaxUserCurvePts)
                            {
                              pointsEdit.Add(newPoint);
                              userCurve.ShowGuideLine = true;
                              if (UserCurveChanged != null)
                                UserCurveChanged(this, userCurve, pointsEdit.Count - 1);
                              return true;
                            }
                            else
                            {
                              if (MaxUserCurvePtsReached != null)
                                MaxUserCurvePtsReached(this, userCurve, newPoint);
                            }
                          }
                          else
                          {
                            return true;
                          }
                        }
                      }
                      else
                      {
                        // Curves of other types simply get the point appended at the end, with the
                        // guide line shown.
                        if (pointsEdit.Count < this.MaxUserCurvePts)
                        {
                          pointsEdit.Add(newPoint);
                          userCurve.ShowGuideLine = true;
                          // monitorização
                          if (UserCurveChanged != null)
                            UserCurveChanged(this, userCurve, pointsEdit.Count - 1);
                        }
                        else
                        {
                          // monitorização
                          if (MaxUserCurvePtsReached != null)
                            MaxUserCurvePtsReached(this, userCurve, newPoint);
                        }
                      }
                    }
                  }
                  // Ends editing after any outcome of this branch that did not return earlier.
                  _zedGraph.EditingUserCurve = null;
                }
              }
            }
            break;
        }
      }
      catch
      {
        throw;
      }
      finally
      {
        // Runs on every exit, including early returns and exceptions, so the chart always
        // repaints.
        _zedGraph.Refresh();
      }

      // Reaching this line means preventDefaultBehavior is still true.
      return preventDefaultBehavior;
    }

    private void _zedGraph_PointCustomEditEvent(
      ZedGraphControl sender,
      GraphPane pane,
      CurveItem curve,
      int iPt,
      object value)
    {
      // The value decides the action. A PointF pixel appends a point to the editing curve. A
      // PointPair moves point iPt. A null value with iPt -1 deletes the whole curve, and a null
      // value otherwise deletes point iPt. Any exception is turned into a beep.
      if (pane != null)
      {
        try
        {
          if (value is PointF)
          {
            // The PointF case ignores the curve argument and uses the curve named by
            // EditingUserCurve in the given pane.
            if (!string.IsNullOrEmpty(_zedGraph.EditingUserCurve))
            {
              PointF point = (PointF)value;
              double x, y;
              pane.ReverseTransform(point, out x, out y);
              PointPair newPoint = new PointPair(x, y);

              UserItem usercurve = null;
			  lock (_synchObj)
			  {
                usercurve = pane.CurveList[_zedGraph.EditingUserCurve] as UserItem;
              }
              if (usercurve != null)
              {
                var points = usercurve.Points as IPointListEdit;
                if (points != null)
                {
                  // On an Edit curve with more than two points, a point that Intersect reports as
                  // crossing the shape is rejected with a beep and nothing is added.
                  if (usercurve.CurveType == CurveType.Edit && (points.Count > 2) &&
                    ZedGraphControl.Intersect(points, newPoint))
                  {
                    // o ponto intersecta??
                    SystemSounds.Beep.Play();
                    return;
                  }

                  if (points.Count < this.MaxUserCurvePts)
                  {
                    points.Add(newPoint);

                    if (UserCurveChanged != null)
                      UserCurveChanged(this, usercurve, points.Count - 1);
                  }
                  else
                  {
                    if (MaxUserCurvePtsReached != null)
                      MaxUserCurvePtsReached(this, usercurve, newPoint);
                  }
                }
              }
            }
          }
          else if (value is PointPair)
          {
            PointPair point = value as PointPair;
            IPointListEdit points = curve.Points as IPointListEdit;

            if (curve is UserItem && points != null)
            {
              UserItem uCurveItem = curve as UserItem;
              if (uCurveItem.CurveType == CurveType.Edit)
              {
                // If the moved point equals both the first and the last point, the curve's ends
                // coincide and both are moved together. For example, dragging point 0 of a
                // five-point closed curve updates and reports indices 0 and 4.
                List<int> iPtUpdated = new List<int>(capacity: 2);
                PointPair pointIni = new PointPair(points[iPt]), pIni = new PointPair(points[0]),
                  pEnd = new PointPair(points[points.Count - 1]);
                if (ZedGraphControl.PointPairEquals(ref pointIni, ref pIni) &&
                  ZedGraphControl.PointPairEquals(ref pointIni, ref pEnd))
                {
                  points[0] = point;
                  points[points.Count - 1] = point;
                  iPt = 0;
                  iPtUpdated.Add(iPt);
                  iPtUpdated.Add(points.Count - 1);
                }
                else
                {
                  points[iPt] = point;
                  iPtUpdated.Add(iPt);
                }

                // A move that makes the shape intersect is undone by restoring the original
                // coordinates. In the coinciding-ends case the last point is also restored and the
                // method returns without notifying. In the other case execution continues, so
                // UserCurveChanged is still raised for the restored index.
                if (ZedGraphControl.Intersect(points, iPt))
                {
                  SystemSounds.Beep.Play();
                  points[iPt].X = pointIni.X;
                  points[iPt].Y = pointIni.Y;
                  if (ZedGraphControl.PointPairEquals(ref pointIni, ref pIni) &&
                  ZedGraphControl.PointPairEquals(ref pointIni, ref pEnd))
                  {
                    points[points.Count - 1].X = pointIni.X;
                    points[points.Count - 1].Y = pointIni.Y;
                    return;
                  }
                }

                if (this.UserCurveChanged != null)
                  foreach (int index in iPtUpdated)
                    this.UserCurveChanged(this, uCurveItem, index);
              }
              else
              {
                // User curves that are not of the Edit type are moved without any intersection
                // check.
                points[iPt] = point;

                if (this.UserCurveChanged != null)
                  this.UserCurveChanged(this, uCurveItem, iPt);
              }
            }
          }
          // delete curve
          else if (curve != null && value == null && iPt == -1)
          {
            // The curve is removed by its label on YAxisName, and UserCurveChanged is then raised
            // with iPt -1.
            RemoveCurve(curve.Label.Text, YAxisName);
            // monitorização
            if (UserCurveChanged != null)
              UserCurveChanged(this, curve, iPt);
          }
          // delete coordinates
          else if (curve != null && value == null)
          {
            IPointListEdit points = curve.Points as IPointListEdit;
            if (points != null)
            {
              // Removes only the point at iPt and reports that index.
              points.RemoveAt(iPt);
              // monitorização
              if (UserCurveChanged != null)
                UserCurveChanged(this, curve, iPt);
            }
          }

          // The early returns above skip this refresh.
          _zedGraph.Refresh();
        }
        catch (Exception)
        {
          SystemSounds.Beep.Play();
        }
      }
    }

    private bool _zedGraph_MouseUpEvent(ZedGraphControl sender, MouseEventArgs e)
    {
      // Returns the subscriber's answer, or false when no one is subscribed.
      return MouseUpEvent != null ? MouseUpEvent(this, e) : false;
    }

	#endregion
  }
}
