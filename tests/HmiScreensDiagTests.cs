using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Kernel.Message;
using SelviVex.Hmi;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Screens;
using SelviVex.Model;
using SelviVex.Widgets;
using Xunit;

namespace SelviVex.Tests
{
    /// <summary>
    /// The diagnostics and maintenance screens of the HMI (002 Screens) against the ModelManager, which starts
    /// holding 004's default model, and ScreenManager, which shows them in the main screen as the buttons do.
    /// </summary>
    [Collection("WinForms")]
    public class HmiScreensDiagTests
    {
        private static T Field<T>(object screen, string name)
        {
            return (T)screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(screen);
        }

        private static void Click(Control control, int y)
        {
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, y, 0) });
        }

        [Fact]
        public void RegulatorOverview_ListsTheProfilesOfTheModelInNumberOrder()
        {
            using (var screen = new RegulatorOverview())
            {
                screen.BindData();
                var expected = ((Table)ModelManager.Instance.GetValue("RegulatorProfiles.Profile")).Cast<DataLine>()
                    .Select(l => Convert.ToInt32(l["Number"])).OrderBy(n => n).ToList();
                var shown = Field<FlowLayoutPanel>(screen, "fpnlProfiles").Controls.OfType<RegulatorProfile>()
                    .Select(p => p.ProfileNumber).ToList();
                Assert.NotEmpty(expected);
                Assert.Equal(expected, shown);
            }
        }

        [Fact]
        public void AdvancedControl_PhaseEditReachesTheProfileAndMarksItModified()
        {
            using (var screen = new AdvancedControl())
            {
                screen.BindData();
                string profile = "Edit.AdvancedControl.Profile" + Field<ProfileSelector>(screen, "profileSelector").SelectedProfileId;
                ModelManager.Instance.SetValue(profile + ".Status", (int)ProfileStatus.Saved);
                var phase = Field<PhaseAdvancedControl>(screen, "phaseadvancedControlRPh2");
                DataGridView grid = phase.Controls.OfType<DataGridView>().Single();
                DataGridViewRow delay = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "Plant.Delay");

                delay.Cells[1].Value = "3";

                Assert.Equal(3, ModelManager.Instance.GetIntValue(profile + ".ModeR.Phase2.Plant.Delay"));
                Assert.Equal((int)ProfileStatus.Unsaved, ModelManager.Instance.GetIntValue(profile + ".Status"));
                Assert.True(phase.ValidInputs);
            }
        }

        [Fact]
        public void ControlDiagram_ClickOnABlockTitleOpensItsScreen()
        {
            ScreenManager.Instance.ShowScreen("ControlDiagram");
            Control diagram = ScreenManager.Instance.MainScreen.Body.Controls.Find("ControlDiagram", false).Single();
            var block = Field<CustomExpandableGroupBox>(diagram, "customExpandableGroupBox1");

            Click(block, 5);

            Assert.Equal("RegulatorOverview", ScreenManager.Instance.ActualScreenName);
        }

        [Fact]
        public void FCROverviewAndFCRStatus_ReachEachOtherOnTheSameConverterTab()
        {
            const string fcrs = "ElectricalSystem.Fcr.NumOfFcrs";
            ModelManager.Instance.SetValue(fcrs, Convert.ChangeType(3, ModelManager.Instance.GetValue(fcrs).GetType()));
            ScreenManager.Instance.ShowScreen("FCROverview");
            Control overview = ScreenManager.Instance.MainScreen.Body.Controls.Find("FCROverview", false).Single();
            Field<TabControl>(overview, "tbFCR").SelectedIndex = 1;

            Field<CustomButton>(overview, "btnStatus2").PerformClick();

            Assert.Equal("FCRStatus", ScreenManager.Instance.ActualScreenName);
            Control status = ScreenManager.Instance.MainScreen.Body.Controls.Find("FCRStatus", false).Single();
            Assert.Equal(1, Field<TabControl>(status, "tbFCR").SelectedIndex);

            Field<CustomButton>(status, "btnClose").PerformClick();
            Assert.Equal("FCROverview", ScreenManager.Instance.ActualScreenName);
        }
    }
}
