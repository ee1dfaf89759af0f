using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi
{
    /// <summary>
    /// Owns the main screen and the screens shown in its body: maps the button tags of MainScreen and
    /// RegulatorMenu to the screen classes, creates each screen once, keeps the back/forward history,
    /// opens screens in popups, and spreads the HMI-wide settings (phase labels, user role, visual
    /// styles, scaling) to them.
    /// </summary>
    public class ScreenManager
    {
        /// <summary>Kinds of items shown in the status header.</summary>
        public enum StatusItemType
        {
            Message
        }

        /// <summary>Size the main screen was designed for; ScaleFactor is the screen's size over it.</summary>
        private static readonly Size DesignSize = new Size(1280, 1024);

        /// <summary>Button tags whose screen class has another name.</summary>
        private static readonly Dictionary<string, string> TagClasses = new Dictionary<string, string>
        {
            { "Alarms", "AlarmsScreen" },
            { "RegulatorPerformance", "PerformanceHeatSheet" },
            { "Link", "UserPreferences" },
            { "Integral", "IntegralBlock" },
            { "ExternalLoop", "ExternalLoopSetUp" },
            { "NCC", "NCCSetup" },
            { "CaveIn", "CaveInSetUp" },
            { "Communications", "CommSetup" },
            { "ElectrodeSpeedTest", "NewElectrodeSpeedTest" },
            { "OldElectrodeSpeedTest", "ElectrodeSpeedTest" },
            { "QNXSettings", "ControllerCommands" },
            { "BackPressureControl", "PressureControl" },
        };

        private static ScreenManager _instance;
        private static readonly object _sync = new object();

        private MainScreen _mainScreen;
        private readonly Dictionary<string, BaseScreen> _screens = new Dictionary<string, BaseScreen>();
        private readonly List<KeyValuePair<string, object>> _history = new List<KeyValuePair<string, object>>();
        private int _historyIndex = -1;
        private BaseScreen _actualScreen;
        private SizeF _scaleFactor = new SizeF(1f, 1f);
        private readonly DataHolder[] _phaseLabelHolders;
        private readonly Container _components = new Container();

        /// <summary>Raised when the phase names of the FurnaceType model change.</summary>
        public event EventHandler PhaseLabelsChanged;

        /// <summary>Raised (on the main screen's thread) after a log-on result changed the user or role.</summary>
        public event EventHandler UserRoleChanged;

        private ScreenManager()
        {
            List<DataHolder> holders = new List<DataHolder>();
            foreach (string kind in new[] { "ShortNamePhase", "FullNamePhase" })
            {
                for (int i = 1; i <= 3; i++)
                {
                    DataHolder holder = new DataHolder(_components);
                    holder.DataSourcePath = "FurnaceType." + kind + i;
                    holder.ValueChanged += new EventHandler(PhaseLabel_ValueChanged);
                    holders.Add(holder);
                }
            }
            _phaseLabelHolders = holders.ToArray();
        }

        public static ScreenManager Instance
        {
            get
            {
                lock (_sync)
                {
                    if (_instance == null)
                    {
                        _instance = new ScreenManager();
                    }
                }
                return _instance;
            }
        }

        /// <summary>True while a designer hosts the controls (no client, no models).</summary>
        public static bool InDesignMode
        {
            get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }

        /// <summary>The main window; created on first use, with the screens' body and the header.</summary>
        public MainScreen MainScreen
        {
            get
            {
                if (_mainScreen == null)
                {
                    Rectangle area = Screen.PrimaryScreen.WorkingArea;
                    _scaleFactor = new SizeF((float)area.Width / DesignSize.Width, (float)area.Height / DesignSize.Height);
                    _mainScreen = new MainScreen();
                    ScaleScreen(_mainScreen);
                    foreach (DataHolder holder in _phaseLabelHolders)
                    {
                        ModelManager.Instance.Subscribe(holder);
                    }
                    HmiClient.Instance.ServerNotified += new ServerNotifiedEventHandler(Client_ServerNotified);
                    WebClient.Instance.WebServerNotified += new ServerNotifiedEventHandler(Client_ServerNotified);
                }
                return _mainScreen;
            }
        }

        /// <summary>Name of the screen shown in the main screen's body (the screen control's Name).</summary>
        public string ActualScreenName
        {
            get { return _actualScreen == null ? string.Empty : _actualScreen.Name; }
        }

        /// <summary>Working area of the screen over the design size of the main screen.</summary>
        public SizeF ScaleFactor
        {
            get { return _scaleFactor; }
        }

        #region Screens

        public void ShowScreen(string name)
        {
            ShowScreen(name, null);
        }

        /// <summary>
        /// Shows the screen of a button tag or screen class name in the main screen's body, creating it
        /// the first time; tag is handed to the screen (a profile or tab number, a heat sheet).
        /// </summary>
        public void ShowScreen(string name, object tag)
        {
            if (Show(name, tag))
            {
                // A new screen cuts off the screens ahead in the history.
                if (_historyIndex < _history.Count - 1)
                {
                    _history.RemoveRange(_historyIndex + 1, _history.Count - _historyIndex - 1);
                }
                _history.Add(new KeyValuePair<string, object>(name, tag));
                _historyIndex = _history.Count - 1;
                UpdateHistoryButtons();
            }
        }

        public void GoBack()
        {
            if (_historyIndex > 0 && Show(_history[_historyIndex - 1].Key, _history[_historyIndex - 1].Value))
            {
                _historyIndex--;
            }
            UpdateHistoryButtons();
        }

        public void GoForward()
        {
            if (_historyIndex < _history.Count - 1 && Show(_history[_historyIndex + 1].Key, _history[_historyIndex + 1].Value))
            {
                _historyIndex++;
            }
            UpdateHistoryButtons();
        }

        public void ShowScreenPopup(string name)
        {
            ShowScreenPopup(name, null);
        }

        /// <summary>Opens a new instance of the screen in a window of its own beside the main screen.</summary>
        public void ShowScreenPopup(string name, object tag)
        {
            Type type = GetScreenType(name);
            if (type == null)
            {
                AddStatusMessage(string.Format("Screen {0} is not available", name));
                return;
            }
            BaseScreen screen = (BaseScreen)Activator.CreateInstance(type);
            ScaleScreen(screen);
            screen.IsInPopup = true;
            Form popup = new Form();
            popup.Text = string.IsNullOrEmpty(screen.Title) ? name : screen.Title;
            popup.StartPosition = FormStartPosition.Manual;
            popup.Bounds = screen.PopupBounds.IsEmpty
                ? new Rectangle(MainScreen.Left + 40, MainScreen.Top + 40, MainScreen.Body.Width * 3 / 4, MainScreen.Body.Height * 3 / 4)
                : screen.PopupBounds;
            popup.Controls.Add(screen);
            screen.Dock = DockStyle.Fill;
            popup.FormClosed += delegate
            {
                SetActive(screen, false);
                IView view = screen as IView;
                if (view != null)
                {
                    view.Unload();
                }
                screen.Dispose();
                popup.Dispose();
            };
            popup.Show(MainScreen);
            Activate(screen, tag);
        }

        /// <summary>Opens the help of the screen shown.</summary>
        public void ShowScreenHelp()
        {
            ShowScreenHelp(ActualScreenName);
        }

        /// <summary>Opens the HMI's help file (SelviVex.chm beside the program) at the screen's keyword.</summary>
        public void ShowScreenHelp(string name)
        {
            string helpFile = Path.Combine(Application.StartupPath, "SelviVex.chm");
            if (File.Exists(helpFile))
            {
                Help.ShowHelp(MainScreen, helpFile, HelpNavigator.KeywordIndex, name);
            }
            else
            {
                AddStatusMessage(string.Format("No help file ({0})", helpFile));
            }
        }

        /// <summary>Builds the main screen and the screens again, in the culture chosen now.</summary>
        public void Reload()
        {
            string actual = _historyIndex >= 0 ? _history[_historyIndex].Key : "FurnaceOverview";
            object tag = _historyIndex >= 0 ? _history[_historyIndex].Value : null;
            foreach (BaseScreen screen in _screens.Values)
            {
                SetActive(screen, false);
                IView view = screen as IView;
                if (view != null)
                {
                    view.Unload();
                }
                MainScreen.Body.Controls.Remove(screen);
                screen.Dispose();
            }
            _screens.Clear();
            _actualScreen = null;
            MainScreen.Reload();
            Show(actual, tag);
        }

        /// <summary>The screen class of a button tag or class name, looked up in this assembly.</summary>
        public static Type GetScreenType(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            string className;
            if (!TagClasses.TryGetValue(name, out className))
            {
                className = name;
            }
            ProductTypeEnum product = HmiClient.Instance.ProductType;
            if (className == "FurnaceOverview" && (product == ProductTypeEnum.LMF_AC || product == ProductTypeEnum.LMF_DC))
            {
                className = "FurnaceOverviewLMF";
            }
            Assembly assembly = typeof(ScreenManager).Assembly;
            Type type = assembly.GetType("SelviVex.Hmi.Screens." + className);
            if (type == null)
            {
                foreach (Type t in assembly.GetTypes())
                {
                    if (t.Name == className && typeof(BaseScreen).IsAssignableFrom(t))
                    {
                        type = t;
                        break;
                    }
                }
            }
            return (type != null && typeof(BaseScreen).IsAssignableFrom(type) && !type.IsAbstract) ? type : null;
        }

        private bool Show(string name, object tag)
        {
            // The main screen is made first, so that a screen not available is told in its status header.
            MainScreen main = MainScreen;
            Type type = GetScreenType(name);
            if (type == null)
            {
                AddStatusMessage(string.Format("Screen {0} is not available", name));
                return false;
            }
            BaseScreen screen;
            if (!_screens.TryGetValue(type.Name, out screen))
            {
                screen = (BaseScreen)Activator.CreateInstance(type);
                if (string.IsNullOrEmpty(screen.Name))
                {
                    screen.Name = type.Name;
                }
                ScaleScreen(screen);
                screen.Visible = false;
                main.Body.Controls.Add(screen);
                screen.Dock = DockStyle.Fill;
                _screens.Add(type.Name, screen);
            }
            if (_actualScreen != null && _actualScreen != screen)
            {
                SetActive(_actualScreen, false);
            }
            _actualScreen = screen;
            Activate(screen, tag);
            screen.BringToFront();
            return true;
        }

        /// <summary>Shows the screen and hands it the tag: a number selects a profile or tab, a heat sheet is requested.</summary>
        private static void Activate(BaseScreen screen, object tag)
        {
            screen.TagData = tag;
            SetActive(screen, true);
            if (tag == null)
            {
                return;
            }
            foreach (string method in new[] { "SetSelectedProfile", "SetSelectedTab", "RequestHeat" })
            {
                MethodInfo info = screen.GetType().GetMethod(method, new[] { tag.GetType() });
                if (info != null)
                {
                    info.Invoke(screen, new[] { tag });
                    return;
                }
            }
            // The FCR screens open each other on the tab of the same regulator.
            FieldInfo tabs = screen.GetType().GetField("tbFCR");
            if (tabs != null && tag is int && (int)tag < ((TabControl)tabs.GetValue(screen)).TabCount)
            {
                ((TabControl)tabs.GetValue(screen)).SelectedIndex = (int)tag;
            }
        }

        private static void SetActive(BaseScreen screen, bool active)
        {
            IView view = screen as IView;
            if (view != null)
            {
                view.Active = active;
                if (active)
                {
                    view.BindData();
                }
            }
            screen.Visible = active;
        }

        private void UpdateHistoryButtons()
        {
            MainScreen.BackButtonEnabled = _historyIndex > 0;
            MainScreen.ForwardButtonEnabled = _historyIndex < _history.Count - 1;
        }

        #endregion Screens

        #region Status and notices

        /// <summary>Shows a message in the status header (from any thread).</summary>
        public void AddStatusMessage(string message)
        {
            if (_mainScreen != null && _mainScreen.StatusHeader != null)
            {
                _mainScreen.StatusHeader.AddMessage(message);
            }
        }

        private void Client_ServerNotified(object sender, ServerNotifiedEventArgs e)
        {
            if (_mainScreen == null || !_mainScreen.IsHandleCreated)
            {
                return;
            }
            switch (e.Notice)
            {
                case "LogonResult":
                case "RegulatorBlockLogonResult":
                    _mainScreen.BeginInvoke(new MethodInvoker(delegate
                    {
                        EventHandler handler = UserRoleChanged;
                        if (handler != null)
                        {
                            handler(this, EventArgs.Empty);
                        }
                    }));
                    break;
                case "ModelUpdated":
                    // A saved model back from the regulator (as DisconnectedHmiClient answers UpdateModel): the screen
                    // that saved it waits for it. Models with no edit copy (live frames) bind no screen.
                    if (!ModelManager.Instance.Contains("Edit." + e.TagPath))
                    {
                        break;
                    }
                    goto case "DeliveryModel";
                case "DeliveryModel":
                    // A screen that waited for its model (BindData's Select sent the request) is bound now.
                    _mainScreen.BeginInvoke(new MethodInvoker(delegate
                    {
                        IView view = _actualScreen as IView;
                        if (view != null && view.Active)
                        {
                            view.BindData();
                        }
                    }));
                    break;
                case "SpreadMsg":
                    _mainScreen.BeginInvoke(new ShowMessageDelegate(_mainScreen.ShowRegulatorNotice), e.TagPath);
                    break;
                case "RegenerateSpecialVariables":
                    // The special variables (XML) the SpecialVariables screen asked for when it was made.
                    _mainScreen.BeginInvoke(new MethodInvoker(delegate
                    {
                        BaseScreen screen;
                        if (_screens.TryGetValue("SpecialVariables", out screen))
                        {
                            ((SelviVex.Hmi.Screens.SpecialVariables)screen).XML = (string)((Kernel.Message.Composite)e.AltTag).Properties["Xml"];
                            ((IView)screen).BindData();
                        }
                    }));
                    break;
                case "IOFiltersFrequencyResponse":
                    // The filters' response the IOFilters screen asked for (ModelManager.SelectFreqResp), now in the model.
                    _mainScreen.BeginInvoke(new MethodInvoker(delegate
                    {
                        BaseScreen screen;
                        if (_screens.TryGetValue("IOFilters", out screen))
                        {
                            ((SelviVex.Hmi.Screens.IOFilters)screen).BindGraphData();
                        }
                    }));
                    break;
                case "LoginResult":
                    // The power-programs password (PowerPrograms' EDIT) accepted: the screen turns editable.
                    Kernel.Message.Composite result = e.AltTag as Kernel.Message.Composite;
                    if (result != null && true.Equals(result.Properties["Successful"]))
                    {
                        _mainScreen.BeginInvoke(new MethodInvoker(delegate
                        {
                            foreach (Control screen in _mainScreen.Body.Controls)
                                if (screen is SelviVex.Hmi.Screens.PowerPrograms)
                                    ((SelviVex.Hmi.Screens.PowerPrograms)screen).SetEditableView(true);
                        }));
                    }
                    break;
            }
        }

        private void PhaseLabel_ValueChanged(object sender, EventArgs e)
        {
            EventHandler handler = PhaseLabelsChanged;
            if (handler == null)
            {
                return;
            }
            if (_mainScreen != null && _mainScreen.InvokeRequired)
            {
                _mainScreen.BeginInvoke(handler, this, EventArgs.Empty);
            }
            else
            {
                handler(this, EventArgs.Empty);
            }
        }

        #endregion Status and notices

        #region Phase labels and units

        /// <summary>Puts the short phase names of the FurnaceType model (Ph 1 ...) on the given controls; null ones are skipped.</summary>
        public static void SetShortNamePhaseLabels(Control phase1, Control phase2, Control phase3)
        {
            SetPhaseLabels("FurnaceType.ShortNamePhase", phase1, phase2, phase3);
        }

        /// <summary>Puts the full phase names of the FurnaceType model (Phase 1 ...) on the given controls; null ones are skipped.</summary>
        public static void SetFullNamePhaseLabels(Control phase1, Control phase2, Control phase3)
        {
            SetPhaseLabels("FurnaceType.FullNamePhase", phase1, phase2, phase3);
        }

        private static void SetPhaseLabels(string path, params Control[] controls)
        {
            for (int i = 0; i < controls.Length; i++)
            {
                if (controls[i] != null && ModelManager.Instance.Contains(path + (i + 1)))
                {
                    controls[i].Text = ModelManager.Instance.GetStringValue(path + (i + 1));
                }
            }
        }

        public static string GetShortNamePositionUnit(LengthUnits unit)
        {
            switch (unit)
            {
                case LengthUnits.Inches: return "in";
                case LengthUnits.Feets: return "ft";
                case LengthUnits.Milimeters: return "mm";
                case LengthUnits.Centimeters: return "cm";
                case LengthUnits.Meters: return "m";
            }
            return string.Empty;
        }

        public static string GetShortNameSpeedUnit(SpeedUnits unit)
        {
            switch (unit)
            {
                case SpeedUnits.InchesPerSeconds: return "in/s";
                case SpeedUnits.FeetsPerMinutes: return "ft/min";
                case SpeedUnits.MilimetersPerSeconds: return "mm/s";
                case SpeedUnits.CentimetersPerSeconds: return "cm/s";
                case SpeedUnits.MetersPerMinutes: return "m/min";
            }
            return string.Empty;
        }

        #endregion Phase labels and units

        #region Styles and scaling

        public void SetInputsVisualStyle(WidgetStyle style)
        {
            StringInput.VisualStyle = style;
            ObjectStringAdapterInput.VisualStyle = style;
            RefreshScreens();
        }

        public void SetOutputsVisualStyle(WidgetStyle style)
        {
            NumericDisplay.VisualStyle = style;
            StringDisplay.VisualStyle = style;
            ObjectStringAdapterDisplay.VisualStyle = style;
            DateTimeDisplay.VisualStyle = style;
            RefreshScreens();
        }

        public void SetGroupBoxVisualStyle(WidgetStyle style)
        {
            CustomGroupBox.VisualStyle = style;
            RefreshScreens();
        }

        public void SetChartsVisualStyle(WidgetStyle style)
        {
            GraphPanel.VisualStyle = style;
            CustomZedGraph.VisualStyle = style;
            RefreshScreens();
        }

        /// <summary>Seconds between two points of the trends read over Modbus.</summary>
        public void SetIntervalToUpdateTrends(int seconds)
        {
            ModbusListener.SetUpdateTrendsFreq((short)seconds);
        }

        /// <summary>Scales a control's layout and fonts by ScaleFactor.</summary>
        public void ScaleScreen(Control ctrl)
        {
            if (_scaleFactor.Width == 1f && _scaleFactor.Height == 1f)
            {
                return;
            }
            ctrl.Scale(_scaleFactor);
            IResizableFontControl fonts = ctrl as IResizableFontControl;
            if (fonts != null)
            {
                fonts.ResizeFont(_scaleFactor);
            }
        }

        /// <summary>Sets a control's font to its original size times the smaller of the two factors.</summary>
        public static void ScaleFont(Control ctrl, float originalSize, SizeF scaleFactor)
        {
            float size = originalSize * Math.Min(scaleFactor.Width, scaleFactor.Height);
            if (size > 0 && Math.Abs(ctrl.Font.Size - size) > 0.01f)
            {
                ctrl.Font = new Font(ctrl.Font.FontFamily, size, ctrl.Font.Style, ctrl.Font.Unit);
            }
        }

        private void RefreshScreens()
        {
            if (_mainScreen != null)
            {
                _mainScreen.Invalidate(true);
            }
        }

        #endregion Styles and scaling
    }
}
