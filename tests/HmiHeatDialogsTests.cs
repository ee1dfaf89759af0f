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
    /// <summary>The heat-sheet and heat-event dialogs of the HMI (002) against the web-services stand-in.</summary>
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
            IHeatSheetRepository heats = RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite, new DataAccessContext(Path.Combine(dir, "HeatSheets")));
            heats.SaveHeatSheet(DataTests.HeatSheet(401, DataTests.Start, 50));
            heats.SaveHeatSheet(DataTests.HeatSheet(402, DataTests.Start.AddHours(1), 45));
            heats.SaveHeatSheet(DataTests.HeatSheet(403, DataTests.Start.AddDays(3), 40));

            int port = FreePort();
            using (global::WebServices.Store store = new global::WebServices.Store(dir))
            using (global::WebServices.Program.Start(port, store))
            using (HeatsBrowser dialog = new HeatsBrowser())
            {
                ModelManager.Instance.SetValue("NetworkSettings.WebServerIP", "127.0.0.1:" + port);
                SelviVex.Hmi.Client.WebClient.Instance.WebServerNotified += (s, e) => { };
                Assert.True(SelviVex.Hmi.Client.WebClient.Instance.Connect());

                MultiDayHeatsBrowser browser = dialog.Controls.OfType<MultiDayHeatsBrowser>().Single();
                DateTime day = DataTests.Start.ToLocalTime().Date;
                browser.ListHeats(day, day);
                Assert.Equal(new[] { "402", "401" }, browser.Heats.Cast<ListViewItem>().Select(i => i.Text).ToArray());

                browser.PickHeat(1);
                Assert.True(dialog.HeatSelected);
                Assert.Equal(401L, dialog.HeatHeader.HeatId);
                Assert.Equal(DataTests.Start, dialog.HeatHeader.UtcStartTime.ToUniversalTime());
            }
        }
    }
}
