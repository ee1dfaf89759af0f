/*
 * Displays data from a BalanceModel as color-mapped point grids in a ZedGraph control, one pane
 * per name in the comma-separated Variables string, and overlays two single-point user cursors, A
 * and B, on every pane. Callers set Variables first, which rebuilds the panes, then call
 * UpdateView with a model to fill each pane with its series and redraw the cursors; UpdateView
 * splits Variables again and indexes it by pane, so the two must stay in step. The last pane's
 * color axis holds the title, range and color list used for the fill. Cursor positions live in
 * _cursorsData and are set by a click after SetCursorReady or by dragging a cursor marker, which
 * snaps to the nearest data point and raises UserCursorChanged.
 */
using System;
using System.Resources;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZedGraph;
using SelviVex.Hmi.Models.Balance;
using SelviVex.Hmi.Dialogs;
using SelviVex.Widgets.Data;
using SelviVex.Widgets.CustomZedGraph;

namespace SelviVex.Hmi.Compounds.Balance
{
    public class BalanceChart : System.Windows.Forms.UserControl
    {
        #region Constants

        // Cursor indexes
        public const int CursorIdxA = 1;
        /// <summary>
        /// Index 0 belongs to cursor B and 1 to cursor A; the rows of _cursorsData and the entries
        /// of _cursorNames, _cursorsColor and _cursorReady follow this same order.
        /// </summary>
        public const int CursorIdxB = 0;

        // User cursors variables
        internal const string CursorNameA = "UserCursorA:";
        /// <summary>
        /// These are label prefixes for the cursor curves: DrawCursor appends a pane-dependent
        /// suffix, and the mouse handlers recognise cursor curves by the shared "UserCursor" part
        /// and tell A from B by "A:".
        /// </summary>
        internal const string CursorNameB = "UserCursorB:";

        #endregion
        #region Events

        /// <summary>
        /// Raised only while a cursor is dragged onto a data point, after its new position is
        /// stored and redrawn in every pane.
        /// </summary>
        internal event BalanceCursorEventHandler UserCursorChanged;

        #endregion
        #region Properties

        public string Variables
        {
            get { return _variables; }
            set
            {
                // store the new set of variables
                _variables = value;

                // remove all the panes except for the first pane, as a preparation for the addition of new variables in case they are more than one
                graph.MasterPane.PaneList.RemoveAll(pane => pane != graph.GraphPane);

                // rebuild the chart graph
                if (!string.IsNullOrEmpty(_variables))
                {
                    // Each comma-separated name becomes one pane, in order: the first reuses the
                    // existing graph.GraphPane and each further name gets a fresh pane styled by
                    // InitPane. A null or empty value leaves only the first pane, with its
                    // previous title.
                    string[] vararr = _variables.Split(',');

                    // --- Method needed to call graph.MasterPane.SetLayout(g, false, verarr, ...)
                    List<int> v = new List<int>(); // main array
                    List<float> p = new List<float>(); // inner array

                    // SetLayout takes one count and one proportion per group; adding 1 and 1.1f
                    // for every pane gives each pane its own group, and the equal proportions give
                    // all groups the same size.
                    v.Add(1);
                    p.Add(1.1f);

                    // --- Set the panes numbers
                    // set the first pane configuration
                    graph.MasterPane[0].Title.Text = Util.Translate(Properties.Resources.ResourceManager, vararr[0], vararr[0]);

                    // then, setting the configurations for the second pane
                    for (int i = 1; i < vararr.Length; i++)
                    {
                        // then, setting the configurations for the second pane
                        graph.MasterPane.Add(InitPane(new GraphPane()));
                        graph.MasterPane[i].Title.Text = Util.Translate(Properties.Resources.ResourceManager, vararr[i], vararr[i]);

                        // adding values to the vectors
                        v.Add(1);
                        p.Add(1.1f);
                    }

                    // --- Set axes configurations
                    // set also the left axis visible and title
                    graph.MasterPane[0].YAxis.Scale.IsVisible = true;
                    // Only the first pane shows the Y scale and title, since InitPane hides them
                    // on every pane and the Y axes are synchronized.
                    graph.MasterPane[0].YAxis.Title.IsVisible = true;
                    graph.MasterPane[0].YAxis.Title.Text = Properties.Resources.IBalance + " " + Properties.Resources.Phase2;

                    // set the colors axis title, visible and invisible scale
                    graph.MasterPane[graph.MasterPane.PaneList.Count - 1].ZColorAxis.Title.Text = "";
                    // Only the last pane shows the color scale; Title, Min, Max and Colors all
                    // read and write this same ZColorAxis, and its title is cleared on every
                    // rebuild.
                    graph.MasterPane[graph.MasterPane.PaneList.Count - 1].ZColorAxis.IsVisible = true;
                    graph.MasterPane[graph.MasterPane.PaneList.Count - 1].ZColorAxis.Scale.IsVisible = true;
                    graph.MasterPane[graph.MasterPane.PaneList.Count - 1].ZColorAxis.Title.IsVisible = true;

                    // setting bottom axis title in the middle pane
                    int a = Convert.ToInt32(Math.Round(new decimal(vararr.Length / 2), MidpointRounding.AwayFromZero));
                    // The division is done on integers before rounding, so the index is Length / 2
                    // rounded down: 3 names give pane 1, 4 give pane 2 and 1 gives pane 0.
                    graph.MasterPane[a].XAxis.Title.Text = Properties.Resources.IBalance + " " + Properties.Resources.Phase1;

                    // setting the panes width/height
                    using (Graphics g = graph.CreateGraphics())
                    {
                        // The Graphics object is needed to measure the layout and is disposed
                        // right after.
                        graph.MasterPane.SetLayout(g, false, v.ToArray(), p.ToArray());
                    }
                }
            }
        }

        /// <summary>
        /// Acts on the last pane's color axis title only; the mouse handlers also use this text to
        /// find the data curve, as the last curve whose label starts with it.
        /// </summary>
        public string Title
        {
            get { return graph.MasterPane[graph.MasterPane.PaneList.Count - 1].ZColorAxis.Title.Text; }
            set { graph.MasterPane[graph.MasterPane.PaneList.Count - 1].ZColorAxis.Title.Text = value; }
        }

        /// <summary>
        /// Like Min, this applies to the last pane's color axis only; the other panes keep their
        /// own ZColorAxis range, which AddCurve reads when auto scaling is off.
        /// </summary>
        public double Max
        {
            get { return graph.MasterPane[graph.MasterPane.PaneList.Count - 1].ZColorAxis.Scale.Max; }
            set { graph.MasterPane[graph.MasterPane.PaneList.Count - 1].ZColorAxis.Scale.Max = value; }
        }

        public double Min
        {
            get { return graph.MasterPane[graph.MasterPane.PaneList.Count - 1].ZColorAxis.Scale.Min; }
            set { graph.MasterPane[graph.MasterPane.PaneList.Count - 1].ZColorAxis.Scale.Min = value; }
        }

        /// <summary>
        /// When true, UpdateView sets Min and Max from the model's selected taps, and AddCurve
        /// colors each pane by its own series' Z range instead of the axis range.
        /// </summary>
        public Boolean AutoColorScale
        {
            get { return _autoColorScale; }
            set { _autoColorScale = value; }
        }

        /// <summary>
        /// The last pane's color list feeds the fill of every pane's curve, and btnScales_Click
        /// passes its first and last entries to the scale dialog.
        /// </summary>
        public Color[] Colors
        {
            get { return graph.MasterPane[graph.MasterPane.PaneList.Count - 1].ZColorAxis.Colors; }
            set { graph.MasterPane[graph.MasterPane.PaneList.Count - 1].ZColorAxis.Colors = value; }
        }

        /// <summary>
        /// Callers receive the backing array itself, with column 0 as X and column 1 as Y, so
        /// writing to it changes stored positions without any redraw.
        /// </summary>
        public double[,] CursorsData
        {
            get { return _cursorsData; }
        }

        public bool IsBlurVisible
        {
            get { return btnBlur.Visible; }
            set { btnBlur.Visible = value; }
        }

        public bool IsBlur
        {
            get { return btnBlur.Checked; }
            set { btnBlur.Checked = value; }
        }

        public bool IsColorScaleVisible
        {
            get { return btnScales.Visible; }
            set { btnScales.Visible = value; }
        }

        #endregion
        #region Members
        // Cursors location as Cartesian pairs X:Y
        private double[,] _cursorsData = { { 105, 105 }, { 95, 95 } };

        // User cursors point list
        private PointPair[] _cursorPts = new PointPair[2];

        // User cursors variables. 0 = User Cursor B
        private string[] _cursorNames = { CursorNameB, CursorNameA };

        // User cursors color. 0 = User Cursor B
        private Color[] _cursorsColor = { Color.Magenta, Color.Magenta };

        // Cursor ready flags to set the cursors via mouse down
        private bool[] _cursorReady = { false, false };


        /// <summary>
        /// Holds the comma-separated pane names; while it is null, UpdateView with a non-null model
        /// throws on Split.
        /// </summary>
        private string _variables;
        /// <summary>
        /// Stays null until UpdateView gets a non-null model; DrawCursor adds no markers while it
        /// is null.
        /// </summary>
        private BalanceModel _model;

        //user modification of the point cursors
        private CurveItem _dragCurve;
        /// <summary>
        /// _dragCurve and _dragIndex are also overwritten by the hover test in graph_MouseMove, so
        /// they only describe the grabbed cursor while _isDragPoint is set.
        /// </summary>
        private int _dragIndex;
        private PointPair _startPair;
        private bool _isDragPoint;
        /// <summary>
        /// These are the data coordinates of the mouse-down position, used with _startPair to
        /// offset the dragged point.
        /// </summary>
        private double _startX, _startY;

        // Flag to set the color scale automatically
        private bool _autoColorScale;

        #endregion

        #region  Windows controls and components

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private ZedGraph.ZedGraphControl graph;
        private System.Windows.Forms.Panel pnlTop;

        private Widgets.CustomButton btnScales;
        private Widgets.CustomButton btnBack;
        private Widgets.CustomButton btnBlur;

        #endregion

        /// <summary>
        /// InitializeComponent must run first because it creates graph; InitPane then styles the
        /// default pane, which the Variables setter reuses as pane 0.
        /// </summary>
        public BalanceChart()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Clear the previous panes and prepare the initial pane
            graph.IsEnableZoom = false;
            graph.ClickAction = ClickAction.Highlight;
            // Synchronized axes keep all panes on the same X and Y range.
            graph.IsSynchronizeXAxes = true;
            graph.IsSynchronizeYAxes = true;
            graph.MasterPane.Border.IsVisible = false;
            graph.MasterPane.Title.IsVisible = false;
            graph.MasterPane.InnerPaneGap = 0;
            InitPane(graph.GraphPane);
            // The Zed mouse handlers return bool so a press or release can be marked as handled;
            // MouseMove is the plain WinForms event.
            graph.MouseDownEvent += new ZedGraphControl.ZedMouseEventHandler(graph_MouseDownEvent);
            graph.MouseUpEvent += new ZedGraphControl.ZedMouseEventHandler(graph_MouseUpEvent);
            graph.MouseMove += new MouseEventHandler(graph_MouseMove);
        }

        /// <summary>
        /// Applies the shared style to a pane and returns it, so a new pane can be passed straight
        /// to MasterPane.Add. X and Y both span 90 to 110 in steps of 5 with no grace, and the
        /// color axis spans 80 to 120. The Y scale and color scale start hidden, and the Variables
        /// setter shows them on the first and last pane.
        /// </summary>
        protected GraphPane InitPane(GraphPane pane)
        {
            // Common Instructions
            pane.HideCursorLine = true;
            pane.Title.IsVisible = true;

            // Y Axis
            pane.X2Axis.IsVisible = false;
            pane.YAxis.Title.IsVisible = false;
            pane.YAxis.MinorTic.IsAllTics = false;
            pane.YAxis.MinorGrid.IsVisible = false;
            pane.YAxis.MajorGrid.Color = Color.Gainsboro;
            pane.YAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MajorGrid.DashOff = 0f;
            pane.YAxis.Scale.IsVisible = false;
            pane.YAxis.Scale.Format = "0.###";
            pane.YAxis.Scale.Min = 90d;
            pane.YAxis.Scale.Max = 110d;
            pane.YAxis.Scale.MajorStep = 5d;
            pane.YAxis.Scale.ShowCurvesColorStamp = false;

            // X Axis
            pane.XAxis.Title.IsVisible = true;
            pane.XAxis.Title.Text = " ";
            pane.XAxis.MinorTic.IsAllTics = false;
            pane.XAxis.MajorGrid.Color = Color.Gainsboro;
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.XAxis.MajorGrid.DashOff = 0f;
            pane.XAxis.MinorGrid.IsVisible = false;
            pane.XAxis.Scale.Min = 90d;
            pane.XAxis.Scale.Max = 110d;
            pane.XAxis.Scale.MajorStep = 5d;
            pane.XAxis.Scale.Format = "0";

            // Z Color Axis
            pane.ZColorAxis.MinorGrid.IsVisible = true;
            pane.ZColorAxis.MinorGrid.Color = Color.Gainsboro;
            pane.ZColorAxis.MajorGrid.Color = Color.Gainsboro;
            pane.ZColorAxis.MajorGrid.IsVisible = true;
            pane.ZColorAxis.MajorGrid.DashOff = 0f;
            pane.ZColorAxis.Scale.IsVisible = false;
            pane.ZColorAxis.Scale.Format = "0.###";
            pane.ZColorAxis.Scale.Min = 80d;
            pane.ZColorAxis.Scale.Max = 120d;
            pane.ZColorAxis.Scale.MinorStep = 1d;
            pane.ZColorAxis.Scale.MajorStep = 5d;

            // Common Instructions
            pane.Fill.Color = Color.White;
            pane.IsFontsScaled = true;
            pane.BaseDimension = 6f;
            pane.Legend.IsVisible = false;
            pane.Border.IsVisible = false;

            pane.Margin.All = 0;
            pane.Margin.Top = 5.0f;

            //force the same scale spacing at left and right edges
            pane.XAxis.Scale.MinGrace = 0;
            pane.XAxis.Scale.MaxGrace = 0;

            // Pane
            return pane;
        }

        /// <summary>
        /// A null model is ignored, so a blur toggle before the first model does nothing. Variables
        /// must be set and hold at least as many names as there are panes, because variables[i] is
        /// read for each pane.
        /// </summary>
        public void UpdateView(BalanceModel model)
        {
            // remember the model
            if (model != null)
            {
                _model = model;

                // get the variables to be represented
                string[] variables = Variables.Split(',');

                // if the color scale is in autoscreen mode, this is the one to adjust to the model
                if (_autoColorScale)
                {
                    // The model's range over its selected taps becomes the last pane's color
                    // scale, the one on display.
                    Min = _model.GetMin(_model.SelectedTaps);
                    Max = _model.GetMax(_model.SelectedTaps);
                }

                // add one variable per pane
                for (int i = 0; i < graph.MasterPane.PaneList.Count; i++)
                {
                    // Clearing removes both the old series and the old cursor curves, so the
                    // cursors are added back in the loop below.
                    graph.MasterPane[i].CurveList.Clear();
                    AddCurve(graph.MasterPane[i], variables[i], btnBlur.Checked, _autoColorScale);
                }

                // draw the cursors for A and B in every graph controlling the cursor indexes
                for (int i = 0; i < graph.MasterPane.PaneList.Count; i++)
                {
                    DrawCursor(graph.MasterPane[i], CursorIdxA, i);
                    DrawCursor(graph.MasterPane[i], CursorIdxB, i);
                }

                // Invalidate queues a repaint, unlike the immediate Refresh used in SetCursorData.
                graph.Invalidate();
            }
        }

        // Set a cursor data manually using the buttons
        public void SetCursorData(int curIdx, double x, double y)
        {
            // curIdx must be CursorIdxA or CursorIdxB; the stored position is updated, the marker
            // is rebuilt in every pane and then painted at once.
            _cursorsData[curIdx, 0] = x;
            _cursorsData[curIdx, 1] = y;
            for (int i = 0; i < graph.MasterPane.PaneList.Count; i++)
            {
                DrawCursor(graph.MasterPane[i], curIdx, i);
            }
            graph.Refresh();
        }

        public void SetCursorReady(int curIdx)
        {
            _cursorReady[curIdx] = true;
            // This clears the other cursor's flag: curIdx 1 converts to true, negates to false and
            // gives 0, while curIdx 0 gives 1. The armed flag waits for the next press in
            // graph_MouseDownEvent and is cleared on mouse up.
            _cursorReady[Convert.ToInt32(!Convert.ToBoolean(curIdx))] = false;
        }

        /// <summary>
        /// Removes this pane's old curve for the cursor by label prefix before adding the new one,
        /// so repeated calls never stack copies. The new curve holds one point at the stored
        /// position, drawn as a filled diamond with a black outline.
        /// </summary>
        private void DrawCursor(GraphPane pane, int curIdx, int phIdx)
        {
            string cursorName = _cursorNames[curIdx] + Variables[phIdx];
            pane.CurveList.RemoveAll(curve => curve.Label.Text.StartsWith(cursorName));
            if (_model != null)
            {
                // Create the user cursor
                IPointListEdit cursorPts = new PointPairList();
                PointPair cursorData = new PointPair(_cursorsData[curIdx, 0], _cursorsData[curIdx, 1]);
                cursorPts.Add(cursorData);

                pane.AddCurve(cursorName, cursorPts, _cursorsColor[curIdx], SymbolType.Diamond);
                // The label lookup finds the curve just added, because any older one with the same
                // name was removed above.
                LineItem item = (LineItem)pane.CurveList[cursorName];
                item.IsSelectable = true;
                item.IsY2Axis = false;
                item.Symbol.Fill = new Fill(_cursorsColor[curIdx]);
                item.Symbol.Border = new Border(Color.Black, 1.5f);
                item.Symbol.Size += 2;
                item.Symbol.IsAntiAlias = true;
                item.Symbol.LastSymbolNormalDraw = true;
                // A relative move of -1 shifts the cursor curve one place toward the start of the
                // curve list.
                pane.CurveList.Move(pane.CurveList.LastIndexOf(item), -1);
            }
        }

        /// <summary>
        /// Adds the variable's series to the pane as symbols only, each one a small rectangle
        /// colored by its Z value through a DiscreteFill over min..max and Colors. A null series,
        /// from the model or from the blur step, adds nothing.
        /// </summary>
        protected void AddCurve(GraphPane pane, string variable, Boolean blur, Boolean autoscale)
        {
            // Retrieve the serie from the model
            PointPairList serie = _model.GetSerie(variable);
            if (serie == null) return;

            // Get the scale for the colors
            double min = pane.ZColorAxis.Scale.Min;
            double max = pane.ZColorAxis.Scale.Max;

            // Gaussian Blur
            if (blur)
            {
                serie = Utils.GaussianBlur(serie, 85, 115, 150);
            }

            if (serie != null)
            {
                // The variable range
                if (autoscale)
                {
                    // Scanning Z gives the series' own range; for example, Z values 97, 103 and
                    // 110 give min 97 and max 110. An empty series leaves min at Double.MaxValue
                    // and max at Double.MinValue.
                    max = Double.MinValue;
                    min = Double.MaxValue;
                    foreach (PointPair pp in serie)
                    {
                        if (pp.Z > max) max = pp.Z;
                        if (pp.Z < min) min = pp.Z;
                    }
                }

                // Create the main variable serie
                LineItem curve = pane.AddCurve(variable, serie, Color.Black);
                curve.IsVisible = true;
                curve.Line.IsVisible = false;
                curve.Symbol.Type = SymbolType.None;
                // Each symbol is drawn with the rectangle path from CreateSymbol instead of a
                // built-in shape.
                curve.Symbol.CreateSymbolHandler = new CreateSymbolPath(CreateSymbol);
                curve.Symbol.Fill = new DiscreteFill(min, max, Colors);
                curve.Symbol.Fill.Type = FillType.GradientByZ;
                curve.Symbol.Fill.SecondaryValueGradientColor = Color.Empty;
                curve.Symbol.Border.IsVisible = false;
                curve.Symbol.Size = 1f;
                curve.Symbol.LastSymbolNormalDraw = true;
                int item = pane.CurveList.IndexOf(curve);
                // YAxisIndex 0 is one of the conditions the mouse handlers check before snapping
                // to a curve.
                pane.CurveList[item].YAxisIndex = 0;
            }
        }

        /// <summary>
        /// Creates a rectangle symbol
        /// </summary>
        public static GraphicsPath CreateSymbol(Graphics g, GraphPane pane)
        {
            GraphicsPath drawPath = new GraphicsPath();
            RectangleF rect = pane.CalcClientRect(g, pane.CalcScaleFactor());
            // Each side is a hundredth of the pane's client rectangle, and the path is centered on
            // the origin. For example, a 400 x 300 rectangle gives a 4 x 3 box from (-2, -1.5) to
            // (2, 1.5).
            float xPos = rect.Width / 100.0f;
            float yPos = rect.Height / 100.0f;
            float yPos2 = yPos / 2.0f;
            float xPos2 = xPos / 2.0f;

            drawPath.AddLine(-xPos2, -yPos2, xPos2, -yPos2);
            drawPath.AddLine(xPos2, -yPos2, xPos2, yPos2);
            drawPath.AddLine(xPos2, yPos2, -xPos2, yPos2);
            drawPath.AddLine(-xPos2, yPos2, -xPos2, -yPos2);

            return drawPath;
        }

        #region Event Handlers

        /// <summary>
        /// Opens the scale dialog on the last pane's range and end colors. On OK, every pane gets
        /// the chosen range and UpdateView redraws the curves with it; when AutoColorScale is on,
        /// UpdateView replaces the last pane's range with the model's.
        /// </summary>
        private void btnScales_Click(object sender, EventArgs e)
        {
            GraphPane lastPane = graph.MasterPane[graph.MasterPane.PaneList.Count - 1];
            ColorScaleSelector.ScaleSelectorResult result = ColorScaleSelector.SelectScale(Title, lastPane.ZColorAxis.Scale.Min, lastPane.ZColorAxis.Scale.Max, Colors[0], Colors[Colors.Length - 1]);
            if (result.DialogResult == DialogResult.OK)
            {
                for (int i = 0; i < graph.MasterPane.PaneList.Count; i++)
                {
                    graph.MasterPane[i].ZColorAxis.Scale.Min = result.Min;
                    graph.MasterPane[i].ZColorAxis.Scale.Max = result.Max;
                    UpdateView(_model);
                }
            }
        }

        /// <summary>
        /// Works in two modes. While a cursor is armed by SetCursorReady, a press snaps that cursor
        /// to the nearest point of the data curve; otherwise a press near a cursor marker starts a
        /// drag. Returns true only when a drag starts, which tells ZedGraph to skip its own
        /// handling of the press.
        /// </summary>
        private bool graph_MouseDownEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            //check if the point is inside any pane
            PointF point = new PointF(e.X, e.Y);
            GraphPane pane = graph.MasterPane.FindPane(point);
            if (pane != null)
            {
                // Any exception during hit testing is swallowed, and the press is left unhandled.
                try
                {
                    // Set Cursor A/B
                    if (_cursorReady[0] || _cursorReady[1])
                    {
                        // snap the nearest curve that is not a bgCursor
                        Predicate<CurveItem> predicate = curve => curve.Label.Text.StartsWith(Title);
                        CurveItem curve = pane.CurveList.FindLast(predicate);
                        CurveItem nearestCurve;
                        int nearestIndex;

                        if (curve != null && pane.FindNearestPoint(point, curve, out nearestCurve, out nearestIndex) && (nearestCurve.Points is PointPairList) && nearestCurve.YAxisIndex == 0)
                        {
                            // Update the curve
                            int idx = _cursorReady[0] ? CursorIdxB : CursorIdxA;
                            SetCursorData(idx, nearestCurve[nearestIndex].X, nearestCurve[nearestIndex].Y);
                        }
                    }
                    // Moving a drag cursor
                    else
                    {
                        foreach (CurveItem curve in pane.CurveList)
                        {
                            // CursorNameA without "A:" is the prefix shared by both cursor names,
                            // so either cursor can be grabbed; the first one found near the press
                            // wins.
                            if (curve.Label.Text.StartsWith(CursorNameA.Replace("A:", "")) &&
                                pane.FindNearestPoint(point, curve, out _dragCurve, out _dragIndex) &&
                                (_dragCurve.Points is PointPairList) && _dragCurve.YAxisIndex == 0)
                            {
                                _startPair = _dragCurve.Points[_dragIndex];
                                _isDragPoint = true;
                                // The press position in data coordinates is kept so later moves
                                // can be measured from it.
                                pane.ReverseTransform(point, out _startX, out _startY);

                                return true;
                            }
                        }
                    }
                }
                catch { /* nothing to do */ }

            }

            return false;
        }

        /// <summary>
        /// While dragging, moves the grabbed cursor to the data point nearest the mouse and
        /// publishes the change; otherwise it only switches the mouse pointer to a hand when it is
        /// near a cursor marker.
        /// </summary>
        void graph_MouseMove(object sender, MouseEventArgs e)
        {
            PointF point = new PointF(e.X, e.Y);
            GraphPane pane = graph.MasterPane.FindPane(point);
            if (pane != null)
            {
                try
                {
                    if (_isDragPoint)
                    {
                        double x, y;
                        pane.ReverseTransform(point, out x, out y);
                        // This is an offset drag: for example, a start point of (95, 95) grabbed
                        // at (96, 94), with the mouse now at (100, 97), gives (99, 98). When a
                        // data point is found, its coordinates replace this result.
                        PointPair pp = new PointPair(_startPair.X + x - _startX, _startPair.Y + y - _startY);

                        // snap the nearest curve that is not a bgCursor
                        Predicate<CurveItem> predicate = curve => curve.Label.Text.StartsWith(Title);
                        CurveItem curve = pane.CurveList.FindLast(predicate);
                        CurveItem nearestCurve;
                        int nearestIndex;

                        if (curve != null && pane.FindNearestPoint(point, curve, out nearestCurve, out nearestIndex) && (nearestCurve.Points is PointPairList) && nearestCurve.YAxisIndex == 0)
                        {

                            // Update the curve
                            try
                            {
                                pp.X = nearestCurve[nearestIndex].X;
                                pp.Y = nearestCurve[nearestIndex].Y;
                                (_dragCurve.Points as PointPairList)[_dragIndex] = pp;

                                // "publish" cursor changes to the controller to update over the browser
                                int idx = _dragCurve.Label.Text.Contains("A:") ? CursorIdxA : CursorIdxB;
                                // SetCursorData rebuilds the marker in every pane from the stored
                                // position, so all panes follow the drag.
                                SetCursorData(idx, pp.X, pp.Y);
                                if (UserCursorChanged != null)
                                {
                                    UserCursorChanged(this, new BalanceCursorEventArg(idx, pane));
                                }

                                // Change mouse cursor on hover the point
                                graph.Cursor = Cursors.Hand;
                                graph.Refresh();
                            }
                            catch { /* do nothing */ }
                        }
                    }
                    else
                    {
                        foreach (CurveItem curve in pane.CurveList)
                        {
                            if (curve.Label.Text.StartsWith(CursorNameA.Replace("A:", "")))
                            {
                                // No drag is active here, so the out fields only serve the hover
                                // test.
                                if (pane.FindNearestPoint(point, curve, out _dragCurve, out _dragIndex))
                                {
                                    graph.Cursor = Cursors.Hand;
                                }
                                else
                                {
                                    graph.Cursor = Cursors.Default;
                                }
                            }
                        }
                    }
                }
                catch { /* do nothing */ }
            }
        }

        /// <summary>
        /// Toggling blur rebuilds all curves, since UpdateView passes btnBlur.Checked on to
        /// AddCurve.
        /// </summary>
        private void btnBlur_CheckedChanged(object sender, EventArgs e)
        {
            UpdateView(_model);
        }

        /// <summary>
        /// Ends a drag and marks the release as handled. Otherwise any armed cursor is disarmed, so
        /// each SetCursorReady call applies to one click only.
        /// </summary>
        private bool graph_MouseUpEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            if (_isDragPoint)
            {
                _isDragPoint = false;
                return true;
            }
            if (_cursorReady[0] || _cursorReady[1])
            {
                _cursorReady[0] = _cursorReady[1] = false;
            }
            return false;
        }

        #endregion

        #region Windows designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BalanceChart));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnBlur = new SelviVex.Widgets.CustomButton();
            this.btnBack = new SelviVex.Widgets.CustomButton();
            this.btnScales = new SelviVex.Widgets.CustomButton();
            this.graph = new ZedGraph.ZedGraphControl();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Controls.Add(this.btnBlur);
            this.pnlTop.Controls.Add(this.btnBack);
            this.pnlTop.Controls.Add(this.btnScales);
            this.pnlTop.Name = "pnlTop";
            // 
            // btnBlur
            // 
            resources.ApplyResources(this.btnBlur, "btnBlur");
            this.btnBlur.ButtonType = SelviVex.Widgets.ButtonType.ToggleButton;
            this.btnBlur.Name = "btnBlur";
            this.btnBlur.VisualStyle = SelviVex.Widgets.ButtonStyle.Rounded;
            this.btnBlur.CheckedChanged += new System.EventHandler(this.btnBlur_CheckedChanged);
            // 
            // btnBack
            // 
            resources.ApplyResources(this.btnBack, "btnBack");
            this.btnBack.Name = "btnBack";
            this.btnBack.VisualStyle = SelviVex.Widgets.ButtonStyle.Rounded;
            // 
            // btnScales
            // 
            resources.ApplyResources(this.btnScales, "btnScales");
            this.btnScales.ButtonType = SelviVex.Widgets.ButtonType.ToolsButton;
            this.btnScales.Name = "btnScales";
            this.btnScales.VisualStyle = SelviVex.Widgets.ButtonStyle.Rounded;
            this.btnScales.Click += new System.EventHandler(this.btnScales_Click);
            // 
            // graph
            // 
            resources.ApplyResources(this.graph, "graph");
            this.graph.ArrowObjEditor = null;
            this.graph.BoxObjEditor = null;
            this.graph.ClickAction = ZedGraph.ClickAction.Highlight;
            this.graph.EditingUserCurve = null;
            this.graph.LineObjEditor = null;
            this.graph.Name = "graph";
            this.graph.PointEditor = null;
            this.graph.RulerEditor = null;
            this.graph.ScrollGrace = 0D;
            this.graph.ScrollMaxX = 0D;
            this.graph.ScrollMaxY = 0D;
            this.graph.ScrollMaxY2 = 0D;
            this.graph.ScrollMinX = 0D;
            this.graph.ScrollMinY = 0D;
            this.graph.ScrollMinY2 = 0D;
            this.graph.TextObjEditor = null;
            // 
            // BalanceChart
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.graph);
            this.Controls.Add(this.pnlTop);
            this.Name = "BalanceChart";
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }

    #region "Cursor Event Support"

    /// <summary>
    /// Carries the data for UserCursorChanged: CursorIdx is CursorIdxA or CursorIdxB, and GraphPane
    /// is the pane under the mouse during the drag. The protected setters leave them to be set by
    /// the constructor or by subclasses.
    /// </summary>
    public class BalanceCursorEventArg : EventArgs
    {
        public int CursorIdx { get; protected set; }
        public GraphPane GraphPane { get; protected set; }
        public BalanceCursorEventArg(int curIdx, GraphPane pane)
        {
            CursorIdx = curIdx;
            GraphPane = pane;
        }
    }

    #endregion

}
