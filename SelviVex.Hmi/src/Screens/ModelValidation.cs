/*
 * Shows which regulation modes the model enables and lists the power programs that failed
 * validation, with the conflicting settings of the selected program. BindData runs once to send an
 * asynchronous validation request and a second time, after the reply, to call UpdateView.
 * UpdateView reads the validation table and mode flags from ModelManager, rebuilds one
 * ConflictedPowerProgram control per invalid program, and fills the conflict list for the lowest
 * program number. Picking another program goes through ppProfile_SelectedProfile into
 * ExtractConflicts. Active records when the screen was last shown for IdleTime, and Unload removes
 * the role handler and calls Unsubscribe for the screen and its components.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Screens
{
    public class ModelValidation : BaseScreen, IView
    {
        #region Variables

        const string _regBasePath = "RegulatorProfiles";

        /// <summary>
        /// Set at construction and again on each activation, and IdleTime measures from it, so
        /// before the first activation it counts from construction.
        /// </summary>
        DateTime _activeStamp = DateTime.Now;
        /// <summary>
        /// True between the request pass and the render pass of BindData; it decides which pass the
        /// next call performs.
        /// </summary>
        bool _gettingModel;
        bool _active;

        #endregion

        #region Constructor

        public ModelValidation()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Handlers

        private void ModelValidation_Load(object sender, EventArgs e)
        {
            // Attached at load and removed again in Unload.
            ScreenManager.Instance.UserRoleChanged += new EventHandler(ScreenManager_UserRoleChanged);
            // Invoked once directly so the current role takes effect at load, not only after the
            // next change.
            ScreenManager_UserRoleChanged(ScreenManager.Instance, EventArgs.Empty);
        }

        void ScreenManager_UserRoleChanged(object sender, EventArgs e)
        {
            // The role event can still arrive after this screen is disposed, so it returns early
            // then.
            if (IsDisposed || Disposing)
                return;
        }

        /// <summary>
        /// The sender is the control that was picked, so the conflict list switches to that
        /// program. A sender of another type gives null, and the exception this causes in
        /// ExtractConflicts is caught and logged there.
        /// </summary>
        void ppProfile_SelectedProfile(object sender, EventArgs e)
        {
            Compounds.ConflictedPowerProgram cpp = sender as Compounds.ConflictedPowerProgram;
            ExtractConflicts(cpp);
        }


        #endregion

        #region Utility Methods

        /// <summary>
        /// Any exception, such as a failed cast of a model value or table cell, is logged at high
        /// priority, and the screen keeps whatever it had updated before the failure.
        /// </summary>
        void UpdateView()
        {
            try
            {
                // The cast throws if the model value is not a table, which ends the update before
                // any label changes.
                Kernel.Message.Table validations = (Kernel.Message.Table)ModelManager.Instance.GetValue("PowerProgramValidation.ppValidation");

                // Each mode label is visible only while its model flag is true, so every refresh
                // re-applies all fourteen flags.
                lblI.Visible = ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeCurrent");
                lblZ.Visible = ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeImpedance");
                lblR.Visible = ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeResistance");
                lblExtIZ.Visible = ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeImpedanceCurrent");
                lblExtIR.Visible = ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeResistanceCurrent");
                lblExtVI.Visible = ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeCurrentVoltage");
                lblExtVZ.Visible = ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeImpedanceVoltage");
                lblExtVR.Visible = ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeResistanceVoltage");
                lblExtPFI.Visible = ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeCurrentPF");
                lblExtPFZ.Visible = ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeImpedancePF");
                lblExtPFR.Visible = ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeResistancePF");
                lblExtMWI.Visible = ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeCurrentMW");
                lblExtMWZ.Visible = ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeImpedanceMW");
                lblExtMWR.Visible = ModelManager.Instance.GetBoolValue("GeneralSettings.Regulation.RegModeResistanceMW");

                // Handlers are detached before the panel is cleared so the removed controls hold
                // no reference back to this screen.
                foreach (Control ctrl in fpnlPowerPrograms.Controls)
                {
                    Compounds.ConflictedPowerProgram cpp = ctrl as Compounds.ConflictedPowerProgram;
                    if (cpp != null)
                    {
                        cpp.SelectedProfile -= ppProfile_SelectedProfile;
                    }
                }
                // The controls are copied to an array first because disposing a child removes it
                // from the collection, which would change the collection while it is being
                // enumerated.
                Control[] removed = new Control[fpnlPowerPrograms.Controls.Count];
                fpnlPowerPrograms.Controls.CopyTo(removed, 0);
                fpnlPowerPrograms.Controls.Clear();
                foreach (Control old in removed)
                {
                    old.Dispose();
                }

                // Counts only the invalid rows, in table order, and sets the alternating
                // background.
                int cnt = 0;
                // Keyed by program number, so the list is shown in ascending program order
                // whatever order the validation table has. A repeated program number makes Add
                // throw, and the catch below logs it, leaving the panel empty.
                SortedDictionary<int, Compounds.ConflictedPowerProgram> conflictedPowPrograms = new SortedDictionary<int, Compounds.ConflictedPowerProgram>();
                foreach (Kernel.Message.DataLine dl in validations)
                {
                    // Only programs whose IsValid flag is false are listed.
                    if (!((bool)dl["IsValid"]))
                    {
                        Compounds.ConflictedPowerProgram powerProgram = new Compounds.ConflictedPowerProgram((int)dl["PPProfile"]);
                        powerProgram.SelectedProfile += ppProfile_SelectedProfile;
                        // The first invalid row gets WhiteSmoke (0 % 2 == 0), the second White,
                        // the third WhiteSmoke again.
                        powerProgram.BackColor = ((cnt++) % 2 != 0) ? Color.White : Color.WhiteSmoke;
                        ScreenManager.Instance.ScaleScreen(powerProgram);
                        conflictedPowPrograms.Add(powerProgram.PowerProgram, powerProgram);
                    }
                }

                // Values come out in ascending key order, so after this loop Controls[0] holds the
                // lowest program number.
                if (conflictedPowPrograms.Count > 0)
                {
                    foreach (Compounds.ConflictedPowerProgram cpp in conflictedPowPrograms.Values)
                    {
                        fpnlPowerPrograms.Controls.Add(cpp);
                    }

                    // The first program in sorted order is selected, so the conflict list is
                    // always filled whenever any program is invalid.
                    ExtractConflicts(fpnlPowerPrograms.Controls[0] as Compounds.ConflictedPowerProgram);
                }
                else
                {
                    // With no invalid programs, the header shows the no-conflicts text and the
                    // conflict list is emptied.
                    dplySelectedPowerProgram.Text = Resources.No_Conflicts_Found;
                    listViewConflicts.Items.Clear();
                }

            }
            catch (Exception e)
            {
                Diagnostics.Logger.Instance.Publish(Diagnostics.Priority.High, TimeClient.Instance.DateTimeUtcNow, e, true, true);
            }
        }
   
        /// <summary>
        /// Shows the program number in the header and one list row per conflict. Any exception is
        /// logged at low priority, and rows added before the failure stay in the list.
        /// </summary>
        private void ExtractConflicts(Compounds.ConflictedPowerProgram cpp)
        {
            try
            {
                dplySelectedPowerProgram.Value = "Program " + cpp.PowerProgram.ToString();
                listViewConflicts.Items.Clear();
                // The conflict text is a comma separated list of "path=value" pairs. Empty entries
                // from doubled or trailing commas are dropped.
                string[] conflicts = cpp.Conflicts.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string conflict in conflicts)
                {
                    // A value containing '=' splits into more than two parts, and each extra part
                    // becomes another column. An entry with no '=' has no split[1], so a ".Mode"
                    // path then throws and the remaining entries are not shown.
                    string[] split = conflict.Split(new char[] { '=' });
                    // Settings whose path contains ".Mode" hold a numeric mode code, which is
                    // shown as a readable name instead.
                    if (split[0].Contains(".Mode"))
                    {
                        split[1] = ParseMode(split[1]);
                    }

                    // The split parts become the columns in order, path first and value second.
                    ListViewItem lvi = new ListViewItem(split);
                    // Each row gets its own font instance.
                    lvi.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                    listViewConflicts.Items.Add(lvi);
                }
            }
            catch (Exception e)
            {
                Diagnostics.Logger.Instance.Publish(Diagnostics.Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.ModelValidation", e, false, true);
            }
        }

        /// <summary>
        /// Decodes a combined mode number: hundreds select the outer loop mode and the remainder
        /// the inner loop mode, so 203 gives outer 2 and inner 3. Text that is not an integer
        /// yields an empty string.
        /// </summary>
        private static string ParseMode(string strMode)
        {
            // Stays empty when the text is not an integer or when neither switch matches.
            // int.TryParse accepts leading and trailing whitespace and a sign.
            string mode = "";
            int intMode;
            if (int.TryParse(strMode, out intMode))
            {
                // For 203, the remainder gives inner mode 3 and the integer division gives outer
                // mode 2. For a negative input, both parts come out negative.
                int imode = intMode % 100;
                int emode = intMode / 100;

                // An outer value with no case here adds no prefix and no dash, so only the inner
                // mode name is shown.
                switch ((ExtLoopRegulationMode)emode)
                {
                    case ExtLoopRegulationMode.Current: mode = Resources.Current; break;
                    case ExtLoopRegulationMode.Voltage: mode = Resources.Voltage; break;
                    case ExtLoopRegulationMode.PF: mode = "PF"; break;
                    case ExtLoopRegulationMode.MW: mode = "MW"; break;
                    case ExtLoopRegulationMode.Rwi: mode = "RWI"; break;
                }

                if (!string.IsNullOrEmpty(mode))
                {
                    mode += "-";
                }
                
                // An inner value with no case here adds nothing, so a known outer mode alone can
                // end in a bare dash.
                switch ((IntLoopRegulationMode)imode)
                {
                    case IntLoopRegulationMode.Impedance: mode += Resources.Impedance; break;
                    case IntLoopRegulationMode.Current: mode += Resources.Current; break;
                    case IntLoopRegulationMode.Resistance: mode += Resources.Resistance; break;
                }

            }

            // An empty string is returned when the text does not parse or when neither switch
            // matches.
            return mode;
        }

        #endregion

        #region IView Members

        /// <summary>
        /// A negative index passes this check. The TabControl accepts -1 and throws for lower
        /// values.
        /// </summary>
        public void SetSelectedTab(int index)
        {
            // Indexes past the last tab are ignored and the current tab stays selected.
            if (index < this.tabControlModels.TabCount)
            {
                tabControlModels.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Runs in two passes. The first call sends the asynchronous request and sets the flag. The
        /// next call renders the reply and clears the flag, so calls must alternate request and
        /// reply.
        /// </summary>
        public void BindData()
        {
            // The wait state is turned on in both passes and turned off only after rendering, so
            // it stays on from the request until the reply has been handled.
            TurnOnWaitState();
            if (!_gettingModel)
            {
                _gettingModel = true;
                HmiClient.Instance.AsyncRequest(HmiRequestType.GetModelValidationInfo);
            }
            else
            {
                _gettingModel = false;
                UpdateView();
                TurnoffWaitState();
            }
        }

        /// <summary>
        /// Setting this also shows or hides the screen, so the two never disagree.
        /// </summary>
        public bool Active
        {
            get
            {
                return _active;
            }
            set
            {
                _active = value;
                Visible = value;

                // The stamp is reset only on activation, so IdleTime counts from the last time the
                // screen was shown.
                if (_active == true)
                {
                    _activeStamp = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Keeps growing while the screen is inactive, because only activation resets the stamp.
        /// </summary>
        public TimeSpan IdleTime
        {
            get { return DateTime.Now.Subtract(_activeStamp); }
        }

        /// <summary>
        /// Call this before the screen is dropped so the singletons stop calling into it.
        /// </summary>
        public void Unload()
        {
            // A new delegate for the same method and instance compares equal, so this removes the
            // handler added at load.
            ScreenManager.Instance.UserRoleChanged -= new EventHandler(ScreenManager_UserRoleChanged);

            ModelManager.Instance.Unsubscribe(this);
            ModelManager.Instance.Unsubscribe(components);
        }


        #endregion

        /// <summary>
        /// Disposes the component container only on an explicit dispose and when it exists. Child
        /// controls are left to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the single tab with the mode group, conflict group and program panel. Text, size
        /// and position come from the resource file through ApplyResources. Layout is suspended
        /// while children are added and resumed without an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelValidation));
            this.tabPwrPrograms = new System.Windows.Forms.TabPage();
            this.gpbValidRegModes = new SelviVex.Widgets.CustomGroupBox();
            this.customGroupBox2 = new SelviVex.Widgets.CustomGroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblExtIZ = new SelviVex.Widgets.CustomLabel();
            this.lblExtIR = new SelviVex.Widgets.CustomLabel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblExtVZ = new SelviVex.Widgets.CustomLabel();
            this.lblExtVR = new SelviVex.Widgets.CustomLabel();
            this.lblExtVI = new SelviVex.Widgets.CustomLabel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblExtPFZ = new SelviVex.Widgets.CustomLabel();
            this.lblExtPFR = new SelviVex.Widgets.CustomLabel();
            this.lblExtPFI = new SelviVex.Widgets.CustomLabel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblExtMWZ = new SelviVex.Widgets.CustomLabel();
            this.lblExtMWR = new SelviVex.Widgets.CustomLabel();
            this.lblExtMWI = new SelviVex.Widgets.CustomLabel();
            this.customGroupBox1 = new SelviVex.Widgets.CustomGroupBox();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblZ = new SelviVex.Widgets.CustomLabel();
            this.lblR = new SelviVex.Widgets.CustomLabel();
            this.lblI = new SelviVex.Widgets.CustomLabel();
            this.bevelControl1 = new SelviVex.Widgets.BevelControl();
            this.gpbConflicts = new SelviVex.Widgets.CustomGroupBox();
            this.dplySelectedPowerProgram = new SelviVex.Widgets.Data.StringDisplay();
            this.listViewConflicts = new System.Windows.Forms.ListView();
            this.PathColumn = new System.Windows.Forms.ColumnHeader();
            this.ValueColumn = new System.Windows.Forms.ColumnHeader();
            this.gpbPowerPrograms = new SelviVex.Widgets.CustomGroupBox();
            this.customPanel2 = new SelviVex.Widgets.CustomPanel();
            this.fpnlPowerPrograms = new System.Windows.Forms.FlowLayoutPanel();
            this.customLabel3 = new SelviVex.Widgets.CustomLabel();
            this.customLabel1 = new SelviVex.Widgets.CustomLabel();
            this.customLabel2 = new SelviVex.Widgets.CustomLabel();
            this.tabControlModels = new System.Windows.Forms.TabControl();
            this.tabPwrPrograms.SuspendLayout();
            this.gpbValidRegModes.SuspendLayout();
            this.customGroupBox2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.customGroupBox1.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.gpbConflicts.SuspendLayout();
            this.gpbPowerPrograms.SuspendLayout();
            this.customPanel2.SuspendLayout();
            this.tabControlModels.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPwrPrograms
            // 
            resources.ApplyResources(this.tabPwrPrograms, "tabPwrPrograms");
            this.tabPwrPrograms.BackColor = System.Drawing.Color.White;
            this.tabPwrPrograms.Controls.Add(this.gpbValidRegModes);
            this.tabPwrPrograms.Controls.Add(this.bevelControl1);
            this.tabPwrPrograms.Controls.Add(this.gpbConflicts);
            this.tabPwrPrograms.Controls.Add(this.gpbPowerPrograms);
            this.tabPwrPrograms.Name = "tabPwrPrograms";
            this.tabPwrPrograms.UseVisualStyleBackColor = true;
            // 
            // gpbValidRegModes
            // 
            resources.ApplyResources(this.gpbValidRegModes, "gpbValidRegModes");
            this.gpbValidRegModes.Controls.Add(this.customGroupBox2);
            this.gpbValidRegModes.Controls.Add(this.customGroupBox1);
            this.gpbValidRegModes.Name = "gpbValidRegModes";
            // 
            // customGroupBox2
            // 
            resources.ApplyResources(this.customGroupBox2, "customGroupBox2");
            this.customGroupBox2.Controls.Add(this.flowLayoutPanel1);
            this.customGroupBox2.ForeColor = System.Drawing.Color.Black;
            this.customGroupBox2.Name = "customGroupBox2";
            this.customGroupBox2.TextShadow = false;
            this.customGroupBox2.TitleBackColor = System.Drawing.Color.WhiteSmoke;
            this.customGroupBox2.TitleFadeColor = System.Drawing.Color.White;
            this.customGroupBox2.TitleHeight = 18;
            this.customGroupBox2.UseVisualStyle = false;
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel3);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel4);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // flowLayoutPanel2
            // 
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Controls.Add(this.lblExtIZ);
            this.flowLayoutPanel2.Controls.Add(this.lblExtIR);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // lblExtIZ
            // 
            resources.ApplyResources(this.lblExtIZ, "lblExtIZ");
            this.lblExtIZ.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblExtIZ.Name = "lblExtIZ";
            this.lblExtIZ.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblExtIR
            // 
            resources.ApplyResources(this.lblExtIR, "lblExtIR");
            this.lblExtIR.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblExtIR.Name = "lblExtIR";
            this.lblExtIR.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // flowLayoutPanel3
            // 
            resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
            this.flowLayoutPanel3.Controls.Add(this.lblExtVZ);
            this.flowLayoutPanel3.Controls.Add(this.lblExtVR);
            this.flowLayoutPanel3.Controls.Add(this.lblExtVI);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            // 
            // lblExtVZ
            // 
            resources.ApplyResources(this.lblExtVZ, "lblExtVZ");
            this.lblExtVZ.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblExtVZ.Name = "lblExtVZ";
            this.lblExtVZ.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblExtVR
            // 
            resources.ApplyResources(this.lblExtVR, "lblExtVR");
            this.lblExtVR.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblExtVR.Name = "lblExtVR";
            this.lblExtVR.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblExtVI
            // 
            resources.ApplyResources(this.lblExtVI, "lblExtVI");
            this.lblExtVI.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblExtVI.Name = "lblExtVI";
            this.lblExtVI.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // flowLayoutPanel4
            // 
            resources.ApplyResources(this.flowLayoutPanel4, "flowLayoutPanel4");
            this.flowLayoutPanel4.Controls.Add(this.lblExtPFZ);
            this.flowLayoutPanel4.Controls.Add(this.lblExtPFR);
            this.flowLayoutPanel4.Controls.Add(this.lblExtPFI);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            // 
            // lblExtPFZ
            // 
            resources.ApplyResources(this.lblExtPFZ, "lblExtPFZ");
            this.lblExtPFZ.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblExtPFZ.Name = "lblExtPFZ";
            this.lblExtPFZ.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblExtPFR
            // 
            resources.ApplyResources(this.lblExtPFR, "lblExtPFR");
            this.lblExtPFR.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblExtPFR.Name = "lblExtPFR";
            this.lblExtPFR.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblExtPFI
            // 
            resources.ApplyResources(this.lblExtPFI, "lblExtPFI");
            this.lblExtPFI.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblExtPFI.Name = "lblExtPFI";
            this.lblExtPFI.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // flowLayoutPanel5
            // 
            resources.ApplyResources(this.flowLayoutPanel5, "flowLayoutPanel5");
            this.flowLayoutPanel5.Controls.Add(this.lblExtMWZ);
            this.flowLayoutPanel5.Controls.Add(this.lblExtMWR);
            this.flowLayoutPanel5.Controls.Add(this.lblExtMWI);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            // 
            // lblExtMWZ
            // 
            resources.ApplyResources(this.lblExtMWZ, "lblExtMWZ");
            this.lblExtMWZ.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblExtMWZ.Name = "lblExtMWZ";
            this.lblExtMWZ.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblExtMWR
            // 
            resources.ApplyResources(this.lblExtMWR, "lblExtMWR");
            this.lblExtMWR.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblExtMWR.Name = "lblExtMWR";
            this.lblExtMWR.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblExtMWI
            // 
            resources.ApplyResources(this.lblExtMWI, "lblExtMWI");
            this.lblExtMWI.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblExtMWI.Name = "lblExtMWI";
            this.lblExtMWI.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customGroupBox1
            // 
            resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
            this.customGroupBox1.Controls.Add(this.flowLayoutPanel6);
            this.customGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.customGroupBox1.Name = "customGroupBox1";
            this.customGroupBox1.TextShadow = false;
            this.customGroupBox1.TitleBackColor = System.Drawing.Color.WhiteSmoke;
            this.customGroupBox1.TitleFadeColor = System.Drawing.Color.White;
            this.customGroupBox1.TitleHeight = 18;
            this.customGroupBox1.UseVisualStyle = false;
            // 
            // flowLayoutPanel6
            // 
            resources.ApplyResources(this.flowLayoutPanel6, "flowLayoutPanel6");
            this.flowLayoutPanel6.Controls.Add(this.lblZ);
            this.flowLayoutPanel6.Controls.Add(this.lblR);
            this.flowLayoutPanel6.Controls.Add(this.lblI);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            // 
            // lblZ
            // 
            resources.ApplyResources(this.lblZ, "lblZ");
            this.lblZ.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblZ.Name = "lblZ";
            this.lblZ.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblR
            // 
            resources.ApplyResources(this.lblR, "lblR");
            this.lblR.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblR.Name = "lblR";
            this.lblR.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblI
            // 
            resources.ApplyResources(this.lblI, "lblI");
            this.lblI.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblI.Name = "lblI";
            this.lblI.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // bevelControl1
            // 
            resources.ApplyResources(this.bevelControl1, "bevelControl1");
            this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl1.BevelType = SelviVex.Widgets.BevelType.Raised;
            this.bevelControl1.Name = "bevelControl1";
            // 
            // gpbConflicts
            // 
            resources.ApplyResources(this.gpbConflicts, "gpbConflicts");
            this.gpbConflicts.Controls.Add(this.dplySelectedPowerProgram);
            this.gpbConflicts.Controls.Add(this.listViewConflicts);
            this.gpbConflicts.Name = "gpbConflicts";
            // 
            // dplySelectedPowerProgram
            // 
            resources.ApplyResources(this.dplySelectedPowerProgram, "dplySelectedPowerProgram");
            this.dplySelectedPowerProgram.Name = "dplySelectedPowerProgram";
            // 
            // listViewConflicts
            // 
            resources.ApplyResources(this.listViewConflicts, "listViewConflicts");
            this.listViewConflicts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PathColumn,
            this.ValueColumn});
            this.listViewConflicts.GridLines = true;
            this.listViewConflicts.HideSelection = false;
            this.listViewConflicts.Name = "listViewConflicts";
            this.listViewConflicts.UseCompatibleStateImageBehavior = false;
            this.listViewConflicts.View = System.Windows.Forms.View.Details;
            // 
            // PathColumn
            // 
            resources.ApplyResources(this.PathColumn, "PathColumn");
            // 
            // ValueColumn
            // 
            resources.ApplyResources(this.ValueColumn, "ValueColumn");
            // 
            // gpbPowerPrograms
            // 
            resources.ApplyResources(this.gpbPowerPrograms, "gpbPowerPrograms");
            this.gpbPowerPrograms.Controls.Add(this.customPanel2);
            this.gpbPowerPrograms.Controls.Add(this.customLabel3);
            this.gpbPowerPrograms.Controls.Add(this.customLabel1);
            this.gpbPowerPrograms.Controls.Add(this.customLabel2);
            this.gpbPowerPrograms.Name = "gpbPowerPrograms";
            // 
            // customPanel2
            // 
            resources.ApplyResources(this.customPanel2, "customPanel2");
            this.customPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel2.Controls.Add(this.fpnlPowerPrograms);
            this.customPanel2.Name = "customPanel2";
            // 
            // fpnlPowerPrograms
            // 
            resources.ApplyResources(this.fpnlPowerPrograms, "fpnlPowerPrograms");
            this.fpnlPowerPrograms.BackColor = System.Drawing.Color.Transparent;
            this.fpnlPowerPrograms.ForeColor = System.Drawing.Color.Transparent;
            this.fpnlPowerPrograms.Name = "fpnlPowerPrograms";
            // 
            // customLabel3
            // 
            resources.ApplyResources(this.customLabel3, "customLabel3");
            this.customLabel3.Name = "customLabel3";
            this.customLabel3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel1
            // 
            resources.ApplyResources(this.customLabel1, "customLabel1");
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel2
            // 
            resources.ApplyResources(this.customLabel2, "customLabel2");
            this.customLabel2.Name = "customLabel2";
            this.customLabel2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // tabControlModels
            // 
            resources.ApplyResources(this.tabControlModels, "tabControlModels");
            this.tabControlModels.Controls.Add(this.tabPwrPrograms);
            this.tabControlModels.Name = "tabControlModels";
            this.tabControlModels.SelectedIndex = 0;
            // 
            // ModelValidation
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControlModels);
            this.Name = "ModelValidation";
            this.Load += new System.EventHandler(this.ModelValidation_Load);
            this.Controls.SetChildIndex(this.tabControlModels, 0);
            this.tabPwrPrograms.ResumeLayout(false);
            this.gpbValidRegModes.ResumeLayout(false);
            this.customGroupBox2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.customGroupBox1.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.gpbConflicts.ResumeLayout(false);
            this.gpbPowerPrograms.ResumeLayout(false);
            this.customPanel2.ResumeLayout(false);
            this.tabControlModels.ResumeLayout(false);
            this.ResumeLayout(false);
        }


        #endregion

        IContainer components;
        TabPage tabPwrPrograms;
        Widgets.CustomGroupBox gpbValidRegModes;
        Widgets.CustomGroupBox customGroupBox2;
        FlowLayoutPanel flowLayoutPanel1;
        FlowLayoutPanel flowLayoutPanel2;
        Widgets.CustomLabel lblExtIZ;
        Widgets.CustomLabel lblExtIR;
        FlowLayoutPanel flowLayoutPanel3;
        Widgets.CustomLabel lblExtVI;
        Widgets.CustomLabel lblExtVZ;
        Widgets.CustomLabel lblExtVR;
        FlowLayoutPanel flowLayoutPanel4;
        Widgets.CustomLabel lblExtPFI;
        Widgets.CustomLabel lblExtPFZ;
        Widgets.CustomLabel lblExtPFR;
        FlowLayoutPanel flowLayoutPanel5;
        Widgets.CustomLabel lblExtMWI;
        Widgets.CustomLabel lblExtMWZ;
        Widgets.CustomLabel lblExtMWR;
        Widgets.CustomGroupBox customGroupBox1;
        FlowLayoutPanel flowLayoutPanel6;
        Widgets.CustomLabel lblI;
        Widgets.CustomLabel lblZ;
        Widgets.CustomLabel lblR;
        Widgets.BevelControl bevelControl1;
        Widgets.CustomGroupBox gpbConflicts;
        Widgets.Data.StringDisplay dplySelectedPowerProgram;
        /// <summary>
        /// The conflict rows are shown in detail view with two columns, path first and value
        /// second, matching the order of the split parts in ExtractConflicts.
        /// </summary>
        ListView listViewConflicts;
        ColumnHeader PathColumn;
        ColumnHeader ValueColumn;
        Widgets.CustomGroupBox gpbPowerPrograms;
        Widgets.CustomPanel customPanel2;
        /// <summary>
        /// Holds the ConflictedPowerProgram controls that UpdateView disposes and recreates on each
        /// refresh.
        /// </summary>
        FlowLayoutPanel fpnlPowerPrograms;
        Widgets.CustomLabel customLabel3;
        Widgets.CustomLabel customLabel1;
        Widgets.CustomLabel customLabel2;
        /// <summary>
        /// Has only one tab page, so index 0 is the only one SetSelectedTab can select.
        /// </summary>
        TabControl tabControlModels;
    }
}
