using System;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using SelviVex.Hmi.Compounds.ConfigurationControl;
using SelviVex.Hmi.Screens;
using SelviVex.Hmi.Client;
using SelviVex.Model;
using Xunit;

namespace SelviVex.Tests
{
    /// <summary>ConfigurationControl (versions from the web-services stand-in) and FurnaceType (SelviVex.Hmi Screens).</summary>
    [Collection("WinForms")]
    public class HmiConfigurationControlTests
    {
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>The versions table lists the running version and the versions the web services hold.</summary>
        [Fact]
        public void ConfigurationControl_ListsTheStoredVersionsUnderTheRunningOne()
        {
            string dir = DataTests.TempDir();
            int port = FreePort();
            using (global::WebServices.Store store = new global::WebServices.Store(dir))
            using (global::WebServices.Program.Start(port, store))
            {
                store.History.SaveVersion(null, "first", "tester", DateTime.UtcNow.AddDays(-1), Encoding.UTF8.GetBytes("<m/>"));
                store.History.SaveVersion(null, "second", "tester", DateTime.UtcNow, Encoding.UTF8.GetBytes("<m/>"));
                ModelManager.Instance.SetValue("NetworkSettings.WebServerIP", "127.0.0.1:" + port);
                SelviVex.Hmi.Client.WebClient.Instance.WebServerNotified += (s, e) => { };
                Assert.True(SelviVex.Hmi.Client.WebClient.Instance.Connect());

                using (var screen = new ConfigurationControl())
                {
                    screen.BindData();
                    var work = new DoWorkEventArgs(null);
                    Call(screen, "Versions_DoWork", null, work);
                    Call(screen, "Versions_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(work.Result, null, false));

                    var rows = Field<ConfigurationVersionTable>(screen, "configurationVersionTable").Controls.OfType<ConfigurationVersionControl>().ToArray();
                    Assert.Equal(3, rows.Length);
                    Assert.True(rows[0].IsRunning);
                    Assert.Equal(ModelManager.Instance.GetStringValue("Version"), rows[0].ConfigurationVersion.Version);
                    Assert.False(rows[1].IsRunning);
                    Assert.Equal("second", rows[1].ConfigurationVersion.Description);
                }
            }
        }

        /// <summary>Choosing one year as the date range moves the From date of the versions query a year back.</summary>
        [Fact]
        public void ConfigurationControl_DateRangeChoiceSetsTheQueriedWindow()
        {
            using (var screen = new ConfigurationControl())
            {
                ComboBox range = Field<ComboBox>(screen, "cmbDateRange");
                range.SelectedItem = range.Items.Cast<SelviVex.Widgets.Item>().First(i => (SelviVex.Hmi.DateRange)i.Value == SelviVex.Hmi.DateRange.OneYear);
                DateTime from = Field<SelviVex.Hmi.ConfCtrlPreferencesModel>(screen, "_preferences").From;
                Assert.True(from < DateTime.UtcNow.AddMonths(-6), "From: " + from);
            }
        }

        /// <summary>Picking the delta arrangement reaches the model and sets the phase sequence it implies.</summary>
        [Fact]
        public void FurnaceType_ElectrodeArrangementReachesTheModel()
        {
            object triangle = ModelManager.Instance.GetValue("Edit.FurnaceType.ElectrodesInTriangle");
            object sequence = ModelManager.Instance.GetValue("Edit.FurnaceType.PhaseSequence");
            try
            {
                using (var screen = new FurnaceType())
                {
                    screen.BindData();
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<RadioButton>(screen, "rdbElectrodesInDelta"), new object[] { EventArgs.Empty });

                    Assert.False((bool)ModelManager.Instance.GetValue("Edit.FurnaceType.ElectrodesInTriangle"));
                    bool slagDoor = Field<SelviVex.Hmi.Compounds.FurnaceShellTopView>(screen, "furnaceShellTopView1").PhaseAonSlagDoor;
                    Assert.Equal(slagDoor ? 1 : 0, ModelManager.Instance.GetIntValue("Edit.FurnaceType.PhaseSequence"));
                }
            }
            finally
            {
                ModelManager.Instance.SetValue("Edit.FurnaceType.ElectrodesInTriangle", triangle);
                ModelManager.Instance.SetValue("Edit.FurnaceType.PhaseSequence", sequence);
            }
        }
    }
}
