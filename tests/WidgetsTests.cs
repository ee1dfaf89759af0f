using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Xunit;
using ZedGraph;

namespace SelviVex.Tests
{
    [Collection("WinForms")]
    public class WidgetsTests
    {
        /// <summary>
        /// Binds a screen's data widgets to a model of paths the way the HMI's ModelManager.Subscribe
        /// does: each display gets the value at its DataSourcePath, and an input's
        /// PreviewInputValueUI writes the operator's value back there.
        /// </summary>
        private static void Bind(Control c, Dictionary<string, object> model)
        {
            var d = c as IDataDisplay;
            if (d != null && !string.IsNullOrEmpty(d.DataSourcePath))
            {
                d.Value = model[d.DataSourcePath];
                var input = d as IDataInput;
                if (input != null)
                    input.PreviewInputValueUI += (s, e) => model[s.DataSourcePath] = e.Value;
                return;
            }
            foreach (Control child in c.Controls) Bind(child, model);
        }

        /// <summary>Runs act on the keypad as soon as it is open (the keypad is modal).</summary>
        private static void OnKeypad(Action<Keypad> act)
        {
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Keypad k = Application.OpenForms.OfType<Keypad>().FirstOrDefault(f => f.Visible);
                if (k == null) return;
                t.Stop();
                act(k);
            };
            t.Start();
        }

        private static void Press(Keypad k, params string[] keys)
        {
            foreach (string key in keys)
                k.Controls.OfType<CustomButton>().First(b => (string)b.Tag == key).PerformClick();
        }

        private static void Raise(Control c, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
        }

        /// <summary>Runs act on the first visible form of type T as soon as it is open (for modal dialogs).</summary>
        private static void OnOpen<T>(Action<T> act) where T : Form
        {
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                t.Stop();
                act(f);
            };
            t.Start();
        }

        [Fact]
        public void MessagePopup_AskShowsItsMessage_YesAnswersYes()
        {
            string shown = null;
            OnOpen<MessagePopup>(p =>
            {
                shown = p.Controls.Find("lblMessage", false).Single().Text;
                ((Button)p.Controls.Find("btnYes", false).Single()).PerformClick();
            });
            Assert.Equal(DialogResult.Yes, MessagePopup.Ask("Save", "Save the changes?"));
            Assert.Equal("Save the changes?", shown);
        }

        [Fact]
        public void Keyboard_KeysTypeTheValue_EnterReturnsIt()
        {
            OnOpen<Keyboard>(k =>
            {
                foreach (string tag in new[] { "A", "D", "Shift", "M", "Enter" })
                    k.Controls.Find("pnlKeys", false).Single().Controls.OfType<CustomButton>().First(b => (string)b.Tag == tag).PerformClick();
            });
            KeyboardResult r = Keyboard.CaptureString("User");
            Assert.Equal(DialogResult.OK, r.DialogResult);
            Assert.Equal("adM", r.StringValue);
        }

        [Fact]
        public void BoundForm_ShowsModel_WritesKeypadValue_RefusesOutOfRange()
        {
            var model = new Dictionary<string, object> { { "Actual.Current", 12.5 }, { "Edit.Limits.Current", 50.0 } };
            var display = new NumericDisplay { DataSourcePath = "Actual.Current", Format = "0.0" };
            var input = new NumericInput { DataSourcePath = "Edit.Limits.Current", MinValue = "0", MaxValue = "100", Text = "Current limit", Location = new Point(0, 40) };
            var apply = new CustomButton { Text = "Apply", ButtonType = ButtonType.Toggle, Location = new Point(0, 80) };
            int changedUI = 0, clicks = 0;
            input.ValueChangedUI += (s, e) => changedUI++;
            apply.Click += (s, e) => clicks++;
            using (var form = new Form())
            {
                form.Controls.AddRange(new Control[] { display, input, apply });
                Bind(form, model);
                form.Show();
                Application.DoEvents();
                Assert.Equal(12.5, display.DoubleValue);
                Assert.Equal(50.0, input.DoubleValue);

                OnKeypad(k => Press(k, "7", "5", "Enter"));
                Raise(input, "OnClick", EventArgs.Empty);
                Assert.Equal(75.0, model["Edit.Limits.Current"]);
                Assert.Equal(75.0, input.DoubleValue);
                Assert.Equal(1, changedUI);

                bool stayedOpen = false;
                string message = null;
                OnKeypad(k =>
                {
                    Press(k, "1", "2", "0", "Enter");
                    stayedOpen = k.Visible;
                    message = k.Controls["lblMessage"].Text;
                    Press(k, "Cancel");
                });
                Raise(input, "OnClick", EventArgs.Empty);
                Assert.True(stayedOpen);
                Assert.Contains("100", message);
                Assert.Equal(75.0, model["Edit.Limits.Current"]);
                Assert.Equal(1, changedUI);

                apply.PerformClick();
                Assert.Equal(1, clicks);
                Assert.True(apply.Checked);
            }
        }

        /// <summary>A second click while the action still runs is ignored (it used to throw from RunWorkerAsync on
        /// the UI thread); the action runs once.</summary>
        [Fact]
        public void AsyncActionButton_ClickedAgainWhileRunning_RunsTheActionOnce()
        {
            var release = new System.Threading.ManualResetEvent(false);
            int runs = 0;
            var button = new AsyncActionButton();
            button.DoAction += (s, e) => { System.Threading.Interlocked.Increment(ref runs); release.WaitOne(); };
            using (var form = new Form())
            {
                form.Controls.Add(button);
                form.Show();
                Application.DoEvents();
                CustomButton inner = button.Controls.OfType<CustomButton>().Single();
                inner.PerformClick();
                try { inner.PerformClick(); }
                finally { release.Set(); }
                DateTime end = DateTime.Now.AddSeconds(10);
                while (button.IsBusy && DateTime.Now < end) Application.DoEvents();
                Assert.Equal(1, runs);
            }
        }

        /// <summary>A panel asked to wait twice (a second request before the first ended) shows its children again
        /// when the wait ends.</summary>
        [Fact]
        public void CustomPanel_ShowWaitTwiceThenHideWait_ShowsItsChildrenAgain()
        {
            var panel = new CustomPanel();
            var child = new System.Windows.Forms.Label();
            panel.Controls.Add(child);
            using (var form = new Form())
            {
                form.Controls.Add(panel);
                form.Show();
                panel.ShowWait();
                panel.ShowWait();
                panel.HideWait();
                Assert.True(child.Visible);
            }
        }

        /// <summary>The Modbus thread sets the values: the repaint must not touch the handle off the UI thread
        /// (under Mono it raced the paint's double buffer: GDI+ InvalidParameter in Region.Exclude).</summary>
        [Fact]
        public void DataDisplays_ValueSetOnModbusThread_RepaintOnUiThread()
        {
            var display = new NumericDisplay();
            var led = new DataLed { Location = new Point(0, 40) };
            using (var form = new Form())
            {
                form.Controls.AddRange(new Control[] { display, led });
                form.Show();
                Application.DoEvents();
                Exception error = null;
                Control.CheckForIllegalCrossThreadCalls = true;
                try
                {
                    var modbus = new System.Threading.Thread(() =>
                    {
                        try { display.Value = 3.5; ((IDataDisplay)led).Value = true; }
                        catch (Exception e) { error = e; }
                    });
                    modbus.Start();
                    modbus.Join();
                }
                finally { Control.CheckForIllegalCrossThreadCalls = false; }
                Application.DoEvents();
                Assert.Null(error);
                Assert.Equal(3.5, display.DoubleValue);
                Assert.True(led.Value);
            }
        }

        /// <summary>A check box display set on the Modbus thread takes each value on the UI thread, in order,
        /// without blocking the Modbus thread.</summary>
        [Fact]
        public void CheckBoxDisplay_ValueSetOnModbusThread_ChecksOnUiThread()
        {
            var check = new CheckBoxDisplay();
            using (var form = new Form())
            {
                form.Controls.Add(check);
                form.Show();
                Application.DoEvents();
                Exception error = null;
                bool done;
                Control.CheckForIllegalCrossThreadCalls = true;
                try
                {
                    var modbus = new System.Threading.Thread(() =>
                    {
                        try { check.Value = true; check.Value = false; }
                        catch (Exception e) { error = e; }
                    });
                    modbus.Start();
                    done = modbus.Join(5000);
                }
                finally { Control.CheckForIllegalCrossThreadCalls = false; }
                Application.DoEvents();
                Assert.True(done, "Modbus thread blocked");
                Assert.Null(error);
                Assert.False(check.Value);
            }
        }

        /// <summary>The blur of a uniform matrix keeps its level in the first cells the 9-wide kernel fills.</summary>
        [Fact]
        public void GaussianBlur_UniformMatrix_KeepsTheLevelNextToTheBorder()
        {
            var m = new double[12, 12];
            for (int i = 0; i < 12; i++)
                for (int j = 0; j < 12; j++)
                    m[i, j] = 1;
            double[,] blurred = SelviVex.Widgets.CustomZedGraph.Utils.GaussianBlur(m);
            Assert.Equal(1.0, blurred[4, 4], 3);
            Assert.Equal(1.0, blurred[7, 7], 3);
        }

        /// <summary>A full chart serie drops its oldest TrimSize values and keeps the rest, the latest included.</summary>
        [Fact]
        public void Serie_AddWhenFull_KeepsTheLatestValues()
        {
            var serie = new Serie("I", 100);
            for (int i = 0; i <= 100; i++) serie.Add(i);
            Assert.Equal(99, serie.Count);
            Assert.Equal(new[] { 2.0, 3.0 }, serie.Items.Take(2));
            Assert.Equal(new[] { 98.0, 99.0, 100.0 }, serie.Items.Skip(96));
        }

        [Fact]
        public void Chart_DrawsRulerZAxisHistogram_ReportsCursorValueAndRangeStatistics()
        {
            using (var form = new Form { ClientSize = new Size(640, 420) })
            {
                var graph = new CustomZedGraph { Dock = DockStyle.Fill };
                form.Controls.Add(graph);
                form.Show();
                Serie x = new Serie("x", 100), y = new Serie("y", 100), z = new Serie("z", 100);
                for (int i = 0; i < 50; i++) { x.Add(i); y.Add(i % 10); z.Add(i); }
                graph.AddCurve("c", new CustomPointPairList(x, y, z), Color.Blue, string.Empty);
                ZedGraphControl zg = graph.InnerZedGraph;
                GraphPane pane = zg.GraphPane;
                pane.XAxis.Type = ZedGraph.AxisType.Linear;
                pane.XAxis.Scale.Min = 0; pane.XAxis.Scale.Max = 50;
                pane.YAxis.Scale.Min = -1; pane.YAxis.Scale.Max = 10;
                pane.XAxis.Scale.Rulers.Add(new Ruler(25, pane.XAxis.Scale, Color.Red) { Line = { Style = System.Drawing.Drawing2D.DashStyle.Solid } });
                graph.ZColorAxisVisible = true;
                graph.YHistogramVisible = true;
                zg.AxisChange();
                Application.DoEvents();

                var bmp = new Bitmap(zg.Width, zg.Height);
                zg.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
                RectangleF chart = pane.Chart.Rect;
                int rulerX = (int)pane.XAxis.Scale.Transform(25);
                int red = Enumerable.Range((int)chart.Top + 2, (int)chart.Height - 4)
                    .Count(py => { Color c = bmp.GetPixel(rulerX, py); return c.R > 200 && c.G < 80 && c.B < 80; });
                Assert.True(red > chart.Height / 2, "ruler line");
                Color low = bmp.GetPixel((int)(chart.Right - 11), (int)(chart.Bottom - chart.Height * 0.1f - 3));
                Color high = bmp.GetPixel((int)(chart.Right - 11), (int)(chart.Top + chart.Height * 0.1f + 3));
                Assert.True(low.B > 200 && low.R < 80, "Z colour axis low end is blue: " + low);
                Assert.True(high.R > 200 && high.B < 80, "Z colour axis high end is red: " + high);
                Color hist = bmp.GetPixel((int)chart.Left + 4, (int)pane.YAxis.Scale.Transform(4.5));
                Assert.True(hist.B > hist.R + 30, "Y scale histogram bar: " + hist);

                string cursorY = null;
                graph.ShowCurvesPointsValues = true;
                graph.CursorValueEvent += (s, e) => { cursorY = e.YStrValue; return e.YStrValue; };
                Point onPoint = Point.Round(pane.GeneralTransform(33, 3, CoordType.AxisXYScale));
                Raise(zg, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, onPoint.X, onPoint.Y, 0));
                Assert.Equal("3", cursorY);

                GraphStatistics stats = null;
                graph.ClickAction = ZedGraph.ClickAction.RangeSelection;
                zg.RangeSelectionEvent += (s, rs, st) => stats = st;
                Point from = Point.Round(pane.GeneralTransform(9.5, 5, CoordType.AxisXYScale));
                Point to = Point.Round(pane.GeneralTransform(19.5, 5, CoordType.AxisXYScale));
                Raise(zg, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
                Raise(zg, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
                Assert.NotNull(stats);
                GraphStatistics.StatisticVar curve = stats.Statistics.Values.Single();
                Assert.Equal(10, stats.NSamples);
                Assert.Equal(4.5, curve.mean, 6);
                Assert.Equal(9, curve.variation, 6);
                Assert.Same(stats.RangeSelection, graph.Range);
            }
        }

        /// <summary>A new point dragged onto the edited user curve is reported with that curve, also when the
        /// control passes no curve with the point, as is done when the maximum is reached.</summary>
        [Fact]
        public void CustomZedGraph_NewPointOnTheEditedCurve_ReportsThatCurve()
        {
            var graph = new CustomZedGraph { MaxUserCurvePts = 2 };
            ZedGraphControl zg = graph.InnerZedGraph;
            var edited = new UserItem("edit", new PointPairList(new double[] { 1 }, new double[] { 1 }), Color.Blue, SymbolType.Diamond);
            zg.GraphPane.CurveList.Add(edited);
            zg.EditingUserCurve = "edit";
            CurveItem changed = null, full = null;
            graph.UserCurveChanged += (s, c, i) => changed = c;
            graph.MaxUserCurvePtsReached += (s, c, p) => full = c;
            zg.PointCustomEditEvent(zg, zg.GraphPane, null, -1, new PointF(10, 10));
            zg.PointCustomEditEvent(zg, zg.GraphPane, null, -1, new PointF(20, 20));
            Assert.Same(edited, changed);
            Assert.Same(edited, full);
            Assert.Equal(2, edited.Points.Count);
        }

        /// <summary>A tall vertical row set that holds all its items hides the forward arrow.</summary>
        [Fact]
        public void NumericButtonRowSet_VerticalWithRoomForAllItems_HidesTheForwardArrow()
        {
            var rowSet = new NumericButtonRowSet { Size = new Size(100, 400) };
            using (var form = new Form { ClientSize = new Size(200, 450) })
            {
                form.Controls.Add(rowSet);
                form.Show();
                rowSet.Orientation = Orientation.Vertical;
                rowSet.AddRange(new[] { new RowSetItem(1, "1", Color.White), new RowSetItem(2, "2", Color.White), new RowSetItem(3, "3", Color.White) });
                Application.DoEvents();
                Assert.False(rowSet.Controls.Find("btnFwd", true).Single().Visible);
            }
        }

        /// <summary>With a positive MinY the Y labels start at MinY, and a curve is drawn at the height its Y labels
        /// give (MinY 50, MaxY 150: Y 100 is halfway up).</summary>
        [Fact]
        public void GraphPanel_PositiveMinY_DrawsTheCurveAtItsLabelledHeight()
        {
            var graph = new GraphPanel { Size = new Size(200, 200), MinY = 50, MaxY = 150, ShowGridlines = false };
            graph.AddCurve("c", new List<PointF> { new PointF(10, 100), new PointF(90, 100) }, Color.Red);
            using (var bmp = new Bitmap(200, 200))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    graph.Draw(g);
                Point mid = graph.UntransformPoint(50, 100 - 50);
                Color c = bmp.GetPixel(mid.X, mid.Y);
                Assert.True(c.R > 200 && c.G < 80, "curve at Y 100: " + c);
            }
        }
    }
}
