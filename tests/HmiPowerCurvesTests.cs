using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelviVex.Hmi;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds.PowerCurves;
using SelviVex.Widgets.Data;
using Xunit;

namespace SelviVex.Tests
{
    /// <summary>The power-curves screen (NewPowerCurves, MainScreen tag "NewPowerCurves") and the electrical computation under it.</summary>
    [Collection("WinForms")]
    public class HmiPowerCurvesTests
    {
        private static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        private static readonly Type Service = typeof(ScreenManager).Assembly.GetType("SelviVex.Hmi.PowerCurveService");

        private static object Call(string method, params object[] args)
        {
            return Service.GetMethods(BindingFlags.Public | BindingFlags.Static).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(null, args);
        }

        /// <summary>The ratings the ElectricalSystem screen sets (the default model leaves them at zero).</summary>
        private static void RateTransformers()
        {
            foreach (var kv in new Dictionary<string, double> { { "Furnace.RatedMVA", 60 }, { "Furnace.ImpedanceMVAref", 60 }, { "Substation.RatedMVA", 80 }, { "Substation.ImpedanceMVAref", 80 } })
            {
                object old = ModelManager.Instance.GetValue("ElectricalSystem." + kv.Key);
                ModelManager.Instance.SetValue("ElectricalSystem." + kv.Key, Convert.ChangeType(kv.Value, old.GetType()));
            }
        }

        [Fact]
        public void NewPowerCurves_ChartsThePowerCurveOfTheTapsInEachChartTab()
        {
            RateTransformers();
            Type type = ScreenManager.GetScreenType("NewPowerCurves");
            using (var form = new Form { ClientSize = new Size(1280, 900) })
            using (var screen = (BaseScreen)Activator.CreateInstance(type))
            {
                screen.Dock = DockStyle.Fill;
                form.Controls.Add(screen);
                form.Show();
                var pages = (Dictionary<string, TabPage>)Field(screen, "_chartViewPages");
                Func<CustomZedGraph> primary = () => (CustomZedGraph)Field(Field(pages["Circle (Primary)"].Controls[0], "_chart"), "graph");
                for (int i = 0; i < 500 && !primary().GraphPane.CurveList.Any(c => c.Label.Text == "[1,1,1] MW"); i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                Assert.Equal(new[] { "American", "Circle (Secondary)", "Circle (Primary)" }, pages.Keys.ToArray());
                ZedGraph.CurveItem curve = primary().GraphPane.CurveList["[1,1,1] MW"];
                Assert.True(curve.Points.Count > 100);
                // MW against MVAR: the curve rises from the origin and comes back down toward the short circuit.
                double peak = Enumerable.Range(0, curve.Points.Count).Max(i => curve.Points[i].Y);
                Assert.True(peak > curve.Points[curve.Points.Count - 1].Y && peak > 10);
            }
        }

        [Fact]
        public void RegulationSetpoint_CurrentModeIsTheSetpointInAmps_AndImpedanceModeLiesOnTheCurve()
        {
            RateTransformers();
            var vars = (Dictionary<string, double>)Call("GetTapsVariables", 1, 1, 1, null);
            Assert.Equal(65000.0, (double)Call("GetIsecForRegulationSetpoint", 65.0, (int)SelviVex.Model.ExtLoopRegulationMode.Current * 100, vars), 6);

            // Impedance mode (internal loop, setpoint in milliohm): the current is the one at which the curve has that
            // impedance (the table holds Zsec in milliohm and Isec in kA).
            DataTable curve = ((DataSet)Call("GetPowerCurveDataSet", 1, 1, 1, null)).Tables["PowerCurve"];
            DataRow row = curve.Rows[curve.Rows.Count / 2];
            double isec = (double)Call("GetIsecForRegulationSetpoint", Convert.ToDouble(row["Zsec"]), (int)SelviVex.Model.IntLoopRegulationMode.Impedance, vars);
            Assert.Equal(Convert.ToDouble(row["Isec"]), isec / 1000, 2);
        }
    }
}
