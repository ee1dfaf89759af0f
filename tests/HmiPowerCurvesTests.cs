using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Compounds.PowerCurves;
using SelviVex.Hmi.Screens;
using SelviVex.Widgets.Data;
using Xunit;

namespace SelviVex.Tests
{
    [Collection("WinForms")]
    public class HmiPowerCurvesTests
    {
        private static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void NewPowerCurves_ChartsTheCurvesOfTheSelectedTaps()
        {
            using (var form = new Form { ClientSize = new Size(1280, 900) })
            using (var screen = new NewPowerCurves { Dock = DockStyle.Fill })
            {
                var mainThread = System.Threading.Thread.CurrentThread;
                new System.Threading.Thread(() => { System.Threading.Thread.Sleep(40000); foreach (Form f in Application.OpenForms) Console.WriteLine("OPEN " + f.GetType() + " " + f.Text + " " + string.Join("|", f.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).Select(c => c.Text))); mainThread.Abort(); }) { IsBackground = true }.Start();
                form.Controls.Add(screen);
                form.Show();
                var pages = (Dictionary<string, TabPage>)Field(screen, "_chartViewPages");
                for (int i = 0; i < 300 && Field(screen, "_selectedTaps") == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                for (int i = 0; i < 50; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                var view = (PowerCurvesChartView)pages["Circle (Primary)"].Controls[0];
                var graph = (CustomZedGraph)Field(Field(view, "_chart"), "graph");
                var names = graph.GraphPane.CurveList.Select(c => c.Label.Text + ":" + c.Points.Count).ToArray();
                Console.WriteLine(string.Join("\n", names));
                using (var bmp = new Bitmap(form.Width, form.Height)) { form.DrawToBitmap(bmp, new Rectangle(0, 0, form.Width, form.Height)); bmp.Save("/tmp/pc/newpc.png"); }
                Assert.Contains(graph.GraphPane.CurveList, c => c.Label.Text.Contains("[1,1,1]") && c.Points.Count > 10);
            }
        }
    }
}
