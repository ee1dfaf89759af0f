using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SelviVex.Hmi;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Screens;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Xunit;
using Timer = System.Windows.Forms.Timer;
using ToolBar = SelviVex.Hmi.Compounds.ToolBar;

namespace SelviVex.Tests
{
    /// <summary>
    /// The I/O configuration and external loop screens (SelviVex.Hmi) that RegulatorMenu opens, online against the
    /// regulator stand-in: the screen shows the stand-in's model, an edit is saved to it and shown again
    /// after reopening; and the I/O assignment rules the screen checks before it saves.
    /// </summary>
    [Collection("WinForms")]
    public class HmiIOConfigurationTests
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        private static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, Any).Invoke(owner, args);
        }

        private static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });
        }

        private static void EnterOnKeypad(NumericInput input, params string[] keys)
        {
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Keypad k = Application.OpenForms.OfType<Keypad>().FirstOrDefault(f => f.Visible);
                if (k == null) return;
                t.Stop();
                foreach (string key in keys)
                    k.Controls.OfType<CustomButton>().First(b => (string)b.Tag == key).PerformClick();
            };
            t.Start();
            Click(input);
        }

        private static bool WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 300; i++)
            {
                try { if (condition()) return true; } catch (Exception) { }
                Application.DoEvents();
                Thread.Sleep(100);
            }
            return false;
        }

        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// Opens the screen of the RegulatorMenu tag against the regulator stand-in, waits for the stand-in's
        /// value, types a new one and saves it with the screen's own save, then reopens the screen on a fresh
        /// select and reads the value the stand-in kept.
        /// </summary>
        private static void EditSaveReopen(string tag, string path, string inputName, string savePath, object standInValue,
            string[] keys, double expected, Action<BaseScreen> save)
        {
            int port = FreePort(), modbusPort = FreePort();
            using (Regulator.RegulatorHost regulator = Regulator.RegulatorHost.Start(IPAddress.Loopback, port, 0, modbusPort))
            {
                regulator.Models.SetValue(path, standInValue);
                int savedPort = HmiClient.RegulatorPort, savedModbusPort = HmiClient.RegulatorModbusPort;
                HmiClient.RegulatorHost = "127.0.0.1";
                HmiClient.RegulatorPort = port;
                HmiClient.RegulatorModbusPort = modbusPort;
                BaseHmiClient client = HmiClient.Instance;
                try
                {
                    Assert.True(client.Connect());
                    Assert.True(WaitFor(() => client.LoggedOn));
                    ModelManager.Instance.ResetSelectedPaths();
                    Type type = ScreenManager.GetScreenType(tag);
                    using (var screen = (BaseScreen)Activator.CreateInstance(type))
                    {
                        ((IView)screen).BindData();
                        Assert.True(WaitFor(() => Convert.ToDouble(ModelManager.Instance.GetValue("Edit." + path)) == Convert.ToDouble(standInValue)), "stand-in value selected: " + ModelManager.Instance.GetValue("Edit." + path));
                        ((IView)screen).BindData();
                        var input = Field<NumericInput>(screen, inputName);
                        Assert.Equal(Convert.ToDouble(standInValue), input.DoubleValue);

                        EnterOnKeypad(input, keys);
                        Assert.Equal(expected, ModelManager.Instance.GetDoubleValue("Edit." + path));
                        save(screen);
                        Assert.True(WaitFor(() => Convert.ToDouble(regulator.Models.GetValue(savePath)) == expected), "kept by the stand-in: " + regulator.Models.GetValue(savePath));
                        ((IView)screen).Unload();
                    }

                    // Reopened on a fresh select, the screen shows what the stand-in kept.
                    ModelManager.Instance.ResetSelectedPaths();
                    ModelManager.Instance.SetValue("Edit." + path, standInValue);
                    using (var screen = (BaseScreen)Activator.CreateInstance(type))
                    {
                        ((IView)screen).BindData();
                        Assert.True(WaitFor(() => ModelManager.Instance.GetDoubleValue("Edit." + path) == expected));
                        ((IView)screen).BindData();
                        Assert.Equal(expected, Field<NumericInput>(screen, inputName).DoubleValue);
                        ((IView)screen).Unload();
                    }
                }
                finally
                {
                    client.Disconnect();
                    HmiClient.RegulatorPort = savedPort;
                    HmiClient.RegulatorModbusPort = savedModbusPort;
                    ModelManager.Instance.ResetSelectedPaths();
                }
            }
        }

        [Fact]
        public void IOConfiguration_ChannelEditIsSavedToTheRegulatorAndShownAfterReopening()
        {
            EditSaveReopen("IOConfiguration", "IOConfiguration.Inputs.InputChannel.VPhase1", "btnPhase1VInput",
                "IOConfiguration.Inputs.InputChannel.VPhase1", 6, new[] { "3", "Enter" }, 3,
                screen => Click(Field<CustomButton>(Field<ToolBar>(screen, "toolBarIOConfig"), "_btnSave")));
        }

        [Fact]
        public void ExternalLoopSetUp_GainEditIsSavedToTheRegulatorAndShownAfterReopening()
        {
            EditSaveReopen("ExternalLoop", "ExternalLoop.Profile1.Gains.[Mode=I_ZR].Kp", "btnKpIZR",
                "ExternalLoop.Profile1.Gains.[Mode=I_ZR].Kp", 0.5, new[] { "2", "Enter" }, 2,
                screen => Call(Field<ProfileSelector>(screen, "profileSelector"), "btnSave_Click", null, EventArgs.Empty));
        }

        [Fact]
        public void IOConfiguration_IsolationBoardRulesOnCTsAndRogowskiCoils()
        {
            using (var screen = new IOConfiguration())
            {
                screen.BindData();
                screen.BindData();
                ModelManager.Instance.SetValue("Edit.IOConfiguration.Inputs.IsolationBoardModel", (ushort)IsolationBoardModel.v1_0);
                ModelManager.Instance.SetValue("Edit.IOConfiguration.Inputs.CTs.Connected", true);
                ModelManager.Instance.SetValue("Edit.IOConfiguration.Inputs.Rogowski.Connected", true);
                // The first board takes CTs or Rogowski coils, not both.
                Assert.False((bool)Call(screen, "ValidateIOConfiguration"));
                ModelManager.Instance.SetValue("Edit.IOConfiguration.Inputs.CTs.Connected", false);
                Assert.True((bool)Call(screen, "ValidateIOConfiguration"));

                // The second board needs the sensor chosen for run time connected.
                ModelManager.Instance.SetValue("Edit.IOConfiguration.Inputs.IsolationBoardModel", (ushort)IsolationBoardModel.v2_0);
                ModelManager.Instance.SetValue("Edit.IOConfiguration.Inputs.Flags.RuntimeRogowski", false);
                Assert.False((bool)Call(screen, "ValidateIOConfiguration"));
                ModelManager.Instance.SetValue("Edit.IOConfiguration.Inputs.Flags.RuntimeRogowski", true);
                Assert.True((bool)Call(screen, "ValidateIOConfiguration"));
            }
        }

        /// <summary>A primary voltage reference of zero clears its calibration to 1, as on the phase inputs.</summary>
        [Fact]
        public void IOConfiguration_ZeroPrimaryVoltageReferenceResetsItsFactor()
        {
            const string factor = "Edit.IOConfiguration.Inputs.AdjustFactor.VPrimary";
            object saved = ModelManager.Instance.GetValue(factor);
            try
            {
                using (var screen = new IOConfiguration())
                {
                    screen.BindData();
                    screen.BindData();
                    ModelManager.Instance.SetValue(factor, 1.2);
                    EnterOnKeypad(Field<NumericInput>(screen, "btnPrimaryVValue"), "0", "Enter");
                    Assert.Equal(1.0, ModelManager.Instance.GetDoubleValue(factor));
                }
            }
            finally
            {
                ModelManager.Instance.SetValue(factor, saved);
            }
        }

        [Fact]
        public void IOConfiguration_AnalogInputChannelsMustBeInRangeAndUnique()
        {
            using (var screen = new IOConfiguration())
            {
                screen.BindData();
                screen.BindData();
                const string channels = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.";
                object[] args = { null };
                Assert.True((bool)Call(screen, "ValidateVmeIOConfiguration", args));
                try
                {
                    ModelManager.Instance.SetValue(channels + "[ChannelName=PositionPh1].ChannelNumber", (short)0);
                    ModelManager.Instance.SetValue(channels + "[ChannelName=SpeedPh3].ChannelNumber", (short)16);
                    Assert.False((bool)Call(screen, "ValidateVmeIOConfiguration", args));
                    Assert.Contains("ChannelNumber: 0 is repeated", (string)args[0]);
                    Assert.Contains("ChannelNumber: 16 is outbound", (string)args[0]);

                    // The inputs of the page mark the channels that clash.
                    var pressure1 = Field<NumericInput>(screen, "btnPressureChannelPh1");
                    Call(screen, "btnInputChannel_ValueChangedUI", pressure1, EventArgs.Empty);
                    Assert.True(pressure1.Highlight);
                    Assert.True(Field<NumericInput>(screen, "btnPositionChannelPh1").Highlight);
                    Assert.False(Field<NumericInput>(screen, "btnPressureChannelPh2").Highlight);
                }
                finally
                {
                    ModelManager.Instance.SetValue(channels + "[ChannelName=PositionPh1].ChannelNumber", (short)4);
                    ModelManager.Instance.SetValue(channels + "[ChannelName=SpeedPh3].ChannelNumber", (short)10);
                }
            }
        }
    }
}
