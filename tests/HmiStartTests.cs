using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Kernel.Message;
using Modbus.Data;
using Modbus.Device;
using SelviVex.Hmi;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Server;
using Xunit;

namespace SelviVex.Tests
{
    [CollectionDefinition("HmiStart", DisableParallelization = true)]
    public class HmiStartCollection
    {
    }

    /// <summary>
    /// The HMI's start (SelviVex Program.Main) run as it runs, its dialogs answered by a driver on its own thread;
    /// and ScreenManager showing the screens of the button tags.
    /// </summary>
    [Collection("HmiStart")]
    public class HmiStartTests
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
        private static readonly Type ProgramType = Type.GetType("SelviVex.Program, SelviVex", true);

        [Fact]
        public void Start_RegulatorNotAnswering_TriesFiveTimesThenSaysCannotConnect()
        {
            HmiClient.RegulatorHost = "127.0.0.1";
            HmiClient.RegulatorPort = FreePort();
            List<string> messages = RunProgram("Logon", "Cancel");

            Assert.Equal(new[] { Text("CannotConnect") }, messages);
            Assert.True((int)ProgramType.GetField("tries", Any).GetValue(null) >= 5);
            Assert.True(HmiClient.ConnSettingsNextTime);
        }

        [Fact]
        public void Start_OfflineWithABadConfigurationFile_SaysSoAndReturnsToTheLogOnDialog()
        {
            string bad = Path.GetTempFileName();
            File.WriteAllText(bad, "not a configuration");
            HmiClient.Offline_ConfigurationFile = bad;
            HmiClient.Offline_UseModbus = false;
            try
            {
                List<string> messages = RunProgram("GoOffLine", "Cancel");

                Assert.Equal(new[] { Text("HmiCouldnotSync") }, messages);
                Assert.True(HmiClient.IsOnLineMode);
            }
            finally
            {
                File.Delete(bad);
            }
        }

        [Fact]
        public void Start_LogsOnAsTheUserTypedThenGeneralSettingsNeverComes_SaysCannotGetModel()
        {
            // A regulator that logs the HMI on (as the user and password typed in the log-on dialog) and
            // serves Modbus but delivers no model.
            TcpListener link = new TcpListener(IPAddress.Loopback, 0);
            link.Start();
            List<SilentRegulator> sessions = new List<SilentRegulator>();
            Thread accept = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        SilentRegulator session = new SilentRegulator(link.AcceptSocket());
                        sessions.Add(session);
                        session.Start();
                        session.PostMessage(new Composite("LogonRequest"));
                    }
                }
                catch (SocketException)
                {
                }
            }) { IsBackground = true };
            accept.Start();
            TcpListener modbus = new TcpListener(IPAddress.Loopback, 0);
            modbus.Start();
            ModbusTcpSlave slave = ModbusTcpSlave.CreateTcp(1, modbus);
            slave.DataStore = DataStoreFactory.CreateDefaultDataStore();
            slave.Listen();
            typeof(ModelManager).GetField("_generalSettingsPresent", Any).SetValue(ModelManager.Instance, false);
            HmiClient.RegulatorHost = "127.0.0.1";
            HmiClient.RegulatorPort = ((IPEndPoint)link.LocalEndpoint).Port;
            HmiClient.RegulatorModbusPort = ((IPEndPoint)modbus.LocalEndpoint).Port;
            try
            {
                List<string> messages = RunProgram("Logon/Admin/pw");

                Assert.Equal("Admin/pw", SilentRegulator.LastLogon);
                Assert.Contains(Text("CannotGetModel"), messages);
                Assert.False(ModelManager.Instance.GeneralSettingsPresent);
            }
            finally
            {
                HmiClient.Instance.Disconnect();
                link.Stop();
                modbus.Stop();
                foreach (SilentRegulator session in sessions)
                    session.Stop();
            }
        }

        [Fact]
        public void Start_Offline_ReachesMainScreenWhereScreenManagerShowsTheScreensOfTheTags()
        {
            // The HMI runs as its own program (SelviVex.exe as the entry assembly, which the main
            // screen's title reads) in a domain of its own, on a configuration made for the run.
            // On Windows the Internet Settings key the start reads always exists; start.sh makes it in Mono's registry.
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Internet Settings").Close();
            string config = Path.Combine(Path.GetTempPath(), "HmiStartTests-config.tgz");
            File.WriteAllBytes(config, new Regulator.RegulatorModels().Package());
            AppDomain domain = AppDomain.CreateDomain("HMI", null, new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(ProgramType.Assembly.Location) });
            try
            {
                Exception failure = null;
                Thread thread = new Thread(() =>
                {
                    try
                    {
                        domain.SetData("config", config);
                        domain.DoCallBack(OfflineDriver.Install);
                        domain.ExecuteAssembly(ProgramType.Assembly.Location);
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                    }
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                Assert.True(thread.Join(TimeSpan.FromSeconds(90)), "the HMI did not end: " + domain.GetData("step"));
                if (failure != null)
                    throw failure;
                Assert.True("MainScreen".Equals(domain.GetData("reached")), "the main screen was not reached: " + domain.GetData("step"));
                Assert.Equal("", domain.GetData("failures"));
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }

        /// <summary>
        /// Runs Program.Main on an STA thread; a timer on that thread answers the log-on dialogs with the
        /// actions given in turn (Logon, GoOffLine, Cancel), accepts the offline dialog and closes every
        /// message box, whose texts it returns.
        /// </summary>
        private static List<string> RunProgram(params string[] logOnActions)
        {
            foreach (string flag in new[] { "goOffline", "retry", "modbusBypass", "_asyncFinished" })
                ProgramType.GetField(flag, Any).SetValue(null, false);
            ProgramType.GetField("tries", Any).SetValue(null, 0);
            Type connected = typeof(HmiClient).Assembly.GetType("SelviVex.Hmi.Client.ConnectedHmiClient");
            HmiClient.SwitchMode((BaseHmiClient)Activator.CreateInstance(connected, true));
            HmiClient.ConnSettingsNextTime = true;

            List<string> messages = new List<string>();
            Queue<string> typed = new Queue<string>();
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                HashSet<Form> handled = new HashSet<Form>();
                int logOns = 0;
                System.Windows.Forms.Timer driver = new System.Windows.Forms.Timer { Interval = 250 };
                driver.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!form.Visible || !handled.Add(form))
                            continue;
                        string kind = form.GetType().Name;
                        if (kind == "LogOnDialog")
                        {
                            // "Logon/user/password" types the user and password on the dialog's keyboards first.
                            // (out of the tick, which does not come again while it runs).
                            string[] action = logOnActions[Math.Min(logOns++, logOnActions.Length - 1)].Split('/');
                            Form dialog = form;
                            dialog.BeginInvoke((MethodInvoker)delegate
                            {
                                for (int i = 1; i < action.Length; i++)
                                {
                                    typed.Enqueue(action[i]);
                                    dialog.GetType().GetMethod(i == 1 ? "btnUser_Click" : "btnPassword_Click", Any).Invoke(dialog, new object[] { null, EventArgs.Empty });
                                }
                                dialog.GetType().GetMethod("btn" + action[0] + "_Click", Any).Invoke(dialog, new object[] { null, EventArgs.Empty });
                            });
                        }
                        else if (kind == "Keyboard")
                        {
                            ((Control)form.GetType().GetField("lblValue", Any).GetValue(form)).Text = typed.Dequeue();
                            form.GetType().GetMethod("KeyPressed", Any).Invoke(form, new object[] { "Enter" });
                        }
                        else if (kind == "GoOffLineBox")
                        {
                            form.DialogResult = DialogResult.OK;
                        }
                        else if (kind.Contains("MessageBox") || form is SelviVex.Widgets.MessagePopup)
                        {
                            messages.Add(MessageBoxText(form));
                            form.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            handled.Remove(form);
                        }
                    }
                };
                driver.Start();
                HmiPerformanceHeatSheetTests.CompletionsToThisThread();
                try
                {
                    ProgramType.GetMethod("Main", Any).Invoke(null, null);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                driver.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(120)), "Program.Main did not return");
            if (failure != null)
                throw failure;
            return messages;
        }

        /// <summary>The message of a message box: the longest text its form holds besides the caption.</summary>
        private static string MessageBoxText(Form form)
        {
            string text = string.Empty;
            for (Type t = form.GetType(); t != typeof(Form); t = t.BaseType)
                foreach (FieldInfo field in t.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    if (field.FieldType == typeof(string))
                    {
                        string value = field.GetValue(form) as string;
                        if (value != null && value != form.Text && value.Length > text.Length)
                            text = value;
                    }
            return text;
        }

        /// <summary>A text of SelviVex's own resources.</summary>
        private static string Text(string name)
        {
            Type resources = ProgramType.Assembly.GetType("SelviVex.Properties.Resources", true);
            return (string)resources.GetProperty(name, Any).GetValue(null, null);
        }

        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Runs in the HMI's domain, on the thread that then runs Program.Main: goes offline on the
        /// configuration given, and once the main screen is up checks ScreenManager on the button tags
        /// (each screen class in the build is shown, once; a tag without a class leaves the screen
        /// shown and is told in the status header), then closes the main screen.
        /// </summary>
        private static class OfflineDriver
        {
            private static System.Windows.Forms.Timer driver;

            public static void Install()
            {
                AppDomain domain = AppDomain.CurrentDomain;
                HmiClient.ConnSettingsNextTime = true;
                HmiClient.Offline_ConfigurationFile = (string)domain.GetData("config");
                HmiClient.Offline_UseModbus = false;
                HashSet<Form> handled = new HashSet<Form>();
                driver = new System.Windows.Forms.Timer { Interval = 250 };
                driver.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!form.Visible || !handled.Add(form))
                            continue;
                        domain.SetData("step", domain.GetData("step") + " " + form.GetType().Name);
                        switch (form.GetType().Name)
                        {
                            case "LogOnDialog":
                                form.GetType().GetMethod("btnGoOffLine_Click", Any).Invoke(form, new object[] { null, EventArgs.Empty });
                                break;
                            case "GoOffLineBox":
                                form.DialogResult = DialogResult.OK;
                                break;
                            case "MainScreen":
                                domain.SetData("reached", "MainScreen");
                                domain.SetData("failures", CheckScreens());
                                driver.Stop();
                                form.Close();
                                break;
                            default:
                                if (form.GetType().Name.Contains("MessageBox") || form is SelviVex.Widgets.MessagePopup)
                                {
                                    domain.SetData("step", domain.GetData("step") + " [" + MessageBoxText(form) + "]");
                                    form.DialogResult = DialogResult.OK;
                                }
                                else
                                    handled.Remove(form);
                                break;
                        }
                    }
                };
                driver.Start();
            }

            private static string CheckScreens()
            {
                List<string> failures = new List<string>();
                ScreenManager manager = ScreenManager.Instance;
                string shown = manager.ActualScreenName;
                manager.ShowScreen("ManualOperation");
                if (manager.ActualScreenName != shown || !manager.MainScreen.StatusHeader.Controls[0].Text.Contains("ManualOperation"))
                    failures.Add("ManualOperation");
                foreach (string tag in new[] { "FurnaceOverview", "Alarms", "RegulatorPerformance", "Integral", "CaveIn", "QNXSettings", "SpecialVariables" })
                {
                    Type type = ScreenManager.GetScreenType(tag);
                    if (type == null)
                        continue;
                    try
                    {
                        manager.ShowScreen(tag);
                        manager.ShowScreen(tag);
                    }
                    catch (Exception ex)
                    {
                        failures.Add(tag + ": " + ex.GetBaseException().Message);
                        continue;
                    }
                    List<BaseScreen> screens = manager.MainScreen.Body.Controls.OfType<BaseScreen>().Where(s => s.GetType() == type).ToList();
                    if (screens.Count != 1 || !screens[0].Visible || manager.ActualScreenName != screens[0].Name)
                        failures.Add(tag);
                }
                return string.Join(", ", failures);
            }
        }

        /// <summary>The regulator's message link answering log-on only.</summary>
        private sealed class SilentRegulator : BaseHmiServer
        {
            public static string LastLogon;

            public SilentRegulator(Socket client) : base(client)
            {
            }

            public override void ProcessMessage(Composite message)
            {
                if (message.Name != "Logon")
                    return;
                LastLogon = message.Properties["UserName"] + "/" + message.Properties["Password"];
                Composite result = new Composite("LogonResult");
                result.Properties.Add("Successful", true);
                result.Properties.Add("User", (string)message.Properties["UserName"]);
                result.Properties.Add("Role", "Operator");
                result.Properties.Add("SystemVersion", "2.0.0");
                result.Properties.Add("ProductType", 0);
                PostMessage(result);
            }

            public override void OnDiagnosticRaised(SelviVex.Diagnostics.Priority priority, string message, string innerdata, bool display, bool archive)
            {
            }
        }

        /// <summary>
        /// Cancel while creating a connection in the log-on dialog goes back to the connection list and leaves the
        /// dialog open; Cancel on the list then closes it.
        /// </summary>
        [Fact]
        public void LogOnDialog_CancelWhileCreatingAConnectionReturnsToTheList()
        {
            bool listShown = false;
            DialogResult result;
            using (LogOnDialog dialog = new LogOnDialog())
            {
                Button cancel = (Button)dialog.GetType().GetField("btnCancel", Any).GetValue(dialog);
                int ticks = 0;
                System.Windows.Forms.Timer driver = new System.Windows.Forms.Timer { Interval = 100 };
                driver.Tick += delegate
                {
                    if (ticks++ == 0)
                    {
                        dialog.GetType().GetMethod("btnNew_Click", Any).Invoke(dialog, new object[] { null, EventArgs.Empty });
                        cancel.PerformClick();
                    }
                    else
                    {
                        driver.Stop();
                        listShown = "ConnList".Equals(dialog.GetType().GetProperty("Mode", Any).GetValue(dialog, null).ToString());
                        cancel.PerformClick();
                    }
                };
                driver.Start();
                result = dialog.ShowDialog();
                driver.Dispose();
            }
            Assert.True(listShown);
            Assert.Equal(DialogResult.Cancel, result);
        }

        /// <summary>
        /// Saving a new connection, or renaming one, under a name already stored replaces the stored connection.
        /// </summary>
        [Fact]
        public void LogOnDialog_SavingUnderAStoredNameReplacesThatConnection()
        {
            ConnectionManager conns = ConnectionManager.Instance;
            conns.AddConnection(new ConnectionData("TestA", "10.0.0.1", 1, 502));
            conns.AddConnection(new ConnectionData("TestB", "10.0.0.2", 1, 502));
            try
            {
                using (LogOnDialog dialog = new LogOnDialog())
                {
                    Control name = (Control)dialog.GetType().GetField("btnConnectionName", Any).GetValue(dialog);
                    MethodInfo save = dialog.GetType().GetMethod("btnSave_Click", Any);
                    dialog.GetType().GetMethod("btnNew_Click", Any).Invoke(dialog, new object[] { null, EventArgs.Empty });
                    name.Text = "TestA";
                    ((Control)dialog.GetType().GetField("btnIP", Any).GetValue(dialog)).Text = "10.0.0.3";
                    save.Invoke(dialog, new object[] { null, EventArgs.Empty });
                    Assert.Equal("10.0.0.3", conns["TestA"].Ip);

                    dialog.GetType().GetField("_conn", Any).SetValue(dialog, conns["TestB"]);
                    PropertyInfo mode = dialog.GetType().GetProperty("Mode", Any);
                    mode.SetValue(dialog, Enum.Parse(mode.PropertyType, "Edit"), null);
                    name.Text = "TestA";
                    save.Invoke(dialog, new object[] { null, EventArgs.Empty });
                    Assert.Equal("10.0.0.2", conns["TestA"].Ip);
                    Assert.False(conns.Exist("TestB"));
                }
            }
            finally
            {
                conns.RemoveConnection("TestA");
                conns.RemoveConnection("TestB");
                conns.SaveAllConnections();
            }
        }
    }
}
