using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using SelviVex.Data.DataAccess;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Dialogs;
using SelviVex.Model;
using Xunit;

namespace SelviVex.Tests
{
    /// <summary>The heat-sheet and heat-event dialogs of the HMI (SelviVex.Hmi) against the web-services stand-in.</summary>
    [Collection("WinForms")]
    public class HmiHeatDialogsTests
    {
        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>HeatsBrowser lists the heats of the picked day from the web services; picking one returns its header.</summary>
        [Fact]
        public void HeatsBrowser_ListsHeatsOfTheDayAndReturnsThePickedOne()
        {
            string dir = DataTests.TempDir();
            // A day of its own: WebClient caches the lists it was served.
            DateTime start = DataTests.Start.AddDays(20);
            IHeatSheetRepository heats = RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite, new DataAccessContext(Path.Combine(dir, "HeatSheets")));
            heats.SaveHeatSheet(DataTests.HeatSheet(401, start, 50));
            heats.SaveHeatSheet(DataTests.HeatSheet(402, start.AddHours(1), 45));
            heats.SaveHeatSheet(DataTests.HeatSheet(403, start.AddDays(3), 40));

            int port = FreePort();
            using (global::WebServices.Store store = new global::WebServices.Store(dir))
            using (global::WebServices.Program.Start(port, store))
            using (HeatsBrowser dialog = new HeatsBrowser())
            {
                ModelManager.Instance.SetValue("NetworkSettings.WebServerIP", "127.0.0.1:" + port);
                SelviVex.Hmi.Client.WebClient.Instance.WebServerNotified += (s, e) => { };
                Assert.True(SelviVex.Hmi.Client.WebClient.Instance.Connect());

                MultiDayHeatsBrowser browser = dialog.Controls.OfType<MultiDayHeatsBrowser>().Single();
                DateTime day = start.ToLocalTime().Date;
                browser.ListHeats(day, day);
                Assert.Equal(new[] { "402", "401" }, browser.Heats.Cast<ListViewItem>().Select(i => i.Text).ToArray());

                browser.PickHeat(1);
                Assert.True(dialog.HeatSelected);
                Assert.Equal(401L, dialog.HeatHeader.HeatId);
                Assert.Equal(start, dialog.HeatHeader.UtcStartTime.ToUniversalTime());
            }
        }

        /// <summary>
        /// HeatEventsFinder lists the events of the checked types from the web services (Browse) and shows one row
        /// per type with its events.
        /// </summary>
        [Fact]
        public void HeatEventsFinder_BrowsesEventsOfTheCheckedTypes()
        {
            string dir = DataTests.TempDir();
            // A day of its own: WebClient caches the lists it was served.
            DateTime start = DataTests.Start.AddDays(30);
            int port = FreePort();
            using (global::WebServices.Store store = new global::WebServices.Store(dir))
            using (global::WebServices.Program.Start(port, store))
            {
                var events = new global::WebServices.HeatEventsService(store);
                events.AddEventV2((int)HeatEventType.CaveIn, 1, 501, start.AddMinutes(5), start.AddMinutes(6), "first", false);
                events.AddEventV2((int)HeatEventType.CaveIn, 2, 501, start.AddMinutes(40), start.AddMinutes(41), "second", false);
                events.AddEventV2((int)HeatEventType.Ncc, 3, 501, start.AddMinutes(20), start.AddMinutes(21), "other type", false);
                ModelManager.Instance.SetValue("NetworkSettings.WebServerIP", "127.0.0.1:" + port);
                SelviVex.Hmi.Client.WebClient.Instance.WebServerNotified += (s, e) => { };
                Assert.True(SelviVex.Hmi.Client.WebClient.Instance.Connect());

                var checkedTypes = new System.Collections.Generic.List<string> { ((int)HeatEventType.CaveIn).ToString() };
                using (HeatEventsFinder finder = new HeatEventsFinder(start.ToLocalTime(), start.AddHours(1).ToLocalTime(), checkedTypes))
                {
                    finder.Show();
                    SearchHeatEvents search = All(finder).OfType<SearchHeatEvents>().Single();
                    Assert.Equal(new[] { "CaveIn" }, search.EventsCheckBox.Where(c => c.Checked).Select(c => c.Text).ToArray());

                    search.Browse();
                    DateTime until = DateTime.Now.AddSeconds(15);
                    while (!All(finder).OfType<HeatEventsGroupBox>().Any() && DateTime.Now < until)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    HeatEventsGroupBox row = All(finder).OfType<HeatEventsGroupBox>().Single();
                    Assert.Equal(new[] { "first", "second" }, row.HeatEvents.Select(e => e.Description).OrderBy(d => d).ToArray());
                }
            }
        }

        /// <summary>
        /// BrowseHeatEventsCalendar: a heat picked on the calendar day shows its events from the web services, one row
        /// per event type.
        /// </summary>
        [Fact]
        public void BrowseHeatEventsCalendar_ShowsTheEventsOfThePickedHeatByType()
        {
            string dir = DataTests.TempDir();
            // A day of its own: WebClient caches the lists it was served.
            DateTime start = DataTests.Start.AddDays(10);
            int port = FreePort();
            IHeatSheetRepository heats = RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite, new DataAccessContext(Path.Combine(dir, "HeatSheets")));
            heats.SaveHeatSheet(DataTests.HeatSheet(601, start, 50));
            using (global::WebServices.Store store = new global::WebServices.Store(dir))
            using (global::WebServices.Program.Start(port, store))
            {
                var events = new global::WebServices.HeatEventsService(store);
                events.AddEventV2((int)HeatEventType.CaveIn, 1, 601, start.AddMinutes(5), start.AddMinutes(6), "a", false);
                events.AddEventV2((int)HeatEventType.Ncc, 2, 601, start.AddMinutes(20), start.AddMinutes(21), "b", false);
                events.AddEventV2((int)HeatEventType.CaveIn, 3, 601, start.AddMinutes(30), start.AddMinutes(31), "c", false);
                ModelManager.Instance.SetValue("NetworkSettings.WebServerIP", "127.0.0.1:" + port);
                SelviVex.Hmi.Client.WebClient.Instance.WebServerNotified += (s, e) => { };
                Assert.True(SelviVex.Hmi.Client.WebClient.Instance.Connect());

                using (BrowseHeatEventsCalendar dialog = new BrowseHeatEventsCalendar())
                {
                    dialog.TypesOfEvents = new System.Collections.Generic.List<EventInfoType>(EventInfoType.GetTypes(null));
                    dialog.Show();
                    HeatEventsBrowserCalendar calendar = All(dialog).OfType<HeatEventsBrowserCalendar>().Single();
                    calendar.DateSelected = start.ToLocalTime().Date;
                    Assert.Equal(601L, calendar.Heats.Single().HeatId);

                    calendar.PickHeat(0);
                    DateTime until = DateTime.Now.AddSeconds(15);
                    while (All(dialog).OfType<HeatEventsGroupBox>().Count() < 2 && DateTime.Now < until)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    var rows = All(dialog).OfType<HeatEventsGroupBox>().ToDictionary(r => r.HeatEvents[0].Type, r => r.HeatEvents.Count);
                    Assert.Equal(2, rows[HeatEventType.CaveIn]);
                    Assert.Equal(1, rows[HeatEventType.Ncc]);
                }
            }
        }

        /// <summary>LoadHeatSheet shows the heats of the day on its time line; clicking one returns it.</summary>
        [Fact]
        public void LoadHeatSheet_ReturnsTheHeatClickedOnTheTimeLine()
        {
            string dir = DataTests.TempDir();
            // A day of its own: WebClient caches the lists it was served.
            DateTime start = DataTests.Start.AddDays(40);
            IHeatSheetRepository heats = RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite, new DataAccessContext(Path.Combine(dir, "HeatSheets")));
            heats.SaveHeatSheet(DataTests.HeatSheet(701, start, 50));
            heats.SaveHeatSheet(DataTests.HeatSheet(702, start.AddHours(1), 45));
            int port = FreePort();
            using (global::WebServices.Store store = new global::WebServices.Store(dir))
            using (global::WebServices.Program.Start(port, store))
            {
                ModelManager.Instance.SetValue("NetworkSettings.WebServerIP", "127.0.0.1:" + port);
                SelviVex.Hmi.Client.WebClient.Instance.WebServerNotified += (s, e) => { };
                Assert.True(SelviVex.Hmi.Client.WebClient.Instance.Connect());

                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.GetType().Name == "LoadHeatSheet" && f.Visible);
                    if (dialog == null) return;
                    timer.Stop();
                    HeatTimeLine line = All(dialog).OfType<HeatTimeLine>().Single();
                    line.DateSelected = start.ToLocalTime().Date;
                    CheckBox heat = All(line).OfType<CheckBox>().Single(b => b.Text == "701");
                    typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(heat, new object[] { EventArgs.Empty });
                };
                timer.Start();
                LoadHeatSheetResult result = LoadHeatSheet.RequestHeatId();

                Assert.Equal(DialogResult.OK, result.DialogResult);
                Assert.Equal(701L, result.HeatSheetHeader.HeatId);
            }
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in All(child)) yield return d;
            }
        }
    }
}
