using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Kernel.Message;
using SelviVex.Hmi;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Dialogs;
using SelviVex.Model;
using SelviVex.Widgets.Data;
using Xunit;
using ZedGraph;

namespace SelviVex.Tests
{
    /// <summary>The event and wave log viewer of the HMI (002 Dialogs/EventLogViewer) on the log packages of the web-services stand-in.</summary>
    [Collection("WinForms")]
    public class HmiEventLogViewerTests
    {
        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(o);
        }

        private static void Wait(Func<bool> done)
        {
            DateTime until = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>
        /// An event opened as EventsLogs opens it (EventLogViewer(info, events)) fetches the log package that holds
        /// it from the web services and plots the phases of its default variable (I) as the package recorded them.
        /// </summary>
        [Fact]
        public void EventLogViewer_PlotsTheLogPackageOfTheEvent()
        {
            // The regulator's variable I: the currents of the three phases (tenths of kA in the package).
            Composite vars = (Composite)ModelManager.Instance.GetValue("VarsConfig");
            vars.Properties["XmlDefault"] = "<VarsConfig><var id='I' minLimit='0' maxLimit='100' span='10' format='0.0'>" +
                "<path>IOFrame.Current1</path><path>IOFrame.Current2</path><path>IOFrame.Current3</path></var></VarsConfig>";
            VarsManager.Instance.ResetToSystemDefault();
            string definition = "<objects><object name='Log' logged='y' startAddress='100'>" +
                "<field type='s' datatype='short' div='10'>IOFrame.Current1</field>" +
                "<field type='s' datatype='short' div='10'>IOFrame.Current2</field>" +
                "<field type='s' datatype='short' div='10'>IOFrame.Current3</field></object></objects>";
            short[] words = Enumerable.Range(0, 60).SelectMany(k => new[] { (short)(400 + k), (short)(500 + k), (short)(600 + k) }).ToArray();
            byte[] raw = words.SelectMany(BitConverter.GetBytes).ToArray();

            string dir = DataTests.TempDir();
            DateTime start = DataTests.Start.AddDays(50);
            int port = FreePort();
            using (global::WebServices.Store store = new global::WebServices.Store(dir))
            using (global::WebServices.Program.Start(port, store))
            {
                store.StandardLogs.SavePackage(DataTests.LogPackage(start, 60, definition, raw));
                ModelManager.Instance.SetValue("NetworkSettings.WebServerIP", "127.0.0.1:" + port);
                SelviVex.Hmi.Client.WebClient.Instance.WebServerNotified += (s, e) => { };
                Assert.True(SelviVex.Hmi.Client.WebClient.Instance.Connect());

                var info = new EventInfo(901, RegulatorPhase.Phase2, HeatEventType.CaveIn, start.AddSeconds(10), start.AddSeconds(20), "cave-in", (int)HeatEventType.CaveIn, "CaveIn");
                using (var viewer = new EventLogViewer(info, new List<EventInfo> { info }))
                {
                    viewer.Show();
                    GraphPane pane = Field<CustomZedGraph>(viewer, "graphEvent").GraphPane;
                    Wait(() => pane.CurveList.Any(c => c.Points.Count > 0));

                    // The phase of the event, over the whole package, and a ruler where the event starts.
                    CurveItem phase2 = pane.CurveList.Single(c => c.Points.Count > 0);
                    Assert.Equal("IOFrame.Current2", phase2.Label.Text);
                    Assert.Equal(60, phase2.Points.Count);
                    Assert.Equal(50.0, phase2.Points[0].Y, 6);
                    Assert.Equal(55.9, phase2.Points[59].Y, 6);
                    Ruler ruler = pane.XAxis.Scale.Rulers.Single(r => r.Tag == info);
                    Assert.Equal(CustomZedGraph.DateTimeToCustomFormat(TimeClient.Instance.ToLocalTime(info.StartTime)), ruler.Value, 6);
                }
            }
        }
    }
}
