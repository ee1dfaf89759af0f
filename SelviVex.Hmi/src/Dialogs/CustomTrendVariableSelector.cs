/*
 * Shows a modal dialog for picking one trend variable, either from fixed quick buttons whose Tag
 * is the result or from a list of links built at runtime from the vars manager's configuration.
 * The constructor reads the regulation mode and a facility flag from ModelManager. It then builds
 * the links, groups them by path root, sorts each group and hides blacklisted quick buttons. Load
 * walks the control tree once to build the search index. Typing restarts a Windows Forms timer
 * whose tick lowercases the filter and sets Visible on each indexed control by substring match. A
 * click stores the control's Tag and closes the dialog, and Request returns that string with the
 * dialog result.
 */
#region Using directive

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

#endregion

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Modal picker for one trend variable. Quick buttons return a bare tag name, and extended-list
    /// links return a semicolon-joined id and path string. Use Request to show it.
    /// </summary>
    public class CustomTrendVariableSelector : Form
    {
        #region Private fields

        /// <summary>
        /// Static and wrapped in a ReadOnlyCollection, so callers can read the bare names without
        /// an instance and cannot add or replace entries.
        /// </summary>
        public static readonly ReadOnlyCollection<string> BasicVariables = new ReadOnlyCollection<string>(new[]
        {
            "PF", "PFTotal", "MW", "MWTotal", "MVA", "MVATotal", "MVAR", "MVARTotal", "ArcLength", "I", "V", "Z", "R",
            "X", "NeutralCurrent", "NeutralVoltage", "PrimaryVoltage", "PrimaryX", "RegulatorOut", "SF", "Pressures",
            "ElectrodePosition", "ElectrodeSpeed", "ChargeMWH", "ChargeKWHTon", "HeatMWH", "HeatKWHTon", "RegMode",
            "FurnaceTap", "FurnaceTapSP", "SubstationTap", "SubstationTapSP", "ReactorTap", "ReactorTapSP",
            "SpoolPosition", "IntRawFeedback", "BalanceError", "SpilloverError", "RawRegOut", "RampedRegOut",
            "RawPressures", "RawElectrodePosition", "ElectrodeStatus", "NeutralVoltageNorm", "NeutralCurrentNorm",
            "FeedForward", "PrimaryCurrent", "PrimaryVoltageLL", "PrimaryMVA", "PrimaryMVAR", "PrimaryMW", "PrimaryPF",
            "STFlicker", "LTFlicker", "RWI", "RWIHeat", "RWICharge", "FZC", "CaveIn", "NCC", "AutoLower", "FastRaise",
            "BlockValve", "IntegralAcc", "NCC_Setpoint", "CpuTemperature", "IntSetpoint", "IntError", "IntFeedback",
            "ExtSetpoint", "ExtError", "ExtFeedback"
        });
        
        /// <summary>
        /// Supplies the variable configs and the name-and-path lookups for the extended list. Only
        /// the two-argument constructor sets it, so the parameterless constructor leaves it null
        /// and builds no links.
        /// </summary>
        private IVarsManager _varsManager;
        /// <summary>
        /// Starts empty and changes only in btnVariable_Click, so a cancelled dialog hands Request
        /// an empty string.
        /// </summary>
        private string _variable = string.Empty;
        /// <summary>
        /// Tag strings of quick buttons to hide. They are compared with List.Contains, which is an
        /// exact, case-sensitive match.
        /// </summary>
        private List<string> _balckListVars = new List<string>();
        private List<FlowLayoutPanel> _varPanels = new List<FlowLayoutPanel>();
        /// <summary>
        /// Search index from control to lowercase search key. CreateGroups adds the group titles
        /// during construction, and LookForButtons adds the buttons and links during Load.
        /// </summary>
        private Dictionary<Control, string> _dictionary = new Dictionary<Control, string>();

        /// <summary>
        /// This is the Windows Forms Timer, so Tick runs on the UI thread between other UI events.
        /// </summary>
        private Timer _tmrSearch = new Timer();
        /// <summary>
        /// Set by each tick just before DoSearch runs. DoSearch clears it and checks it inside its
        /// loops.
        /// </summary>
        private bool _newSearch;
        /// <summary>
        /// Holds GroupingList objects in the order their roots first appear. Sorting happens inside
        /// each group, and the order of the groups is left as it is.
        /// </summary>
        private ArrayList grpLists = new ArrayList();
        #endregion

        #region c'tors

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomTrendVariableSelector"/> class.
        /// </summary>
        public CustomTrendVariableSelector()
        {
            // Creates and lays out the designer controls only. The variable list, blacklist and
            // search setup all happen in the two-argument constructor.
            this.InitializeComponent();
        }

        /// <summary>
        /// A null vars manager would throw in PopulateExtendedVariableList when it calls
        /// GetVarsConfig.
        /// </summary>
        public CustomTrendVariableSelector(IVarsManager varsManager, string[] blackListVariables)
            : this()
        {
            // Must be set before PopulateExtendedVariableList, which reads from it.
            _varsManager = varsManager;
            // A null blacklist leaves the list empty, so no quick button is hidden.
            if (blackListVariables != null)
            {
                _balckListVars.AddRange(blackListVariables);
            }
			// Read once at construction, so the mode shown is a snapshot and does not update while
			// the dialog is open.
			var regulationMode = ModelManager.Instance.GetIntValue("RegStatus.RegulationMode");

			// RegulationMode packs both loops into one integer: the units and tens give the
			// internal loop and the hundreds give the external loop, so 203 gives internal 3 and
			// external 2. A value that matches no case leaves the display as the designer set it.
			int regulationModelIntLoop = regulationMode % 100;
			int regulationModelExtLoop = regulationMode / 100;
			// Only the three listed internal modes change the display. Any other remainder keeps
			// the designer value.
			switch ((IntLoopRegulationMode)regulationModelIntLoop)
			{
				case IntLoopRegulationMode.Impedance:
					this.dplyInternalMode.Value = Resources.Impedance;
					break;

				case IntLoopRegulationMode.Current:
					this.dplyInternalMode.Value = Resources.Current;
					break;

				case IntLoopRegulationMode.Resistance:
					this.dplyInternalMode.Value = Resources.Resistance;
					break;
			}

			// Dividing by 100 gives the hundreds digit and any higher digits, so 1203 gives 12.
			// That value would match no case here unless the enum defines it.
			switch ((ExtLoopRegulationMode)regulationModelExtLoop)
			{
				case ExtLoopRegulationMode.None:
					this.dplyExternalMode.Value = Resources.None;
					break;

				case ExtLoopRegulationMode.Current:
					this.dplyExternalMode.Value = Resources.Current;
					break;

				case ExtLoopRegulationMode.Voltage:
					this.dplyExternalMode.Value = Resources.Voltage;
					break;

				case ExtLoopRegulationMode.PF:
					this.dplyExternalMode.Value = Resources.PowerFactor;
					break;

				case ExtLoopRegulationMode.MW:
					this.dplyExternalMode.Value = Resources.RealPower;
					break;

				case ExtLoopRegulationMode.Rwi:
					// The only mode here shown with a literal string instead of a Resources entry.
					this.dplyExternalMode.Value = "RWI";
					break;
			}

			// Only the quick button's label and tooltip change. Its Tag stays "BlockValve", so the
			// result and the blacklist match are the same either way.
			var drivesBasedSystem = ModelManager.Instance.GetBoolValue(
				"GeneralSettings.Facility.DrivesBasedSystem");
			// If drives based system, change Block Valve to Start Command as
			// Block Valve doesn't make sense
			if (drivesBasedSystem)
			{
				btnBlockValve.Text = Resources.StartCommand;
				toolTipVarName.SetToolTip(this.btnBlockValve, Resources.StartCommand);
			}

            // These are the panels that blacklist hiding and search layout suspension work on.
            _varPanels.Add(fpnlMain);
            _varPanels.Add(fpnlPowers);
            _varPanels.Add(fpnlPrimaries);
            _varPanels.Add(fpnlRaws);
            _varPanels.Add(fpnlRegulator);
            _varPanels.Add(fpnlSignals);
            _varPanels.Add(fpnlTaps);
            
            // Order matters here. The extended links are built and grouped first, each group is
            // sorted and then added to the list. Blacklisted quick buttons are hidden before Load
            // runs LookForButtons, which skips invisible controls, so hidden buttons never become
            // search keys and a search never shows them again.
            PopulateExtendedVariableList();
            // Groups are added in first-seen order, so the list's group order follows the order
            // GetVarsConfig returns.
            foreach (GroupingList list in grpLists)
            {
                list.Sort();
                // Each group's CompleteList is read after Sort, so its controls go into the flow
                // panel in sorted order.
                flpExtendedVariablesList.Controls.AddRange(list.CompleteList.ToArray());
            }
            // Only the quick-button panels in _varPanels are checked. A blacklisted name does not
            // hide a link in the extended list.
            HideBlackedListVariables();

            // The timer is only configured here. It does not start until the first TextChanged.
            _tmrSearch.Tick += this.TimerSearch_Tick;
            _tmrSearch.Interval = 500;
        }

        #endregion

        #region Static Functions

        /// <summary>
        /// The result is read before Dispose, because after that the dialog's fields and controls
        /// are no longer usable. A null list excludes nothing.
        /// </summary>
        public static TrendVariableSelectorResult Request(IVarsManager varsManager, string[] missingVariables=null)
        {
            // The blacklist passed as missingVariables hides quick buttons whose Tag matches one
            // of its entries.
            var vs = new CustomTrendVariableSelector(varsManager, missingVariables);
            // ShowDialog blocks until DialogResult is set by a click, btnCancel or the Escape key
            // through CancelButton. Only then is _variable read.
            TrendVariableSelectorResult result = new TrendVariableSelectorResult(vs.ShowDialog(), vs._variable);
            vs.Dispose();
            return result;
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// Only the quick-button panels in _varPanels are checked. Buttons placed directly in
        /// customPanel6, pnlTaps or the form, such as btnNone, stay visible whatever the blacklist
        /// holds.
        /// </summary>
        private void HideBlackedListVariables()
        {
            foreach (FlowLayoutPanel flpPanel in _varPanels)
            {
                // Suspending layout keeps each panel from re-flowing once per hidden button.
                // ResumeLayout then lays it out once.
                flpPanel.SuspendLayout();
                foreach (Control ctrl in flpPanel.Controls)
                {
                    // Each control in these panels must have a non-null Tag, or ToString throws.
                    // The blacklist is compared to the Tag exactly and with case, so "Pressure"
                    // and "Pressures" are different entries.
                    if (_balckListVars.Contains(ctrl.Tag.ToString()))
                    {
                        ctrl.Visible = false;
                        if (_dictionary.ContainsKey(ctrl))
                        {
                            _dictionary.Remove(ctrl);
                        }
                    }
                }
                flpPanel.ResumeLayout();
            }
        }

        /// <summary>
        /// Builds one or more LinkLabels for each configured variable and passes each one to
        /// CreateGroups under the root segment of its path. The links are not added to any panel
        /// here. The constructor does that after sorting.
        /// </summary>
        private void PopulateExtendedVariableList()
        {
            foreach (VarConfig varConfig in _varsManager.GetVarsConfig())
            {
                // These ids are skipped by exact match only.
                if (varConfig.Id == "Timestamps" || varConfig.Id == "TimeZone")
                {
                    //Prevent timestamps and timezone from being loaded.
                    continue;
                }

               
                // The code reads vnap[0] as the name and vnap[1] onward as paths, and it takes
                // vnap[1] for granted in the check below.
                string[] vnap = _varsManager.GetVarNameAndPath(varConfig.Id);

                // Vibration variables under these roots are left out while the vibration special
                // alarm is inactive.
                if (!ModelManager.Instance.GetBoolValue("AlarmsLimits.Special.Vibration.Active") && vnap[1].Contains(".Vib") &&
                    (vnap[1].Contains("RegExtended.") ||
                     vnap[1].Contains("Alarms.") ||
                     vnap[1].Contains("SmartARCSupport.") ||
                     vnap[1].Contains("RegStatus.")))
                    continue;
                
                // GetVarNameAndPath returns the name at index 0 and one or more paths after it.
                // With at most two entries, the variable gets one link tagged "name;path".
                if (vnap.Length<=2)
                {
                    LinkLabel btn = new LinkLabel();
                    // The link text is the last dot segment of the Id, so Id "RegStatus.Foo" shows
                    // "Foo".
                    string[] varName = varConfig.Id.Split('.');
                    btn.Text = varName[varName.Length-1];
                    // For vnap ["n", "A.b.c"] the Tag is "n;A.b.c". That string is both the result
                    // when clicked and the link's search key.
                    btn.Tag = vnap[0] + ";" + vnap[1];
                    btn.Width = flpExtendedVariablesList.Width;
                    btn.AllowDrop = true;
                    // varPath[0] is the root segment. For "A.b.c" it is "A", which becomes the
                    // group title.
                    string[] varPath = vnap[1].Split('.');
                    // The tooltip text is "root.Id". LookForButtons reads it back as part of the
                    // search key for CustomButtons.
                    toolTipVarName.SetToolTip(btn, varPath[0] + "." + varConfig.Id);
                    btn.Click += this.btnVariable_Click;

                    CreateGroups(btn, varPath[0]);
                }
                else
                {
                    // Only the first two paths are compared to choose the branch. Paths from the
                    // third onward do not affect the choice.
                    var pathSplice0 = vnap[1].Split('.');
                    var pathSplice = vnap[2].Split('.');

                    // When the first two paths start at different roots, each path gets its own
                    // link and lands in its own root's group.
                    if (pathSplice0[0] != pathSplice[0])
                    {
                        // One link per path, each tagged "name;path". For ["n", "A.x", "B.y"] this
                        // gives "n;A.x" in group A and "n;B.y" in group B.
                        for (int i = 1; i < vnap.Length; i++)
                        {
                            LinkLabel btn = new LinkLabel();
                            string[] varName = varConfig.Id.Split('.');
                            btn.Text = varName[varName.Length - 1];
                            btn.Tag = vnap[0] + ";" + vnap[i];
                            btn.AllowDrop = true;
                            string[] varPath = vnap[i].Split('.');
                            toolTipVarName.SetToolTip(btn, varPath[0] + "." + varConfig.Id);
                            btn.Click += this.btnVariable_Click;

                            CreateGroups(btn, varPath[0]);
                        }

                    }
                    else if ((vnap.Length - 1) % 3 == 0)
                    {
                        for (int i = 1; i < vnap.Length; i += 3)
                        {
                            LinkLabel btn = new LinkLabel();
                            string[] varName = varConfig.Id.Split('.');
                            btn.Text = varName[varName.Length - 1];
                            // For ["n", "p1", "p2", "p3"] the Tag is "n;p1;p2;p3". The returned
                            // string then has four fields, not two.
                            btn.Tag = vnap[0] + ";" + vnap[i] + ";" + vnap[i + 1] + ";" + vnap[i + 2];
                            btn.AllowDrop = true;
                            string[] varPath = vnap[i].Split('.');
                            toolTipVarName.SetToolTip(btn, varPath[0] + "." + varConfig.Id);
                            btn.Click += this.btnVariable_Click;

                            CreateGroups(btn, varPath[0]);
                        }
                    }
                    else
                    {
                        // Same root, and the path count does not divide by three, for example 2 or
                        // 4 paths. One link is made from only the first two paths.
                        LinkLabel btn = new LinkLabel();
                        string[] varName = varConfig.Id.Split('.');
                        btn.Text = varName[varName.Length - 1];
                        // With 4 paths, p3 and p4 are not part of this Tag.
                        btn.Tag = vnap[0] + ";" + vnap[1] + ";" + vnap[2];
                        btn.AllowDrop = true;
                        string[] varPath = vnap[1].Split('.');
                        toolTipVarName.SetToolTip(btn, varPath[0] + "." + varConfig.Id);
                        btn.Click += this.btnVariable_Click;

                        CreateGroups(btn, varPath[0]);
                    }
                }
            }
        }

        /// <summary>
        /// Groups are keyed by the first segment of the path, and a new group is created the first
        /// time a title is seen. Its title label goes into the search dictionary at once, keyed by
        /// its lowercase text, so a search can match a group heading.
        /// </summary>
        private void CreateGroups(LinkLabel linkLabel, string listTitle)
        {
            // A linear scan with a case-sensitive ==, so the roots "Alarms" and "alarms" make two
            // separate groups.
            bool found = false;
            foreach (GroupingList list in grpLists)
            {
                if (list.Title == listTitle)
                {
                    list.Add(linkLabel);
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                GroupingList newlist = new GroupingList(listTitle);
                newlist.TitleLabel.Width = flpExtendedVariablesList.Width;
                // Keyed by the group's TitleLabel, so a search text that appears in a root's name
                // shows that heading.
                _dictionary.Add(newlist.TitleLabel,newlist.TitleLabel.Text.ToLowerInvariant());
                newlist.Add(linkLabel);
                grpLists.Add(newlist);
            }
        }

        /// <summary>
        /// Recursively registers each visible CustomButton or LinkLabel, except Cancel, as a search
        /// target. Container controls are searched through, but a matching control's own children
        /// are not. Dictionary.Add throws on a duplicate key, so this must run only once per
        /// control. Load is its only caller.
        /// </summary>
        private void LookForButtons(Control ctrlParent)
        {
            foreach (Control ctrlChild in ctrlParent.Controls)
            {
                // The check uses the exact runtime type, so a control of a type derived from
                // CustomButton or LinkLabel is not indexed. It is treated as a container instead.
                if (ctrlChild.GetType().Equals(typeof (CustomButton)) || ctrlChild.GetType().Equals(typeof (LinkLabel)))
                {
                    // Invisible controls, such as blacklisted buttons, are skipped. Because of
                    // this they never get a key and are never shown again by DoSearch.
                    if (ctrlChild != btnCancel && ctrlChild.Visible)
                    {
                        string varName = ctrlChild.Text.ToLowerInvariant();
                        // ToolTip.GetToolTip returns an empty string when no tooltip is set, so a
                        // button without one gets the key "text;".
                        varName += ";" + toolTipVarName.GetToolTip(ctrlChild).ToLowerInvariant();
                      
                        LinkLabel lb = ctrlChild as LinkLabel;
                        if (lb != null)
                        {
                            // A link's search key is its lowercase Tag, so the name and the full
                            // path are both searchable. A CustomButton uses its text and tooltip
                            // instead.
                            varName = (lb.Tag != null) ? lb.Tag.ToString().ToLowerInvariant() : varName;
                        }
                        // Dictionary.Add throws on a duplicate key, so a control already added,
                        // such as a group title, must not reach this line.
                        _dictionary.Add(ctrlChild, varName);
                    }
                }
                else
                {
                    // Only containers are searched. A matched button's own children are not
                    // visited because this branch runs only for non-matches.
                    if (ctrlChild.HasChildren)
                    {
                        LookForButtons(ctrlChild);
                    }
                }
            }
        }
        
        /// <summary>
        /// Expects lowercase text. Matching is a plain substring test, so "pf" also matches
        /// "primarypf".
        /// </summary>
        private void DoSearch(string text)
        {
            
            // The placeholder prompt is not a filter. It turns grey and is selected so the next
            // keystroke replaces it.
            if (text == Messages.TypeFilterText)
            {
                // This also runs after each focus change, because txtFilter_Leave and
                // txtFilter_Enter set this text.
                txtFilter.ForeColor = Color.Gray;
                txtFilter.SelectAll();
                return;
            }
            
            // Any real filter turns the text black, and that includes the empty string.
            txtFilter.ForeColor = Color.Black;
             
            // Layout is suspended on every panel while many Visible flags change, so each panel
            // lays out once when resumed.
            flpExtendedVariablesList.SuspendLayout();
            
            foreach (FlowLayoutPanel flpPanel in _varPanels)
            {
                flpPanel.SuspendLayout();
            }

            // The flag is cleared before the loops. If it is set again while they run, the
            // remaining controls are left as they are.
            _newSearch = false;

            // An empty filter shows every registered control. Controls that were never registered,
            // such as hidden blacklisted buttons, stay hidden.
            if (string.IsNullOrEmpty(text))
            {
                // Only the Visible flag is restored. Controls that were never added to the index
                // keep their current state.
                foreach (Control c in _dictionary.Keys)
                {
                    c.Visible = true;
                    if (_newSearch)
                    {
                        //Means a new search is taking place.
                        //No need to do it anymore.
                        break;
                    }
                }
            }
            else
            {
                foreach (var pair in _dictionary)
                {
                    // A key matches if the filter appears anywhere in it. For a link, "a.b"
                    // matches "n;a.b.c" and also any other path containing that text.
                    pair.Key.Visible = pair.Value.Contains(text);
                    if (_newSearch)
                    {
                        //Means a new search is taking place.
                        //No need to do it anymore.
                        break;
                    }
                }
            }
            // Resuming in the same order they were suspended keeps each panel's layout to one
            // pass.
            foreach (FlowLayoutPanel flpPanel in _varPanels)
            {
                flpPanel.ResumeLayout();
            }
            flpExtendedVariablesList.ResumeLayout();
        }

        #endregion

        #region Events handlers
        /// <summary>
        /// Runs after the constructor has added the extended links and hidden the blacklisted
        /// buttons, so the search index covers both the quick buttons and the links.
        /// </summary>
        private void CustomTrendVariableSelector_Load(object sender, EventArgs e)
        {
            // Starts at the form so that all nested panels, including customPanel6 and
            // flpExtendedVariablesList, are walked.
            LookForButtons(this);
        }
        #endregion

        #region UI Events Handlers
        /// <summary>
        /// Every quick button, btnNone and every extended link are wired to this handler, so the
        /// clicked control's Tag string is the one result the dialog gives.
        /// </summary>
        private void btnVariable_Click(object sender, EventArgs e)
        {
            // The Tag string is the result. Setting DialogResult closes the modal dialog.
            _variable = (sender as Control).Tag.ToString();
            // Setting DialogResult on a modal form ends ShowDialog in Request, which then reads
            // _variable.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves _variable as it was, which is empty because a variable click would already
            // have closed the dialog.
            DialogResult = DialogResult.Cancel;
        }
        #endregion

        private void TimerSearch_Tick(object sender, EventArgs e)
        {
            // Nothing here stops the timer. After the first keystroke, each later tick runs the
            // search again with the current text.
            _newSearch = true;
            // The filter is lowercased here so it matches the lowercase keys.
            this.DoSearch(txtFilter.Text.ToLowerInvariant());
        }

        /// <summary>
        /// Debounce: each keystroke restarts the 500 ms countdown, so the search runs only after
        /// typing pauses.
        /// </summary>
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // Stop followed by Start resets the countdown. Without the Stop, Start on a running
            // timer would keep the old countdown.
            if (_tmrSearch.Enabled)
            {
                _tmrSearch.Stop();
                _tmrSearch.Interval = 500;
            }
            // Changes made in code also reach this handler, such as the prompt set in Enter and
            // Leave, so they also start the timer.
            _tmrSearch.Start();
        }

        /// <summary>
        /// On focus, an empty box shows the prompt, and the prompt is cleared so typing can begin.
        /// Each change of Text also fires TextChanged and starts the timer.
        /// </summary>
        private void txtFilter_Enter(object sender, EventArgs e)
        {
            // Setting Text here fires TextChanged. The next tick then sees the prompt, greys it
            // and selects it.
            if (String.IsNullOrEmpty(txtFilter.Text))
            {
                //If the textbox is empty, insert the default text.
                txtFilter.Text = Messages.TypeFilterText;
                return;
            }
            if (txtFilter.Text == Messages.TypeFilterText)
            {
                // Clearing the box also fires TextChanged, so the next tick runs an empty filter
                // and shows every indexed control.
                txtFilter.Text = "";
            }
        }

        private void txtFilter_Leave(object sender, EventArgs e)
        {
            // Leaving the box always puts the prompt back. The next search tick sees the prompt
            // and returns without filtering.
            txtFilter.Text = Messages.TypeFilterText;
        }

        protected override void Dispose(bool disposing)
        {
            // The search timer was created directly and is not part of the components container,
            // so it is stopped and disposed here.
            if (disposing) {
                _tmrSearch.Stop();
                _tmrSearch.Dispose();
            }
            // components owns the ToolTip created in InitializeComponent, so disposing it also
            // disposes the tooltip.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. Each quick button's Tag string is both its result and its blacklist
        /// key. Each button's Click goes to btnVariable_Click, except customButton26,
        /// customButton32 and btnCancel. The Load handler is wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomTrendVariableSelector));
            this.lblCaption = new CustomLabel();
            this.customPanel1 = new CustomPanel();
            this.flpExtendedVariablesList = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlTextFilter = new CustomPanel();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.pnlSignals = new CustomPanel();
            this.fpnlSignals = new System.Windows.Forms.FlowLayoutPanel();
            this.btnFzc = new CustomButton();
            this.btnCaveIn = new CustomButton();
            this.btnNcc = new CustomButton();
            this.btnAutoLower = new CustomButton();
            this.btnFastRaise = new CustomButton();
            this.btnBlockValve = new CustomButton();
            this.btnIntegralAcc = new CustomButton();
            this.btnNCCSetpoint = new CustomButton();
            this.btnCpuTemperature = new CustomButton();
            this.pnlPrimaries = new CustomPanel();
            this.fpnlPrimaries = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPrimaryI = new CustomButton();
            this.btnLineToLineV = new CustomButton();
            this.btnPrimaryMVA = new CustomButton();
            this.btnPrimaryMVAR = new CustomButton();
            this.btnPrimaryMW = new CustomButton();
            this.btnPrimaryPF = new CustomButton();
            this.btnSTFlickerV = new CustomButton();
            this.btnLTFlickerV = new CustomButton();
            this.btnRWI = new CustomButton();
            this.btnRwiHeat = new CustomButton();
            this.btnRwiCharge = new CustomButton();
            this.pnlRaws = new CustomPanel();
            this.fpnlRaws = new System.Windows.Forms.FlowLayoutPanel();
            this.customButton36 = new CustomButton();
            this.customButton38 = new CustomButton();
            this.customButton35 = new CustomButton();
            this.customButton40 = new CustomButton();
            this.customButton39 = new CustomButton();
            this.btnRawPressure = new CustomButton();
            this.btnRawElectrodePosition = new CustomButton();
            this.btnElectrodeState = new CustomButton();
            this.customButton41 = new CustomButton();
            this.customButton31 = new CustomButton();
            this.btnFeedForward = new CustomButton();
            this.customPanel6 = new CustomPanel();
            this.bevelControl1 = new BevelControl();
            this.dplyInternalMode = new StringDisplay();
            this.btnIntFeedback = new CustomButton();
            this.btnExtFeedback = new CustomButton();
            this.dplyExternalMode = new StringDisplay();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExtSetpoint = new CustomButton();
            this.btnIntSetpoint = new CustomButton();
            this.btnExtError = new CustomButton();
            this.btnIntError = new CustomButton();
            this.pnlTaps = new CustomPanel();
            this.fpnlTaps = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRegMode = new CustomButton();
            this.btnFurnaceTap = new CustomButton();
            this.btnFurnaceTapSP = new CustomButton();
            this.btnSubstationTap = new CustomButton();
            this.btnSubstationTapSP = new CustomButton();
            this.btnReactorTap = new CustomButton();
            this.btnReactorTapSP = new CustomButton();
            this.customButton28 = new CustomButton();
            this.customButton26 = new CustomButton();
            this.customButton32 = new CustomButton();
            this.pnlPowers = new CustomPanel();
            this.fpnlPowers = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPF = new CustomButton();
            this.btnPFTotal = new CustomButton();
            this.btnMW = new CustomButton();
            this.customButton12 = new CustomButton();
            this.btnMva = new CustomButton();
            this.customButton13 = new CustomButton();
            this.btnMvar = new CustomButton();
            this.customButton14 = new CustomButton();
            this.btnL = new CustomButton();
            this.pnlRegulator = new CustomPanel();
            this.fpnlRegulator = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRegOut = new CustomButton();
            this.btnSF = new CustomButton();
            this.btnPressures = new CustomButton();
            this.btnElectrodePositition = new CustomButton();
            this.btnElectrodeSpeed = new CustomButton();
            this.btnChargeMWH = new CustomButton();
            this.btnChargeKWHTon = new CustomButton();
            this.customButton22 = new CustomButton();
            this.btnHeatKWHTon = new CustomButton();
            this.pnlMain = new CustomPanel();
            this.fpnlMain = new System.Windows.Forms.FlowLayoutPanel();
            this.btnI = new CustomButton();
            this.btnV = new CustomButton();
            this.btnZ = new CustomButton();
            this.btnR = new CustomButton();
            this.customButton23 = new CustomButton();
            this.customButton15 = new CustomButton();
            this.customButton17 = new CustomButton();
            this.customButton3 = new CustomButton();
            this.btnPrimaryX = new CustomButton();
            this.btnNone = new CustomButton();
            this.btnCancel = new CustomButton();
            this.toolTipVarName = new System.Windows.Forms.ToolTip(this.components);
            this.customPanel1.SuspendLayout();
            this.pnlTextFilter.SuspendLayout();
            this.pnlSignals.SuspendLayout();
            this.fpnlSignals.SuspendLayout();
            this.pnlPrimaries.SuspendLayout();
            this.fpnlPrimaries.SuspendLayout();
            this.pnlRaws.SuspendLayout();
            this.fpnlRaws.SuspendLayout();
            this.customPanel6.SuspendLayout();
            this.pnlTaps.SuspendLayout();
            this.fpnlTaps.SuspendLayout();
            this.pnlPowers.SuspendLayout();
            this.fpnlPowers.SuspendLayout();
            this.pnlRegulator.SuspendLayout();
            this.fpnlRegulator.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.fpnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            resources.ApplyResources(this.lblCaption, "lblCaption");
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customPanel1
            // 
            this.customPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel1.Controls.Add(this.flpExtendedVariablesList);
            resources.ApplyResources(this.customPanel1, "customPanel1");
            this.customPanel1.Name = "customPanel1";
            // 
            // flpExtendedVariablesList
            // 
            this.flpExtendedVariablesList.AllowDrop = true;
            resources.ApplyResources(this.flpExtendedVariablesList, "flpExtendedVariablesList");
            this.flpExtendedVariablesList.BackColor = System.Drawing.Color.Transparent;
            this.flpExtendedVariablesList.Name = "flpExtendedVariablesList";
            this.flpExtendedVariablesList.Tag = "10000";
            // 
            // pnlTextFilter
            // 
            this.pnlTextFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTextFilter.Controls.Add(this.txtFilter);
            resources.ApplyResources(this.pnlTextFilter, "pnlTextFilter");
            this.pnlTextFilter.Name = "pnlTextFilter";
            // 
            // txtFilter
            // 
            this.txtFilter.BackColor = System.Drawing.Color.White;
            this.txtFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtFilter, "txtFilter");
            this.txtFilter.ForeColor = System.Drawing.Color.Gray;
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            this.txtFilter.Enter += new System.EventHandler(this.txtFilter_Enter);
            this.txtFilter.Leave += new System.EventHandler(this.txtFilter_Leave);
            // 
            // pnlSignals
            // 
            this.pnlSignals.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSignals.Controls.Add(this.fpnlSignals);
            resources.ApplyResources(this.pnlSignals, "pnlSignals");
            this.pnlSignals.Name = "pnlSignals";
            // 
            // fpnlSignals
            // 
            this.fpnlSignals.AllowDrop = true;
            this.fpnlSignals.BackColor = System.Drawing.Color.Transparent;
            this.fpnlSignals.Controls.Add(this.btnFzc);
            this.fpnlSignals.Controls.Add(this.btnCaveIn);
            this.fpnlSignals.Controls.Add(this.btnNcc);
            this.fpnlSignals.Controls.Add(this.btnAutoLower);
            this.fpnlSignals.Controls.Add(this.btnFastRaise);
            this.fpnlSignals.Controls.Add(this.btnBlockValve);
            this.fpnlSignals.Controls.Add(this.btnIntegralAcc);
            this.fpnlSignals.Controls.Add(this.btnNCCSetpoint);
            this.fpnlSignals.Controls.Add(this.btnCpuTemperature);
            resources.ApplyResources(this.fpnlSignals, "fpnlSignals");
            this.fpnlSignals.Name = "fpnlSignals";
            this.fpnlSignals.Tag = "13";
            // 
            // btnFzc
            // 
            this.btnFzc.AllowDrop = true;
            resources.ApplyResources(this.btnFzc, "btnFzc");
            this.btnFzc.Name = "btnFzc";
            this.btnFzc.Tag = "FZC";
            this.btnFzc.VisualStyle = ButtonStyle.Normal;
            this.btnFzc.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnCaveIn
            // 
            this.btnCaveIn.AllowDrop = true;
            resources.ApplyResources(this.btnCaveIn, "btnCaveIn");
            this.btnCaveIn.Name = "btnCaveIn";
            this.btnCaveIn.Tag = "CaveIn";
            this.btnCaveIn.VisualStyle = ButtonStyle.Normal;
            this.btnCaveIn.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnNcc
            // 
            this.btnNcc.AllowDrop = true;
            resources.ApplyResources(this.btnNcc, "btnNcc");
            this.btnNcc.Name = "btnNcc";
            this.btnNcc.Tag = "NCC";
            this.btnNcc.VisualStyle = ButtonStyle.Normal;
            this.btnNcc.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnAutoLower
            // 
            this.btnAutoLower.AllowDrop = true;
            resources.ApplyResources(this.btnAutoLower, "btnAutoLower");
            this.btnAutoLower.Name = "btnAutoLower";
            this.btnAutoLower.Tag = "AutoLower";
            this.btnAutoLower.VisualStyle = ButtonStyle.Normal;
            this.btnAutoLower.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnFastRaise
            // 
            this.btnFastRaise.AllowDrop = true;
            resources.ApplyResources(this.btnFastRaise, "btnFastRaise");
            this.btnFastRaise.Name = "btnFastRaise";
            this.btnFastRaise.Tag = "FastRaise";
            this.btnFastRaise.VisualStyle = ButtonStyle.Normal;
            this.btnFastRaise.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnBlockValve
            // 
            this.btnBlockValve.AllowDrop = true;
            resources.ApplyResources(this.btnBlockValve, "btnBlockValve");
            this.btnBlockValve.Name = "btnBlockValve";
            this.btnBlockValve.Tag = "BlockValve";
            this.btnBlockValve.VisualStyle = ButtonStyle.Normal;
            this.btnBlockValve.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnIntegralAcc
            // 
            this.btnIntegralAcc.AllowDrop = true;
            resources.ApplyResources(this.btnIntegralAcc, "btnIntegralAcc");
            this.btnIntegralAcc.Name = "btnIntegralAcc";
            this.btnIntegralAcc.Tag = "IntegralAcc";
            this.btnIntegralAcc.VisualStyle = ButtonStyle.Normal;
            this.btnIntegralAcc.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnNCCSetpoint
            // 
            this.btnNCCSetpoint.AllowDrop = true;
            resources.ApplyResources(this.btnNCCSetpoint, "btnNCCSetpoint");
            this.btnNCCSetpoint.Name = "btnNCCSetpoint";
            this.btnNCCSetpoint.Tag = "NCC_Setpoint";
            this.btnNCCSetpoint.VisualStyle = ButtonStyle.Normal;
            this.btnNCCSetpoint.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnCpuTemperature
            // 
            this.btnCpuTemperature.AllowDrop = true;
            resources.ApplyResources(this.btnCpuTemperature, "btnCpuTemperature");
            this.btnCpuTemperature.Name = "btnCpuTemperature";
            this.btnCpuTemperature.Tag = "CpuTemperature";
            this.btnCpuTemperature.VisualStyle = ButtonStyle.Normal;
            this.btnCpuTemperature.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // pnlPrimaries
            // 
            this.pnlPrimaries.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPrimaries.Controls.Add(this.fpnlPrimaries);
            resources.ApplyResources(this.pnlPrimaries, "pnlPrimaries");
            this.pnlPrimaries.Name = "pnlPrimaries";
            // 
            // fpnlPrimaries
            // 
            this.fpnlPrimaries.AllowDrop = true;
            this.fpnlPrimaries.BackColor = System.Drawing.Color.Transparent;
            this.fpnlPrimaries.Controls.Add(this.btnPrimaryI);
            this.fpnlPrimaries.Controls.Add(this.btnLineToLineV);
            this.fpnlPrimaries.Controls.Add(this.btnPrimaryMVA);
            this.fpnlPrimaries.Controls.Add(this.btnPrimaryMVAR);
            this.fpnlPrimaries.Controls.Add(this.btnPrimaryMW);
            this.fpnlPrimaries.Controls.Add(this.btnPrimaryPF);
            this.fpnlPrimaries.Controls.Add(this.btnSTFlickerV);
            this.fpnlPrimaries.Controls.Add(this.btnLTFlickerV);
            this.fpnlPrimaries.Controls.Add(this.btnRWI);
            this.fpnlPrimaries.Controls.Add(this.btnRwiHeat);
            this.fpnlPrimaries.Controls.Add(this.btnRwiCharge);
            resources.ApplyResources(this.fpnlPrimaries, "fpnlPrimaries");
            this.fpnlPrimaries.Name = "fpnlPrimaries";
            this.fpnlPrimaries.Tag = "13";
            // 
            // btnPrimaryI
            // 
            this.btnPrimaryI.AllowDrop = true;
            resources.ApplyResources(this.btnPrimaryI, "btnPrimaryI");
            this.btnPrimaryI.Name = "btnPrimaryI";
            this.btnPrimaryI.Tag = "PrimaryI";
            this.btnPrimaryI.VisualStyle = ButtonStyle.Normal;
            this.btnPrimaryI.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnLineToLineV
            // 
            this.btnLineToLineV.AllowDrop = true;
            resources.ApplyResources(this.btnLineToLineV, "btnLineToLineV");
            this.btnLineToLineV.Name = "btnLineToLineV";
            this.btnLineToLineV.Tag = "PrimaryVoltageLL";
            this.btnLineToLineV.VisualStyle = ButtonStyle.Normal;
            this.btnLineToLineV.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnPrimaryMVA
            // 
            this.btnPrimaryMVA.AllowDrop = true;
            resources.ApplyResources(this.btnPrimaryMVA, "btnPrimaryMVA");
            this.btnPrimaryMVA.Name = "btnPrimaryMVA";
            this.btnPrimaryMVA.Tag = "PrimaryMVA";
            this.btnPrimaryMVA.VisualStyle = ButtonStyle.Normal;
            this.btnPrimaryMVA.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnPrimaryMVAR
            // 
            this.btnPrimaryMVAR.AllowDrop = true;
            resources.ApplyResources(this.btnPrimaryMVAR, "btnPrimaryMVAR");
            this.btnPrimaryMVAR.Name = "btnPrimaryMVAR";
            this.btnPrimaryMVAR.Tag = "PrimaryMVAR";
            this.btnPrimaryMVAR.VisualStyle = ButtonStyle.Normal;
            this.btnPrimaryMVAR.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnPrimaryMW
            // 
            this.btnPrimaryMW.AllowDrop = true;
            resources.ApplyResources(this.btnPrimaryMW, "btnPrimaryMW");
            this.btnPrimaryMW.Name = "btnPrimaryMW";
            this.btnPrimaryMW.Tag = "PrimaryMW";
            this.btnPrimaryMW.VisualStyle = ButtonStyle.Normal;
            this.btnPrimaryMW.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnPrimaryPF
            // 
            this.btnPrimaryPF.AllowDrop = true;
            resources.ApplyResources(this.btnPrimaryPF, "btnPrimaryPF");
            this.btnPrimaryPF.Name = "btnPrimaryPF";
            this.btnPrimaryPF.Tag = "PrimaryPF";
            this.btnPrimaryPF.VisualStyle = ButtonStyle.Normal;
            this.btnPrimaryPF.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnSTFlickerV
            // 
            this.btnSTFlickerV.AllowDrop = true;
            resources.ApplyResources(this.btnSTFlickerV, "btnSTFlickerV");
            this.btnSTFlickerV.Name = "btnSTFlickerV";
            this.btnSTFlickerV.Tag = "STFlicker";
            this.btnSTFlickerV.VisualStyle = ButtonStyle.Normal;
            this.btnSTFlickerV.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnLTFlickerV
            // 
            this.btnLTFlickerV.AllowDrop = true;
            resources.ApplyResources(this.btnLTFlickerV, "btnLTFlickerV");
            this.btnLTFlickerV.Name = "btnLTFlickerV";
            this.btnLTFlickerV.Tag = "LTFlicker";
            this.btnLTFlickerV.VisualStyle = ButtonStyle.Normal;
            this.btnLTFlickerV.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnRWI
            // 
            this.btnRWI.AllowDrop = true;
            resources.ApplyResources(this.btnRWI, "btnRWI");
            this.btnRWI.Name = "btnRWI";
            this.btnRWI.Tag = "RWI";
            this.btnRWI.VisualStyle = ButtonStyle.Normal;
            this.btnRWI.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnRwiHeat
            // 
            this.btnRwiHeat.AllowDrop = true;
            resources.ApplyResources(this.btnRwiHeat, "btnRwiHeat");
            this.btnRwiHeat.Name = "btnRwiHeat";
            this.btnRwiHeat.Tag = "RWIHeat";
            this.btnRwiHeat.VisualStyle = ButtonStyle.Normal;
            this.btnRwiHeat.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnRwiCharge
            // 
            this.btnRwiCharge.AllowDrop = true;
            resources.ApplyResources(this.btnRwiCharge, "btnRwiCharge");
            this.btnRwiCharge.Name = "btnRwiCharge";
            this.btnRwiCharge.Tag = "RWICharge";
            this.btnRwiCharge.VisualStyle = ButtonStyle.Normal;
            this.btnRwiCharge.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // pnlRaws
            // 
            this.pnlRaws.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRaws.Controls.Add(this.fpnlRaws);
            resources.ApplyResources(this.pnlRaws, "pnlRaws");
            this.pnlRaws.Name = "pnlRaws";
            // 
            // fpnlRaws
            // 
            this.fpnlRaws.AllowDrop = true;
            this.fpnlRaws.BackColor = System.Drawing.Color.Transparent;
            this.fpnlRaws.Controls.Add(this.customButton36);
            this.fpnlRaws.Controls.Add(this.customButton38);
            this.fpnlRaws.Controls.Add(this.customButton35);
            this.fpnlRaws.Controls.Add(this.customButton40);
            this.fpnlRaws.Controls.Add(this.customButton39);
            this.fpnlRaws.Controls.Add(this.btnRawPressure);
            this.fpnlRaws.Controls.Add(this.btnRawElectrodePosition);
            this.fpnlRaws.Controls.Add(this.btnElectrodeState);
            this.fpnlRaws.Controls.Add(this.customButton41);
            this.fpnlRaws.Controls.Add(this.customButton31);
            this.fpnlRaws.Controls.Add(this.btnFeedForward);
            resources.ApplyResources(this.fpnlRaws, "fpnlRaws");
            this.fpnlRaws.Name = "fpnlRaws";
            this.fpnlRaws.Tag = "13";
            // 
            // customButton36
            // 
            this.customButton36.AllowDrop = true;
            resources.ApplyResources(this.customButton36, "customButton36");
            this.customButton36.Name = "customButton36";
            this.customButton36.Tag = "IntRawFeedback";
            this.customButton36.VisualStyle = ButtonStyle.Normal;
            this.customButton36.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton38
            // 
            this.customButton38.AllowDrop = true;
            resources.ApplyResources(this.customButton38, "customButton38");
            this.customButton38.Name = "customButton38";
            this.customButton38.Tag = "BalanceError";
            this.customButton38.VisualStyle = ButtonStyle.Normal;
            this.customButton38.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton35
            // 
            this.customButton35.AllowDrop = true;
            resources.ApplyResources(this.customButton35, "customButton35");
            this.customButton35.Name = "customButton35";
            this.customButton35.Tag = "SpilloverError";
            this.customButton35.VisualStyle = ButtonStyle.Normal;
            this.customButton35.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton40
            // 
            this.customButton40.AllowDrop = true;
            resources.ApplyResources(this.customButton40, "customButton40");
            this.customButton40.Name = "customButton40";
            this.customButton40.Tag = "RawRegOut";
            this.customButton40.VisualStyle = ButtonStyle.Normal;
            this.customButton40.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton39
            // 
            this.customButton39.AllowDrop = true;
            resources.ApplyResources(this.customButton39, "customButton39");
            this.customButton39.Name = "customButton39";
            this.customButton39.Tag = "RampedRegOut";
            this.customButton39.VisualStyle = ButtonStyle.Normal;
            this.customButton39.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnRawPressure
            // 
            this.btnRawPressure.AllowDrop = true;
            resources.ApplyResources(this.btnRawPressure, "btnRawPressure");
            this.btnRawPressure.Name = "btnRawPressure";
            this.btnRawPressure.Tag = "RawPressures";
            this.btnRawPressure.VisualStyle = ButtonStyle.Normal;
            this.btnRawPressure.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnRawElectrodePosition
            // 
            this.btnRawElectrodePosition.AllowDrop = true;
            resources.ApplyResources(this.btnRawElectrodePosition, "btnRawElectrodePosition");
            this.btnRawElectrodePosition.Name = "btnRawElectrodePosition";
            this.btnRawElectrodePosition.Tag = "RawElectrodePosition";
            this.btnRawElectrodePosition.VisualStyle = ButtonStyle.Normal;
            this.btnRawElectrodePosition.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnElectrodeState
            // 
            this.btnElectrodeState.AllowDrop = true;
            resources.ApplyResources(this.btnElectrodeState, "btnElectrodeState");
            this.btnElectrodeState.Name = "btnElectrodeState";
            this.btnElectrodeState.Tag = "ElectrodeStatus";
            this.btnElectrodeState.VisualStyle = ButtonStyle.Normal;
            this.btnElectrodeState.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton41
            // 
            this.customButton41.AllowDrop = true;
            resources.ApplyResources(this.customButton41, "customButton41");
            this.customButton41.Name = "customButton41";
            this.customButton41.Tag = "NeutralVoltageNorm";
            this.customButton41.VisualStyle = ButtonStyle.Normal;
            this.customButton41.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton31
            // 
            this.customButton31.AllowDrop = true;
            resources.ApplyResources(this.customButton31, "customButton31");
            this.customButton31.Name = "customButton31";
            this.customButton31.Tag = "NeutralCurrentNorm";
            this.customButton31.VisualStyle = ButtonStyle.Normal;
            this.customButton31.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnFeedForward
            // 
            this.btnFeedForward.AllowDrop = true;
            resources.ApplyResources(this.btnFeedForward, "btnFeedForward");
            this.btnFeedForward.Name = "btnFeedForward";
            this.btnFeedForward.Tag = "FeedForward";
            this.btnFeedForward.VisualStyle = ButtonStyle.Normal;
            this.btnFeedForward.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customPanel6
            // 
            this.customPanel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel6.Controls.Add(this.bevelControl1);
            this.customPanel6.Controls.Add(this.dplyInternalMode);
            this.customPanel6.Controls.Add(this.btnIntFeedback);
            this.customPanel6.Controls.Add(this.btnExtFeedback);
            this.customPanel6.Controls.Add(this.dplyExternalMode);
            this.customPanel6.Controls.Add(this.label2);
            this.customPanel6.Controls.Add(this.label1);
            this.customPanel6.Controls.Add(this.btnExtSetpoint);
            this.customPanel6.Controls.Add(this.btnIntSetpoint);
            this.customPanel6.Controls.Add(this.btnExtError);
            this.customPanel6.Controls.Add(this.btnIntError);
            resources.ApplyResources(this.customPanel6, "customPanel6");
            this.customPanel6.Name = "customPanel6";
            // 
            // bevelControl1
            // 
            this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl1.BevelType = BevelType.VerticalLine;
            resources.ApplyResources(this.bevelControl1, "bevelControl1");
            this.bevelControl1.Name = "bevelControl1";
            // 
            // dplyInternalMode
            // 
            resources.ApplyResources(this.dplyInternalMode, "dplyInternalMode");
            this.dplyInternalMode.Name = "dplyInternalMode";
            // 
            // btnIntFeedback
            // 
            resources.ApplyResources(this.btnIntFeedback, "btnIntFeedback");
            this.btnIntFeedback.Name = "btnIntFeedback";
            this.btnIntFeedback.Tag = "IntFeedback";
            this.btnIntFeedback.VisualStyle = ButtonStyle.Normal;
            this.btnIntFeedback.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnExtFeedback
            // 
            resources.ApplyResources(this.btnExtFeedback, "btnExtFeedback");
            this.btnExtFeedback.Name = "btnExtFeedback";
            this.btnExtFeedback.Tag = "ExtFeedback";
            this.btnExtFeedback.VisualStyle = ButtonStyle.Normal;
            this.btnExtFeedback.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // dplyExternalMode
            // 
            resources.ApplyResources(this.dplyExternalMode, "dplyExternalMode");
            this.dplyExternalMode.Name = "dplyExternalMode";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // btnExtSetpoint
            // 
            resources.ApplyResources(this.btnExtSetpoint, "btnExtSetpoint");
            this.btnExtSetpoint.Name = "btnExtSetpoint";
            this.btnExtSetpoint.Tag = "ExtSetpoint";
            this.btnExtSetpoint.VisualStyle = ButtonStyle.Normal;
            this.btnExtSetpoint.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnIntSetpoint
            // 
            resources.ApplyResources(this.btnIntSetpoint, "btnIntSetpoint");
            this.btnIntSetpoint.Name = "btnIntSetpoint";
            this.btnIntSetpoint.Tag = "IntSetpoint";
            this.btnIntSetpoint.VisualStyle = ButtonStyle.Normal;
            this.btnIntSetpoint.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnExtError
            // 
            resources.ApplyResources(this.btnExtError, "btnExtError");
            this.btnExtError.Name = "btnExtError";
            this.btnExtError.Tag = "ExtError";
            this.btnExtError.VisualStyle = ButtonStyle.Normal;
            this.btnExtError.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnIntError
            // 
            resources.ApplyResources(this.btnIntError, "btnIntError");
            this.btnIntError.Name = "btnIntError";
            this.btnIntError.Tag = "IntError";
            this.btnIntError.VisualStyle = ButtonStyle.Normal;
            this.btnIntError.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // pnlTaps
            // 
            this.pnlTaps.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTaps.Controls.Add(this.fpnlTaps);
            this.pnlTaps.Controls.Add(this.customButton26);
            this.pnlTaps.Controls.Add(this.customButton32);
            resources.ApplyResources(this.pnlTaps, "pnlTaps");
            this.pnlTaps.Name = "pnlTaps";
            // 
            // fpnlTaps
            // 
            this.fpnlTaps.AllowDrop = true;
            this.fpnlTaps.BackColor = System.Drawing.Color.Transparent;
            this.fpnlTaps.Controls.Add(this.btnRegMode);
            this.fpnlTaps.Controls.Add(this.btnFurnaceTap);
            this.fpnlTaps.Controls.Add(this.btnFurnaceTapSP);
            this.fpnlTaps.Controls.Add(this.btnSubstationTap);
            this.fpnlTaps.Controls.Add(this.btnSubstationTapSP);
            this.fpnlTaps.Controls.Add(this.btnReactorTap);
            this.fpnlTaps.Controls.Add(this.btnReactorTapSP);
            this.fpnlTaps.Controls.Add(this.customButton28);
            resources.ApplyResources(this.fpnlTaps, "fpnlTaps");
            this.fpnlTaps.Name = "fpnlTaps";
            this.fpnlTaps.Tag = "10";
            // 
            // btnRegMode
            // 
            this.btnRegMode.AllowDrop = true;
            resources.ApplyResources(this.btnRegMode, "btnRegMode");
            this.btnRegMode.Name = "btnRegMode";
            this.btnRegMode.Tag = "RegMode";
            this.btnRegMode.VisualStyle = ButtonStyle.Normal;
            this.btnRegMode.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnFurnaceTap
            // 
            this.btnFurnaceTap.AllowDrop = true;
            resources.ApplyResources(this.btnFurnaceTap, "btnFurnaceTap");
            this.btnFurnaceTap.Name = "btnFurnaceTap";
            this.btnFurnaceTap.Tag = "FurnaceTap";
            this.btnFurnaceTap.VisualStyle = ButtonStyle.Normal;
            this.btnFurnaceTap.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnFurnaceTapSP
            // 
            this.btnFurnaceTapSP.AllowDrop = true;
            resources.ApplyResources(this.btnFurnaceTapSP, "btnFurnaceTapSP");
            this.btnFurnaceTapSP.Name = "btnFurnaceTapSP";
            this.btnFurnaceTapSP.Tag = "FurnaceTapSP";
            this.btnFurnaceTapSP.VisualStyle = ButtonStyle.Normal;
            this.btnFurnaceTapSP.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnSubstationTap
            // 
            this.btnSubstationTap.AllowDrop = true;
            resources.ApplyResources(this.btnSubstationTap, "btnSubstationTap");
            this.btnSubstationTap.Name = "btnSubstationTap";
            this.btnSubstationTap.Tag = "SubstationTap";
            this.btnSubstationTap.VisualStyle = ButtonStyle.Normal;
            this.btnSubstationTap.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnSubstationTapSP
            // 
            this.btnSubstationTapSP.AllowDrop = true;
            resources.ApplyResources(this.btnSubstationTapSP, "btnSubstationTapSP");
            this.btnSubstationTapSP.Name = "btnSubstationTapSP";
            this.btnSubstationTapSP.Tag = "SubstationTapSP";
            this.btnSubstationTapSP.VisualStyle = ButtonStyle.Normal;
            this.btnSubstationTapSP.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnReactorTap
            // 
            this.btnReactorTap.AllowDrop = true;
            resources.ApplyResources(this.btnReactorTap, "btnReactorTap");
            this.btnReactorTap.Name = "btnReactorTap";
            this.btnReactorTap.Tag = "ReactorTap";
            this.btnReactorTap.VisualStyle = ButtonStyle.Normal;
            this.btnReactorTap.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnReactorTapSP
            // 
            this.btnReactorTapSP.AllowDrop = true;
            resources.ApplyResources(this.btnReactorTapSP, "btnReactorTapSP");
            this.btnReactorTapSP.Name = "btnReactorTapSP";
            this.btnReactorTapSP.Tag = "ReactorTapSP";
            this.btnReactorTapSP.VisualStyle = ButtonStyle.Normal;
            this.btnReactorTapSP.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton28
            // 
            this.customButton28.AllowDrop = true;
            resources.ApplyResources(this.customButton28, "customButton28");
            this.customButton28.Name = "customButton28";
            this.customButton28.Tag = "SpoolPosition";
            this.customButton28.VisualStyle = ButtonStyle.Normal;
            this.customButton28.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton26
            // 
            resources.ApplyResources(this.customButton26, "customButton26");
            this.customButton26.Name = "customButton26";
            this.customButton26.Tag = "MVAR";
            this.customButton26.VisualStyle = ButtonStyle.Normal;
            // 
            // customButton32
            // 
            resources.ApplyResources(this.customButton32, "customButton32");
            this.customButton32.Name = "customButton32";
            this.customButton32.Tag = "MVARTotal";
            this.customButton32.VisualStyle = ButtonStyle.Normal;
            // 
            // pnlPowers
            // 
            this.pnlPowers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPowers.Controls.Add(this.fpnlPowers);
            resources.ApplyResources(this.pnlPowers, "pnlPowers");
            this.pnlPowers.Name = "pnlPowers";
            // 
            // fpnlPowers
            // 
            this.fpnlPowers.AllowDrop = true;
            this.fpnlPowers.BackColor = System.Drawing.Color.Transparent;
            this.fpnlPowers.Controls.Add(this.btnPF);
            this.fpnlPowers.Controls.Add(this.btnPFTotal);
            this.fpnlPowers.Controls.Add(this.btnMW);
            this.fpnlPowers.Controls.Add(this.customButton12);
            this.fpnlPowers.Controls.Add(this.btnMva);
            this.fpnlPowers.Controls.Add(this.customButton13);
            this.fpnlPowers.Controls.Add(this.btnMvar);
            this.fpnlPowers.Controls.Add(this.customButton14);
            this.fpnlPowers.Controls.Add(this.btnL);
            resources.ApplyResources(this.fpnlPowers, "fpnlPowers");
            this.fpnlPowers.Name = "fpnlPowers";
            this.fpnlPowers.Tag = "11";
            // 
            // btnPF
            // 
            this.btnPF.AllowDrop = true;
            resources.ApplyResources(this.btnPF, "btnPF");
            this.btnPF.Name = "btnPF";
            this.btnPF.Tag = "PF";
            this.btnPF.VisualStyle = ButtonStyle.Normal;
            this.btnPF.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnPFTotal
            // 
            this.btnPFTotal.AllowDrop = true;
            resources.ApplyResources(this.btnPFTotal, "btnPFTotal");
            this.btnPFTotal.Name = "btnPFTotal";
            this.btnPFTotal.Tag = "PFTotal";
            this.btnPFTotal.VisualStyle = ButtonStyle.Normal;
            this.btnPFTotal.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnMW
            // 
            this.btnMW.AllowDrop = true;
            resources.ApplyResources(this.btnMW, "btnMW");
            this.btnMW.Name = "btnMW";
            this.btnMW.Tag = "MW";
            this.btnMW.VisualStyle = ButtonStyle.Normal;
            this.btnMW.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton12
            // 
            this.customButton12.AllowDrop = true;
            resources.ApplyResources(this.customButton12, "customButton12");
            this.customButton12.Name = "customButton12";
            this.customButton12.Tag = "MWTotal";
            this.customButton12.VisualStyle = ButtonStyle.Normal;
            this.customButton12.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnMva
            // 
            this.btnMva.AllowDrop = true;
            resources.ApplyResources(this.btnMva, "btnMva");
            this.btnMva.Name = "btnMva";
            this.btnMva.Tag = "MVA";
            this.btnMva.VisualStyle = ButtonStyle.Normal;
            this.btnMva.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton13
            // 
            this.customButton13.AllowDrop = true;
            resources.ApplyResources(this.customButton13, "customButton13");
            this.customButton13.Name = "customButton13";
            this.customButton13.Tag = "MVATotal";
            this.customButton13.VisualStyle = ButtonStyle.Normal;
            this.customButton13.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnMvar
            // 
            this.btnMvar.AllowDrop = true;
            resources.ApplyResources(this.btnMvar, "btnMvar");
            this.btnMvar.Name = "btnMvar";
            this.btnMvar.Tag = "MVAR";
            this.btnMvar.VisualStyle = ButtonStyle.Normal;
            this.btnMvar.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton14
            // 
            this.customButton14.AllowDrop = true;
            resources.ApplyResources(this.customButton14, "customButton14");
            this.customButton14.Name = "customButton14";
            this.customButton14.Tag = "MVARTotal";
            this.customButton14.VisualStyle = ButtonStyle.Normal;
            this.customButton14.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnL
            // 
            this.btnL.AllowDrop = true;
            resources.ApplyResources(this.btnL, "btnL");
            this.btnL.Name = "btnL";
            this.btnL.Tag = "ArcLength";
            this.btnL.VisualStyle = ButtonStyle.Normal;
            this.btnL.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // pnlRegulator
            // 
            this.pnlRegulator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRegulator.Controls.Add(this.fpnlRegulator);
            resources.ApplyResources(this.pnlRegulator, "pnlRegulator");
            this.pnlRegulator.Name = "pnlRegulator";
            // 
            // fpnlRegulator
            // 
            this.fpnlRegulator.AllowDrop = true;
            this.fpnlRegulator.BackColor = System.Drawing.Color.Transparent;
            this.fpnlRegulator.Controls.Add(this.btnRegOut);
            this.fpnlRegulator.Controls.Add(this.btnSF);
            this.fpnlRegulator.Controls.Add(this.btnPressures);
            this.fpnlRegulator.Controls.Add(this.btnElectrodePositition);
            this.fpnlRegulator.Controls.Add(this.btnElectrodeSpeed);
            this.fpnlRegulator.Controls.Add(this.btnChargeMWH);
            this.fpnlRegulator.Controls.Add(this.btnChargeKWHTon);
            this.fpnlRegulator.Controls.Add(this.customButton22);
            this.fpnlRegulator.Controls.Add(this.btnHeatKWHTon);
            resources.ApplyResources(this.fpnlRegulator, "fpnlRegulator");
            this.fpnlRegulator.Name = "fpnlRegulator";
            this.fpnlRegulator.Tag = "11";
            // 
            // btnRegOut
            // 
            this.btnRegOut.AllowDrop = true;
            resources.ApplyResources(this.btnRegOut, "btnRegOut");
            this.btnRegOut.Name = "btnRegOut";
            this.btnRegOut.Tag = "RegulatorOut";
            this.btnRegOut.VisualStyle = ButtonStyle.Normal;
            this.btnRegOut.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnSF
            // 
            this.btnSF.AllowDrop = true;
            resources.ApplyResources(this.btnSF, "btnSF");
            this.btnSF.Name = "btnSF";
            this.btnSF.Tag = "SF";
            this.btnSF.VisualStyle = ButtonStyle.Normal;
            this.btnSF.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnPressures
            // 
            this.btnPressures.AllowDrop = true;
            resources.ApplyResources(this.btnPressures, "btnPressures");
            this.btnPressures.Name = "btnPressures";
            this.btnPressures.Tag = "Pressures";
            this.btnPressures.VisualStyle = ButtonStyle.Normal;
            this.btnPressures.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnElectrodePositition
            // 
            this.btnElectrodePositition.AllowDrop = true;
            resources.ApplyResources(this.btnElectrodePositition, "btnElectrodePositition");
            this.btnElectrodePositition.Name = "btnElectrodePositition";
            this.btnElectrodePositition.Tag = "ElectrodePosition";
            this.btnElectrodePositition.VisualStyle = ButtonStyle.Normal;
            this.btnElectrodePositition.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnElectrodeSpeed
            // 
            this.btnElectrodeSpeed.AllowDrop = true;
            resources.ApplyResources(this.btnElectrodeSpeed, "btnElectrodeSpeed");
            this.btnElectrodeSpeed.Name = "btnElectrodeSpeed";
            this.btnElectrodeSpeed.Tag = "ElectrodeSpeed";
            this.btnElectrodeSpeed.VisualStyle = ButtonStyle.Normal;
            this.btnElectrodeSpeed.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnChargeMWH
            // 
            this.btnChargeMWH.AllowDrop = true;
            resources.ApplyResources(this.btnChargeMWH, "btnChargeMWH");
            this.btnChargeMWH.Name = "btnChargeMWH";
            this.btnChargeMWH.Tag = "ChargeMWH";
            this.btnChargeMWH.VisualStyle = ButtonStyle.Normal;
            this.btnChargeMWH.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnChargeKWHTon
            // 
            this.btnChargeKWHTon.AllowDrop = true;
            resources.ApplyResources(this.btnChargeKWHTon, "btnChargeKWHTon");
            this.btnChargeKWHTon.Name = "btnChargeKWHTon";
            this.btnChargeKWHTon.Tag = "ChargeKWHTon";
            this.btnChargeKWHTon.VisualStyle = ButtonStyle.Normal;
            this.btnChargeKWHTon.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton22
            // 
            this.customButton22.AllowDrop = true;
            resources.ApplyResources(this.customButton22, "customButton22");
            this.customButton22.Name = "customButton22";
            this.customButton22.Tag = "HeatMWH";
            this.customButton22.VisualStyle = ButtonStyle.Normal;
            this.customButton22.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnHeatKWHTon
            // 
            this.btnHeatKWHTon.AllowDrop = true;
            resources.ApplyResources(this.btnHeatKWHTon, "btnHeatKWHTon");
            this.btnHeatKWHTon.Name = "btnHeatKWHTon";
            this.btnHeatKWHTon.Tag = "HeatKWHTon";
            this.btnHeatKWHTon.VisualStyle = ButtonStyle.Normal;
            this.btnHeatKWHTon.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.fpnlMain);
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Name = "pnlMain";
            // 
            // fpnlMain
            // 
            this.fpnlMain.AllowDrop = true;
            this.fpnlMain.BackColor = System.Drawing.Color.Transparent;
            this.fpnlMain.Controls.Add(this.btnI);
            this.fpnlMain.Controls.Add(this.btnV);
            this.fpnlMain.Controls.Add(this.btnZ);
            this.fpnlMain.Controls.Add(this.btnR);
            this.fpnlMain.Controls.Add(this.customButton23);
            this.fpnlMain.Controls.Add(this.customButton15);
            this.fpnlMain.Controls.Add(this.customButton17);
            this.fpnlMain.Controls.Add(this.customButton3);
            this.fpnlMain.Controls.Add(this.btnPrimaryX);
            resources.ApplyResources(this.fpnlMain, "fpnlMain");
            this.fpnlMain.Name = "fpnlMain";
            this.fpnlMain.Tag = "11";
            // 
            // btnI
            // 
            this.btnI.AllowDrop = true;
            resources.ApplyResources(this.btnI, "btnI");
            this.btnI.Name = "btnI";
            this.btnI.Tag = "I";
            this.btnI.VisualStyle = ButtonStyle.Normal;
            this.btnI.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnV
            // 
            this.btnV.AllowDrop = true;
            resources.ApplyResources(this.btnV, "btnV");
            this.btnV.Name = "btnV";
            this.btnV.Tag = "V";
            this.btnV.VisualStyle = ButtonStyle.Normal;
            this.btnV.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnZ
            // 
            this.btnZ.AllowDrop = true;
            resources.ApplyResources(this.btnZ, "btnZ");
            this.btnZ.Name = "btnZ";
            this.btnZ.Tag = "Z";
            this.btnZ.VisualStyle = ButtonStyle.Normal;
            this.btnZ.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnR
            // 
            this.btnR.AllowDrop = true;
            resources.ApplyResources(this.btnR, "btnR");
            this.btnR.Name = "btnR";
            this.btnR.Tag = "R";
            this.btnR.VisualStyle = ButtonStyle.Normal;
            this.btnR.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton23
            // 
            this.customButton23.AllowDrop = true;
            resources.ApplyResources(this.customButton23, "customButton23");
            this.customButton23.Name = "customButton23";
            this.customButton23.Tag = "X";
            this.customButton23.VisualStyle = ButtonStyle.Normal;
            this.customButton23.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton15
            // 
            this.customButton15.AllowDrop = true;
            resources.ApplyResources(this.customButton15, "customButton15");
            this.customButton15.Name = "customButton15";
            this.customButton15.Tag = "NeutralCurrent";
            this.customButton15.VisualStyle = ButtonStyle.Normal;
            this.customButton15.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton17
            // 
            this.customButton17.AllowDrop = true;
            resources.ApplyResources(this.customButton17, "customButton17");
            this.customButton17.Name = "customButton17";
            this.customButton17.Tag = "NeutralVoltage";
            this.customButton17.VisualStyle = ButtonStyle.Normal;
            this.customButton17.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton3
            // 
            this.customButton3.AllowDrop = true;
            resources.ApplyResources(this.customButton3, "customButton3");
            this.customButton3.Name = "customButton3";
            this.customButton3.Tag = "PrimaryVoltage";
            this.customButton3.VisualStyle = ButtonStyle.Normal;
            this.customButton3.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnPrimaryX
            // 
            this.btnPrimaryX.AllowDrop = true;
            resources.ApplyResources(this.btnPrimaryX, "btnPrimaryX");
            this.btnPrimaryX.Name = "btnPrimaryX";
            this.btnPrimaryX.Tag = "PrimaryX";
            this.btnPrimaryX.VisualStyle = ButtonStyle.Normal;
            this.btnPrimaryX.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnNone
            // 
            resources.ApplyResources(this.btnNone, "btnNone");
            this.btnNone.Name = "btnNone";
            this.btnNone.Tag = "None";
            this.btnNone.VisualStyle = ButtonStyle.Normal;
            this.btnNone.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = ButtonStyle.Cancel;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CustomTrendVariableSelector
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.customPanel1);
            this.Controls.Add(this.pnlTextFilter);
            this.Controls.Add(this.pnlSignals);
            this.Controls.Add(this.pnlPrimaries);
            this.Controls.Add(this.pnlRaws);
            this.Controls.Add(this.customPanel6);
            this.Controls.Add(this.pnlTaps);
            this.Controls.Add(this.pnlPowers);
            this.Controls.Add(this.pnlRegulator);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.btnNone);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblCaption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CustomTrendVariableSelector";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CustomTrendVariableSelector_Load);
            this.customPanel1.ResumeLayout(false);
            this.pnlTextFilter.ResumeLayout(false);
            this.pnlTextFilter.PerformLayout();
            this.pnlSignals.ResumeLayout(false);
            this.fpnlSignals.ResumeLayout(false);
            this.pnlPrimaries.ResumeLayout(false);
            this.fpnlPrimaries.ResumeLayout(false);
            this.pnlRaws.ResumeLayout(false);
            this.fpnlRaws.ResumeLayout(false);
            this.customPanel6.ResumeLayout(false);
            this.customPanel6.PerformLayout();
            this.pnlTaps.ResumeLayout(false);
            this.fpnlTaps.ResumeLayout(false);
            this.pnlPowers.ResumeLayout(false);
            this.fpnlPowers.ResumeLayout(false);
            this.pnlRegulator.ResumeLayout(false);
            this.fpnlRegulator.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.fpnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private CustomLabel lblCaption;
        /// <summary>
        /// Bordered host of flpExtendedVariablesList. The extended links and group titles go into
        /// that inner panel, not into this one.
        /// </summary>
        private CustomPanel customPanel1;
        /// <summary>
        /// Filled by the constructor with each group's sorted controls. Its width sets the width of
        /// titles and of some links.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flpExtendedVariablesList;
        private CustomPanel pnlTextFilter;
        /// <summary>
        /// Filter box. Its text is lowercased on each timer tick before matching.
        /// </summary>
        private System.Windows.Forms.TextBox txtFilter;
        private CustomPanel pnlSignals;
        private System.Windows.Forms.FlowLayoutPanel fpnlSignals;
        private CustomButton btnFzc;
        private CustomButton btnCaveIn;
        private CustomButton btnNcc;
        private CustomButton btnAutoLower;
        private CustomButton btnFastRaise;
        /// <summary>
        /// Its label and tooltip change on drives-based systems, and its Tag stays "BlockValve".
        /// </summary>
        private CustomButton btnBlockValve;
        private CustomButton btnIntegralAcc;
        private CustomButton btnNCCSetpoint;
        private CustomButton btnCpuTemperature;
        private CustomPanel pnlPrimaries;
        private System.Windows.Forms.FlowLayoutPanel fpnlPrimaries;
        private CustomButton btnPrimaryI;
        private CustomButton btnLineToLineV;
        private CustomButton btnPrimaryMVA;
        private CustomButton btnPrimaryMVAR;
        private CustomButton btnPrimaryMW;
        private CustomButton btnPrimaryPF;
        private CustomButton btnSTFlickerV;
        private CustomButton btnLTFlickerV;
        private CustomButton btnRWI;
        private CustomButton btnRwiHeat;
        private CustomButton btnRwiCharge;
        private CustomPanel pnlRaws;
        private System.Windows.Forms.FlowLayoutPanel fpnlRaws;
        private CustomButton customButton36;
        private CustomButton customButton38;
        private CustomButton customButton35;
        private CustomButton customButton40;
        private CustomButton customButton39;
        private CustomButton btnRawPressure;
        private CustomButton btnRawElectrodePosition;
        private CustomButton btnElectrodeState;
        private CustomButton customButton41;
        private CustomButton customButton31;
        private CustomButton btnFeedForward;
        private CustomPanel customPanel6;
        private BevelControl bevelControl1;
        /// <summary>
        /// Shows the internal loop mode chosen in the constructor from RegulationMode.
        /// </summary>
        private StringDisplay dplyInternalMode;
        private CustomButton btnIntFeedback;
        private CustomButton btnExtFeedback;
        /// <summary>
        /// Shows the external loop mode chosen in the constructor from RegulationMode.
        /// </summary>
        private StringDisplay dplyExternalMode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private CustomButton btnExtSetpoint;
        private CustomButton btnIntSetpoint;
        private CustomButton btnExtError;
        private CustomButton btnIntError;
        private CustomPanel pnlTaps;
        private System.Windows.Forms.FlowLayoutPanel fpnlTaps;
        private CustomButton btnRegMode;
        private CustomButton btnFurnaceTap;
        private CustomButton btnFurnaceTapSP;
        private CustomButton btnSubstationTap;
        private CustomButton btnSubstationTapSP;
        private CustomButton btnReactorTap;
        private CustomButton btnReactorTapSP;
        private CustomButton customButton28;
        private CustomButton customButton26;
        private CustomButton customButton32;
        private CustomPanel pnlPowers;
        private System.Windows.Forms.FlowLayoutPanel fpnlPowers;
        private CustomButton btnPF;
        private CustomButton btnPFTotal;
        private CustomButton btnMW;
        private CustomButton customButton12;
        private CustomButton btnMva;
        private CustomButton customButton13;
        private CustomButton btnMvar;
        private CustomButton customButton14;
        private CustomButton btnL;
        private CustomPanel pnlRegulator;
        private System.Windows.Forms.FlowLayoutPanel fpnlRegulator;
        private CustomButton btnRegOut;
        private CustomButton btnSF;
        private CustomButton btnPressures;
        private CustomButton btnElectrodePositition;
        private CustomButton btnElectrodeSpeed;
        private CustomButton btnChargeMWH;
        private CustomButton btnChargeKWHTon;
        private CustomButton customButton22;
        private CustomButton btnHeatKWHTon;
        private CustomPanel pnlMain;
        private System.Windows.Forms.FlowLayoutPanel fpnlMain;
        private CustomButton btnI;
        private CustomButton btnV;
        private CustomButton btnZ;
        private CustomButton btnR;
        private CustomButton customButton23;
        private CustomButton customButton15;
        private CustomButton customButton17;
        private CustomButton customButton3;
        private CustomButton btnPrimaryX;
        /// <summary>
        /// Returns the Tag "None" through btnVariable_Click like any variable button. It sits
        /// outside the panels in _varPanels, so the blacklist never hides it.
        /// </summary>
        private CustomButton btnNone;
        /// <summary>
        /// Left out of the search index by LookForButtons. It is also the form's CancelButton, so
        /// Escape closes with Cancel.
        /// </summary>
        private CustomButton btnCancel;
        /// <summary>
        /// Shared by the links and the drives-mode Block Valve button. A CustomButton's tooltip
        /// text becomes part of its search key.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTipVarName;

        #endregion
    }
}
