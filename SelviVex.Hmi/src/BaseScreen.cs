/*
 * Base user control for the HMI screens: a title panel with title and path labels plus help,
 * popup, reattach and shell buttons. At run time, Load adds a hidden full-size wait overlay,
 * subscribes three data holders (twin shell, shell number, tracking shell) to ModelManager and
 * restyles the title bar whenever they change; Dispose and the finalizer unsubscribe them again.
 * TurnOnWaitState shows the overlay until TurnoffWaitState or the timeout timer hides it. Static
 * helpers flag data-input children whose "Edit." model value differs from the live one, and
 * ResizeFont scales every descendant font from sizes cached on its first call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Dialogs;
using SelviVex.Model;
using System.Drawing;
using System.Collections;

namespace SelviVex.Hmi
{
    public class BaseScreen : UserControl, IResizableFontControl
    {
        /// <summary>
        /// Stored and exposed through AccessLevel only; nothing in this class reads it.
        /// </summary>
        private ScreenAccessLevel _accessLevel = ScreenAccessLevel.RegulatorSetup;
        /// <summary>
        /// Held for callers through PopupBounds; this class never reads or sets it itself.
        /// </summary>
        private Rectangle _popupBounds = Rectangle.Empty;
        private bool _isInPopup;
        /// <summary>
        /// Created here but added to Controls only in Load at run time, so the designer never shows
        /// the overlay.
        /// </summary>
        private Widgets.WorkingStateControl workingStateControl = new Widgets.WorkingStateControl();
        /// <summary>
        /// Original font size per control, so repeated scaling always starts from the first sizes
        /// instead of compounding; null until the first ResizeFont call and cleared in Dispose.
        /// </summary>
        private Dictionary<Control, float> _fontSizes;

        private IContainer components;
        private Widgets.CustomPanel customPanel1;
        private Label lblPathTitle;
        private Label lblTitle;
        private Widgets.CustomButton btnHelp;
        private Timer tmrWaitTimeout;
        private Widgets.CustomButton btnOpenInPopup;
        private DataHolder dataHolderTwinShell;
        private DataHolder dataHolderShellNumber;
        private DataHolder dataHolderTrackingShell;
        private Widgets.CustomButton btnShell;
        private ToolTip toolTip;
        private Widgets.CustomButton btnReattach;

        /// <summary>
        /// Raised only through RouteKeyDown; the screen does not raise it from its own key events.
        /// </summary>
        [Browsable(true)]
        public event KeyEventHandler RoutedKeyDown;

        [Localizable(true)]
        public string Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        [Localizable(true)]
        public string Path
        {
            get { return lblPathTitle.Text; }
            set { lblPathTitle.Text = value; }
        }

        [DefaultValue(true)]
        public bool EnableOpenInPopup
        {
            get { return btnOpenInPopup.Enabled; }
            set { btnOpenInPopup.Enabled = value; }
        }

        [Browsable(false)]
        [DefaultValue(false)]
        public bool IsInPopup
        {
            get { return _isInPopup; }
            // Only restyles the buttons and does not move the screen: in a popup the button
            // becomes a touch-style "X" close button and reattach is shown; otherwise it is an
            // empty window button and reattach is hidden. btnOpenInPopup_Click reads the same flag
            // to choose between closing and opening.
            set
            {
                _isInPopup = value;

                if (_isInPopup)
                {
                    btnOpenInPopup.VisualStyle = SelviVex.Widgets.ButtonStyle.Touch;
                    btnOpenInPopup.ButtonType = Widgets.ButtonType.Closing;
                    btnOpenInPopup.Text = "X";
                    btnReattach.Visible = true;
                }
                else
                {
                    btnOpenInPopup.VisualStyle = SelviVex.Widgets.ButtonStyle.Classic;
                    btnOpenInPopup.ButtonType = Widgets.ButtonType.Window;
                    btnOpenInPopup.Text = "";
                    btnReattach.Visible = false;
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Rectangle PopupBounds
        {
            get { return _popupBounds; }
            set { _popupBounds = value; }
        }

        [DefaultValue(typeof(ScreenAccessLevel), "RegulatorSetup")]
        public ScreenAccessLevel AccessLevel
        {
            get { return _accessLevel; }
            set { _accessLevel = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public object TagData
        {
            // Handed back to ScreenManager.ShowScreen when the screen is reattached.
            get;
            set;
        }
        
        public BaseScreen()
        {
            InitializeComponent();
        }

        private void BaseScreen_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, so the overlay and the model subscriptions exist only at
            // run time; Dispose checks the same flag before undoing them.
            if (!this.DesignMode)
            {
                this.workingStateControl.Hide();
                this.workingStateControl.Dock = DockStyle.Fill;
                // Added after the title panel, and TurnOnWaitState calls BringToFront, so the
                // filled overlay covers the whole screen while shown.
                this.Controls.Add(workingStateControl);
                this.Dock = DockStyle.Fill;

                //
                // Attach data source shell number (1 or 2)
                //
                ModelManager.Instance.Subscribe(dataHolderShellNumber);
                ModelManager.Instance.Subscribe(dataHolderTrackingShell);
                ModelManager.Instance.Subscribe(dataHolderTwinShell);

                //Invoke UpdateTitleFormat when the data changes for shell data sources, this allows the change
                //to be reflected without the user going back to main screen
                dataHolderShellNumber.ValueChanged += dataHolderShellNumber_ValueChanged;
                dataHolderTrackingShell.ValueChanged += dataHolderTrackingShell_ValueChanged;
                dataHolderTwinShell.ValueChanged += dataHolderTwinShell_ValueChanged;
                
                // ValueChanged fires only on later changes, so the title bar is formatted once
                // here from the current values.
                UpdateTitleFormat();
            }
        }

        public void TurnOnWaitState()
        {
            // Default timeout of 60000 ms, i.e. one minute.
            TurnOnWaitState(60000);
        }

        public void TurnOnWaitState(int ms)
        {
            // Windows Forms timers reject intervals below 1, so ms must be positive; the interval
            // is set before the timer is enabled.
            this.tmrWaitTimeout.Interval = ms;
            
            this.workingStateControl.Show();
            this.workingStateControl.BringToFront();
            this.tmrWaitTimeout.Enabled = true;
        }

        public void TurnoffWaitState()
        {
            // The timer is disabled first, so the timeout tick fires at most once per wait state.
            this.tmrWaitTimeout.Enabled = false;
            this.workingStateControl.Hide();
        }

        public void RouteKeyDown(KeyEventArgs e)
        {
            // With no subscriber the key event is dropped silently.
            if (RoutedKeyDown != null)
            {
                RoutedKeyDown(this, e);
            }
        }

        #region *** Event handlers ***

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Help is looked up by the control's Name, so each derived screen needs a distinct
            // Name.
            ScreenManager.Instance.ShowScreenHelp(Name);
        }

        private void btnOpenInPopup_Click(object sender, EventArgs e)
        {
            if (this._isInPopup)
            {
                // In a popup the hosting form is closed; otherwise ScreenManager opens this
                // screen, by Name, in a popup.
                this.ParentForm.Close();
            }
            else
            {
                ScreenManager.Instance.ShowScreenPopup(Name);
            }
        }

        private void tmrWaitTimeout_Tick(object sender, EventArgs e)
        {
            TurnoffWaitState();
        }

        #endregion

        #region *** Public methods ***
        /// <summary>
        /// Update screen controls state, comparing respective model values against control values values
        /// </summary>
        public void UpdateChildrenControlsState()
        {
            UpdateChildrenControlsState(this);
        }
        /// <summary>
        /// Update screen controls state, comparing respective model values against control values values
        /// </summary>
        public static void UpdateChildrenControlsState(Panel panel)
        {
            UpdateChildrenControlsState(panel as Control);
        }

        /// <summary>
        /// Update screen controls state, comparing respective model values against control values values
        /// </summary>
        public static void UpdateChildrenControlsState(GroupBox gprBox)
        {
            UpdateChildrenControlsState(gprBox as Control);
        }

        /// <summary>
        /// Each public overload just casts to Control and shares the private walk below.
        /// </summary>
        public static void UpdateChildrenControlsState(BaseScreen screen)
        {
            UpdateChildrenControlsState(screen as Control);
        }

        /// <summary>
        /// Update screen controls state, comparing respective model values against control values values
        /// </summary>
        private static void UpdateChildrenControlsState(Control container)
        {
            Predicate<Control> dataInputPredicate = delegate(Control ctrl) { return ctrl is IDataInput; };
            // Util.FindChildControls returns descendants matching the predicate, here every
            // control implementing IDataInput.
            IEnumerable<Control> children = Util.FindChildControls(container, dataInputPredicate);

            foreach (Control child in children)
            {
                IDataInput childWithInput = child as IDataInput;
                
                // Both model paths come from one source path: "Regulator.Gain" gives editPath
                // "Edit.Regulator.Gain" and basePath "Regulator.Gain"; a path already starting
                // with "Edit." is kept. Replace removes every "Edit." in the string, not only the
                // prefix.
                string editPath = childWithInput.DataSourcePath.StartsWith("Edit.") ? 
                    childWithInput.DataSourcePath : "Edit." + childWithInput.DataSourcePath;

                string basePath = editPath.Replace("Edit.",string.Empty);

                try
                {
                    // An empty DataSourcePath gives editPath "Edit." and an empty basePath, so it
                    // is skipped; both the live path and its edit copy must exist.
                    if (!string.IsNullOrEmpty(basePath) && ModelManager.Instance.Contains(basePath) && ModelManager.Instance.PathExistInHMIModel(editPath))
                    {
                        object correspondingValue = ModelManager.Instance.GetValue(basePath.Trim());
                        object currentEditValue = ModelManager.Instance.GetValue(editPath.Trim());

                        // HasChange is only ever set to true here, never cleared. A null edit
                        // value throws, and the empty catch swallows that and any model error so
                        // the remaining children are still checked.
                        if (!currentEditValue.Equals(correspondingValue))
                        {
                            childWithInput.HasChange = true;
                            child.Invalidate();
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        #region *** Private methods ***

        private void UpdateTitleFormat()
        {
            // All the work runs inside a delegate so it can be marshalled onto the button's UI
            // thread when a model change arrives on another thread.
            MethodInvoker invoker = delegate()
            {
                try
                {
                    try
                    {
                        bool isTwinShell = Convert.ToBoolean(dataHolderTwinShell.Value);

                        btnShell.Visible = isTwinShell;
                        if (isTwinShell)
                        {
                            // With twin shell the title moves right of the now-visible shell
                            // button, 15 pixels past its width; otherwise it sits at the left
                            // edge.
                            lblTitle.Location = new Point(btnShell.Width + 15, 1);
                        }
                        else
                        {
                            lblTitle.Location = new Point(3, 1);
                        }

                        // Set default color
                        Color backColor = Color.White;
                        Color backColor2 = Color.WhiteSmoke;

                        // A value that is not a TrackingShell throws before the colors are
                        // applied, and the inner catch leaves the panel colors as they were.
                        var trackingShell = (TrackingShell)dataHolderTrackingShell.Value;
                        switch (trackingShell)
                        {
                            case TrackingShell.Auto:
                                // A true value shows "Shell 2" with the red palette; false shows
                                // "Shell 1" with the blue one.
                                bool isShell2 = Convert.ToBoolean(dataHolderShellNumber.Value);
                                btnShell.Text = Properties.Resources.Auto + ": " + Properties.Resources.Shell + (isShell2 ? " 2" : " 1");
                                backColor = isShell2 ? Color.LightCoral : Color.LightSteelBlue;
                                backColor2 = isShell2 ? Color.Pink : Color.LightBlue;
                                break;
                            case TrackingShell.Shell1:
                                btnShell.Text = Properties.Resources.Shell + " 1";
                                backColor = Color.LightSteelBlue;
                                backColor2 = Color.LightBlue;
                                break;
                            case TrackingShell.Shell2:
                                btnShell.Text = Properties.Resources.Shell + " 2";
                                backColor = Color.LightCoral;
                                backColor2 = Color.Pink;
                                break;
                        }

                        this.customPanel1.BackColor = backColor;
                        this.customPanel1.BackColor2 = backColor2;
                    }
                    catch
                    {
                    }
                }
                finally
                {
                    // The button is repainted even when formatting failed.
                    btnShell.Invalidate();
                }
            };

            if (btnShell.InvokeRequired)
            {
                // Invoke blocks the calling thread until the delegate has run on the UI thread.
                btnShell.Invoke(invoker);
            }
            else
            {
                invoker();
            }


        }

        void dataHolderTwinShell_ValueChanged(object sender, EventArgs e)
        {
            UpdateTitleFormat();
        }

        void dataHolderShellNumber_ValueChanged(object sender, EventArgs e)
        {
            UpdateTitleFormat();
        }

        void dataHolderTrackingShell_ValueChanged(object sender, EventArgs e)
        {
            UpdateTitleFormat();
        }

        private void btnShell_Click(object sender, EventArgs e)
        {
            using (Dialogs.TrackingShellSelector selector = new Dialogs.TrackingShellSelector())
            {
                DialogResult result = selector.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // Shell is 1-based and ShellSet 0-based, so Shell 2 checks ShellSet[1]; 0
                    // skips the check. The warning does not stop the choice from being saved
                    // below.
                    if (selector.Shell > 0 && !ModelManager.Instance.ShellSet[selector.Shell - 1])
                    {
                        Widgets.MessagePopup.Show(Properties.Messages.ShellNotReady);
                    }

                    UserSettings.Default.Shell = selector.Shell;
                }
            }
        }

        private void btnReattach_Click(object sender, EventArgs e)
        {
            // A popup is closed first, then the screen is shown again by Name with its TagData.
            if (_isInPopup)
            {
                ParentForm.Close();
            }

            ScreenManager.Instance.ShowScreen(Name, TagData);
        }

        private void AddFontReference(Control ctrl)
        {
            // Depth-first, children before the parent, covering the whole control tree.
            foreach (Control ctrl2 in ctrl.Controls)
            {
                AddFontReference(ctrl2);
            }

            TabControl tab = ctrl as TabControl;
            if (tab != null)
            {
                foreach (TabPage page in tab.TabPages)
                {
                    AddFontReference(page);
                }
            }

            // Tab pages are reached both via Controls and via TabPages, so the key check prevents
            // a duplicate-key exception on the second visit.
            if (!_fontSizes.ContainsKey(ctrl))
            {
                _fontSizes.Add(ctrl, ctrl.Font.Size);
            }
        }

        private void ScaleFont(Control ctrl, SizeF scaleFactor)
        {
            foreach (Control ctrl2 in ctrl.Controls)
            {
                ScaleFont(ctrl2, scaleFactor);
            }

            TabControl tab = ctrl as TabControl;
            if (tab != null)
            {
                foreach (TabPage page in tab.TabPages)
                {
                    ScaleFont(page, scaleFactor);
                }
            }

            // Controls added after the cache was built fall back to their current size in points.
            ScreenManager.ScaleFont(ctrl, _fontSizes.ContainsKey(ctrl) ? _fontSizes[ctrl] : ctrl.Font.SizeInPoints, scaleFactor);
        }
        #endregion

        #region *** Resizable Font Event Handlers

        public void ResizeFont(SizeF scaleFactor)
        {
            // The cache is built on the first call only, so controls added afterwards are not
            // cached.
            if (_fontSizes == null)
            {
                _fontSizes = new Dictionary<Control, float>();
                AddFontReference(this);
            }

            ScaleFont(this, scaleFactor);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Mirrors Load: handlers and subscriptions exist only outside design mode.
            if (disposing && !this.DesignMode)
            {
                dataHolderShellNumber.ValueChanged -= dataHolderShellNumber_ValueChanged;
                dataHolderTrackingShell.ValueChanged -= dataHolderTrackingShell_ValueChanged;
                dataHolderTwinShell.ValueChanged -= dataHolderTwinShell_ValueChanged;

                ModelManager.Instance.Unsubscribe(dataHolderShellNumber);
                ModelManager.Instance.Unsubscribe(dataHolderTrackingShell);
                ModelManager.Instance.Unsubscribe(dataHolderTwinShell);
            }

            if (disposing && (components != null))
            {
                // Disposing the container also releases the timer, the three data holders and the
                // tooltip created with it.
                components.Dispose();
            }

            if (_fontSizes != null)
            {
                _fontSizes.Clear();
                _fontSizes = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs on the finalizer thread when Dispose was never called, and unsubscribes again even
        /// when Dispose already did.
        /// </summary>
        ~BaseScreen()
        {
            //
            // Detach from source
            //
            ModelManager.Instance.Unsubscribe(dataHolderShellNumber);
            ModelManager.Instance.Unsubscribe(dataHolderTrackingShell);
            ModelManager.Instance.Unsubscribe(dataHolderTwinShell);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the title panel and its buttons, applies localized resources, and binds the three
        /// data holders to their model paths.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BaseScreen));
            this.tmrWaitTimeout = new Timer(this.components);
            this.customPanel1 = new Widgets.CustomPanel();
            this.btnReattach = new Widgets.CustomButton();
            this.btnShell = new Widgets.CustomButton();
            this.btnOpenInPopup = new Widgets.CustomButton();
            this.lblTitle = new Label();
            this.lblPathTitle = new Label();
            this.btnHelp = new Widgets.CustomButton();
            this.dataHolderTwinShell = new DataHolder(this.components);
            this.dataHolderShellNumber = new DataHolder(this.components);
            this.dataHolderTrackingShell = new DataHolder(this.components);
            this.toolTip = new ToolTip(this.components);
            this.customPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrWaitTimeout
            // 
            this.tmrWaitTimeout.Interval = 60000;
            this.tmrWaitTimeout.Tick += new EventHandler(this.tmrWaitTimeout_Tick);
            // 
            // customPanel1
            // 
            resources.ApplyResources(this.customPanel1, "customPanel1");
            this.customPanel1.BorderStyle = BorderStyle.FixedSingle;
            this.customPanel1.Controls.Add(this.btnReattach);
            this.customPanel1.Controls.Add(this.btnShell);
            this.customPanel1.Controls.Add(this.btnOpenInPopup);
            this.customPanel1.Controls.Add(this.lblTitle);
            this.customPanel1.Controls.Add(this.lblPathTitle);
            this.customPanel1.Controls.Add(this.btnHelp);
            this.customPanel1.Name = "customPanel1";
            this.toolTip.SetToolTip(this.customPanel1, resources.GetString("customPanel1.ToolTip"));
            // 
            // btnReattach
            // 
            resources.ApplyResources(this.btnReattach, "btnReattach");
            this.btnReattach.ButtonType = Widgets.ButtonType.Attach;
            this.btnReattach.Name = "btnReattach";
            this.toolTip.SetToolTip(this.btnReattach, resources.GetString("btnReattach.ToolTip"));
            this.btnReattach.VisualStyle = Widgets.ButtonStyle.Classic;
            this.btnReattach.Click += new EventHandler(this.btnReattach_Click);
            // 
            // btnShell
            // 
            resources.ApplyResources(this.btnShell, "btnShell");
            this.btnShell.Name = "btnShell";
            this.toolTip.SetToolTip(this.btnShell, resources.GetString("btnShell.ToolTip"));
            this.btnShell.VisualStyle = Widgets.ButtonStyle.Classic;
            this.btnShell.Click += new EventHandler(this.btnShell_Click);
            // 
            // btnOpenInPopup
            // 
            resources.ApplyResources(this.btnOpenInPopup, "btnOpenInPopup");
            this.btnOpenInPopup.ButtonType = Widgets.ButtonType.Window;
            this.btnOpenInPopup.Name = "btnOpenInPopup";
            this.toolTip.SetToolTip(this.btnOpenInPopup, resources.GetString("btnOpenInPopup.ToolTip"));
            this.btnOpenInPopup.VisualStyle = Widgets.ButtonStyle.Classic;
            this.btnOpenInPopup.Click += new EventHandler(this.btnOpenInPopup_Click);
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.ForeColor = Color.DarkCyan;
            this.lblTitle.Name = "lblTitle";
            this.toolTip.SetToolTip(this.lblTitle, resources.GetString("lblTitle.ToolTip"));
            // 
            // lblPathTitle
            // 
            resources.ApplyResources(this.lblPathTitle, "lblPathTitle");
            this.lblPathTitle.BackColor = Color.Transparent;
            this.lblPathTitle.ForeColor = Color.DimGray;
            this.lblPathTitle.Name = "lblPathTitle";
            this.toolTip.SetToolTip(this.lblPathTitle, resources.GetString("lblPathTitle.ToolTip"));
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.toolTip.SetToolTip(this.btnHelp, resources.GetString("btnHelp.ToolTip"));
            this.btnHelp.VisualStyle = Widgets.ButtonStyle.Classic;
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // dataHolderTwinShell
            // 
            this.dataHolderTwinShell.DataSourcePath = "FurnaceType.TwinShell";
            this.dataHolderTwinShell.Tag = null;
            // 
            // dataHolderShellNumber
            // 
            this.dataHolderShellNumber.DataSourcePath = "PhysicalFrame.ShellNumber";
            this.dataHolderShellNumber.Tag = null;
            // 
            // dataHolderTrackingShell
            // 
            this.dataHolderTrackingShell.DataSourcePath = "TrackingShell";
            this.dataHolderTrackingShell.Tag = null;
            // 
            // BaseScreen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.customPanel1);
            this.Name = "BaseScreen";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new EventHandler(this.BaseScreen_Load);
            this.customPanel1.ResumeLayout(false);
            this.customPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
