/*
 * Shows a modal dialog from which the user picks a variable to trend and, in extended mode,
 * rearranges and saves the layout of its buttons. Request builds the dialog. Its constructor reads
 * the regulation mode and facility flags, parses the Modbus map for logged variables that no
 * button already covers, groups them as links in the extended list, and stores the layout as
 * factory XML. On Load, a layout saved on the server replaces the designer controls, and the
 * search index is then built from the controls actually shown. A click returns the control's Tag;
 * in edit mode, drags move controls between panels until Save writes the layout back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using System.Linq;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Modal selector whose only output is the Tag string of the control the user clicked, read by
    /// Request after ShowDialog returns. Button panels, the extended link list, the search box and
    /// the edit mode all share the private state below, so handlers must keep it consistent: the
    /// drag fields, the edit flag and the cancel caption are read across several handlers.
    /// </summary>
    public class TrendVariableSelector : Form
    {
        #region Variables and properties
        /// <summary>
        /// Backing field of IsLMF; false until Load sets it from the product type.
        /// </summary>
        private bool _isLMF;
        /// <summary>
        /// Tag of the last clicked variable control; Request returns it whatever the dialog result,
        /// and it stays empty when nothing was clicked.
        /// </summary>
        private string _variable = string.Empty;
        /// <summary>
        /// Control being dragged after a left press, or the target of the rename menu after a right
        /// press. Drops, mouse-up during a drag and the rename handler set it back to null.
        /// </summary>
        private Control _dragingButton;
        /// <summary>
        /// Search index from control to lowercase searchable text. CreateGroups adds the group
        /// title labels, and LookForButtons adds every visible button and link on Load. DoSearch
        /// toggles visibility only for controls listed here.
        /// </summary>
        private Dictionary<Control, string> _dictionary = new Dictionary<Control, string>();
        /// <summary>
        /// Tags present in the factory layout, with their visibility at the time of the snapshot.
        /// Only the keys are consulted, as a filter when a layout is loaded.
        /// </summary>
        private Dictionary<string, bool> _shownDictionary = new Dictionary<string, bool>();
        /// <summary>
        /// Child index in the target panel where a dropped control is inserted. The value -1 means
        /// append at the end.
        /// </summary>
        private int _dragingButtonIndex = -1;
        /// <summary>
        /// Edit mode flag. EditSave sets it when entering edit mode, and SavePreferences and the
        /// Restore path clear it. While it is set, clicks only record the variable and mouse
        /// handlers start drags.
        /// </summary>
        private bool _dragEnabled;
        /// <summary>
        /// True between a left press in edit mode and the end of the drag. A right press clears it,
        /// so btnMouseMove won't drag the control picked for renaming.
        /// </summary>
        private bool _draging;
        /// <summary>
        /// Caption of btnCancel captured on Load, used as the marker for normal mode.
        /// </summary>
        private string _btnCancelText = string.Empty;
        /// <summary>
        /// Set by TimerSearch_Tick; DoSearch resets it before its loops, which stop early if it
        /// becomes true again.
        /// </summary>
        private bool _newSearch;
        /// <summary>
        /// Factory layout XML, written once in PopulateExtendedVariableList and reloaded by
        /// Restore.
        /// </summary>
        private string _defaultXML = string.Empty;
        /// <summary>
        /// Debounce timer for the filter box. As a Windows Forms timer it ticks on the UI thread,
        /// so DoSearch can change control visibility directly.
        /// </summary>
        private Timer _tmrSearch = new Timer();
        /// <summary>
        /// Links in the UserDefinedVars group, including exception variables. LookForButtons also
        /// indexes their base name so they can be found by it.
        /// </summary>
        private List<Control> _userDefVarBtns = new List<Control>();

        /// <summary>
        /// True on LMF product types; UpdateLMF reads it to hide buttons and swap captions.
        /// </summary>
        public bool IsLMF
        {
            get
            {
                return _isLMF;
            }

            set
            {
                _isLMF = value;
            }
        }

        /// <summary>
        /// One GroupingList per group title, built by CreateGroups in the order groups first
        /// appear. The constructor sorts each one and adds its controls to the extended list.
        /// </summary>
        ArrayList grpLists = new ArrayList();

        #endregion

        #region Constructors
        /// <summary>
        /// Private, so callers go through Request. The order matters: InitializeComponent must run
        /// before any control is touched, and the visibility flags are applied before
        /// PopulateExtendedVariableList records visibility in its snapshot.
        /// </summary>
        private TrendVariableSelector(bool extended)
        {
            this.InitializeComponent();

            //Set the values to the holders
            int secondaryModes = ModelManager.Instance.GetIntValue("RegStatus.RegulationMode");

            // RegStatus.RegulationMode packs both loops into one number: the last two decimal
            // digits are the internal mode and the rest is the external mode. For example, 203
            // gives internal 3 and external 2.
            int internalMode = secondaryModes % 100;
            int externalMode = secondaryModes / 100;

            // A mode value that matches none of the cases below leaves dplyInternalMode with its
            // designer text, as the switch has no default.
            IntLoopRegulationMode internalModeEnum = (IntLoopRegulationMode)internalMode;

            switch (internalModeEnum)
            {
                case  IntLoopRegulationMode.Impedance:
                    dplyInternalMode.Value = Resources.Impedance;
                    break;
                case  IntLoopRegulationMode.Current:
                    dplyInternalMode.Value = Resources.Current;
                    break;
                case  IntLoopRegulationMode.Resistance:
                    dplyInternalMode.Value = Resources.Resistance;
                    break;

            }

            // As with the internal mode, an undefined external value leaves dplyExternalMode
            // unchanged.
            ExtLoopRegulationMode externalModeEnum = (ExtLoopRegulationMode)externalMode;

            switch (externalModeEnum)
            {
                case ExtLoopRegulationMode.None:
                    dplyExternalMode.Value = Resources.None;
                    break;
                case ExtLoopRegulationMode.Current:
                    dplyExternalMode.Value = Resources.Current;
                    break;
                case ExtLoopRegulationMode.Voltage:
                    dplyExternalMode.Value = Resources.Voltage;
                    break;
                case ExtLoopRegulationMode.PF:
                    dplyExternalMode.Value = Resources.PowerFactor;
                    break;
                case ExtLoopRegulationMode.MW:
                    dplyExternalMode.Value = Resources.RealPower;
                    break;
                case ExtLoopRegulationMode.Rwi:
                    dplyExternalMode.Value = "RWI";
                    break;
            }

            // These flags are read once here; later changes to the drives-based flag reach the
            // dialog only through dataHolderDrivesBased_ValueChanged.
            bool substationTChanger = ModelManager.Instance.GetBoolValue("GeneralSettings.Facility.SubstationTapChanger");
            bool reactorTChanger = ModelManager.Instance.GetBoolValue("GeneralSettings.Facility.ReactorTapChanger");
            bool PCActive = !ModelManager.Instance.GetBoolValue("GeneralSettings.Facility.DrivesBasedSystem");

            // The chained assignment shows or hides the tap and its setpoint button together.
            btnSubstationTap.Visible = btnSubstationTapSP.Visible = substationTChanger;
            btnReactorTap.Visible = btnReactorTapSP.Visible = reactorTChanger;
            // On a drives-based system PCActive is false, so the three pressure-related buttons
            // are hidden. UpdateLMF on Load assigns btnRawPressure and btnFastRaise again and so
            // overrides this for them.
            btnPressures.Visible = btnRawPressure.Visible = btnFastRaise.Visible = PCActive;

            // On drives-based systems btnBlockValve keeps its Tag but shows the start-command
            // caption and tooltip, so search and saved layouts use that text.
            if (!PCActive)
            {
                btnBlockValve.Text = Resources.StartCommand;
                toolTipVarName.SetToolTip(btnBlockValve, Resources.StartCommand);
            }

            if (!substationTChanger || !reactorTChanger)
            {
                // With either tap changer missing, its two buttons are hidden, so the tap panel is
                // shortened by 85 pixels.
                pnlTaps.Size = new System.Drawing.Size(pnlTaps.Size.Width, pnlTaps.Size.Height - 85);
            }

            PopulateExtendedVariableList();

            // Each group is sorted before its CompleteList is added, so links appear in sorted
            // order beneath their title label. Clicking a title toggles that group through
            // TitleLabel_Click.
            foreach (GroupingList list in grpLists)
            {
                list.Sort();
                flpExtendedVariablesList.Controls.AddRange(list.CompleteList.ToArray());
                list.TitleLabel.Click += new EventHandler(TitleLabel_Click);
            }

            // In extended mode btnNone becomes the Edit button. Its Tag is what btnVariable_Click
            // checks to route the click.
            if (extended)
            {
                btnNone.Text = Resources.Edit;
                btnNone.Tag = "Edit";
            }

            // The tick handler is attached once here; txtFilter_TextChanged starts the timer and
            // TimerSearch_Tick stops it after each search.
            _tmrSearch.Tick += TimerSearch_Tick;
            _tmrSearch.Interval = 500;
        }

        /// <summary>
        /// Creates an XML reader that neither processes DTDs nor resolves external resources
        /// </summary>
        private static XmlReader CreateSafeReader(TextReader textReader)
        {
            // Every XML string this dialog parses, the Modbus map and saved or factory layouts,
            // goes through this reader.
            XmlReaderSettings settings = new XmlReaderSettings();
            // DTDs are ignored and no resolver is set, so the parsed XML cannot pull in external
            // entities.
            settings.DtdProcessing = DtdProcessing.Ignore;
            settings.XmlResolver = null;
            // The caller owns textReader; the returned reader reads from it.
            return XmlReader.Create(textReader, settings);
        }

        /// <summary>
        /// Reads the Modbus map XML and returns one item for each field and each bit marked log='y'
        /// and display='y', with its path and last path segment as the name.
        /// </summary>
        private List<TrendsVariableItem> LoadTrendsVariables()
        {
            List<TrendsVariableItem> trendsVariablesList = new List<TrendsVariableItem>();
            // Request has already checked that the map is not empty, so parsing starts from real
            // content.
            string modbusMap = HmiClient.Instance.ModbusMap;
            StringReader stringReader = new StringReader(modbusMap);
            XPathDocument xml = new XPathDocument(CreateSafeReader(stringReader));
            XPathNavigator nav = xml.CreateNavigator();
            // Only fields and bits marked log='y' can be trended. Bits are read in a second pass.
            XPathNodeIterator iterator = nav.Select("//object/field[@log='y']");
            // Bits are selected whatever the log attribute of their parent field, so a loggable
            // bit under a non-logged field is still listed.
            XPathNodeIterator iteratorBit = nav.Select("//object/field/bit[@log='y']");

            // Each field's string value is taken as its dotted path, for example
            // "RegExtended.Current1" gives the name "Current1".
            while (iterator.MoveNext())
            {
                // Remove initial and final blank spaces from path
                string path = iterator.Current.Value.Trim();

                string[] s = path.Split('.');
                // The last dotted segment of the path is the display name.
                string name = s[s.Length - 1];

                TrendsVariableItem variable = new TrendsVariableItem();

                try
                {
                    // GetAttribute returns an empty string for an absent attribute, so a field
                    // without display stays empty and fails the display check below.
                    variable.Type = iterator.Current.GetAttribute("type", string.Empty);
                    variable.Display = iterator.Current.GetAttribute("display", string.Empty);
                    variable.Div = iterator.Current.GetAttribute("div", string.Empty);
                    variable.EventLog = iterator.Current.GetAttribute("eventlog", string.Empty);
                    variable.DataType = iterator.Current.GetAttribute("datatype", string.Empty);
                }
                catch (System.Exception ex)
                {

                }
                // Only entries with display='y' are listed.
                if (!string.IsNullOrEmpty(variable.Display) && variable.Display == "y")
                {
                    variable.DisplayName = name;
                    variable.Path = path;
                    // Items from the map are never exceptions; exception variables are added
                    // separately by PopulateExtendedVariableList.
                    variable.IsException = false;
                    trendsVariablesList.Add(variable);
                }
            }

            // Second pass over bits, building items the same way as fields except for the fixed
            // type.
            while (iteratorBit.MoveNext())
            {
                // Remove initial and final blank spaces from path
                string path = iteratorBit.Current.Value.Trim();

                string[] s = path.Split('.');
                string name = s[s.Length - 1];

                TrendsVariableItem variable = new TrendsVariableItem();

                try
                {
                    // Bits carry no type attribute of their own and are always given type "m".
                    variable.Type = "m";
                    variable.Display = iteratorBit.Current.GetAttribute("display", string.Empty);
                    variable.Div = iteratorBit.Current.GetAttribute("div", string.Empty);
                    variable.EventLog = iteratorBit.Current.GetAttribute("eventlog", string.Empty);
                    variable.DataType = iteratorBit.Current.GetAttribute("datatype", string.Empty);
                }
                catch (System.Exception ex)
                {

                }

                if (!string.IsNullOrEmpty(variable.Display) && variable.Display == "y")
                {
                    variable.DisplayName = name;
                    variable.Path = path;
                    variable.IsException = false;
                    trendsVariablesList.Add(variable);
                }
            }

            // Fields come first and bits after, each in document order; duplicates are not removed
            // here but by the addedVars check in PopulateExtendedVariableList.
            return trendsVariablesList;
        }

        /// <summary>
        /// Returns the display name and the paths of a variable, grouping the three phases when all of them exist
        /// </summary>
        private string GetVarNamePath(string path)
        {
            // Builds the "name;path[;path;path]" string used as a link Tag and returned as the
            // selected variable. A path without a trailing phase digit gives, for example,
            // "Speed;Reg.Speed".
            string[] parts = path.Split('.');
            string name = parts[parts.Length - 1];
            string result = name + ";" + path;

            // A path ending in 1, 2 or 3 may be one phase of a three-phase variable. For example,
            // "RegExtended.Current2" gives the base "RegExtended.Current", and the result becomes
            // "Current;RegExtended.Current1;RegExtended.Current2;RegExtended.Current3".
            if (path.EndsWith("1") || path.EndsWith("2") || path.EndsWith("3"))
            {
                // Dropping the last character gives the base shared by all phases, whatever the
                // phase digit was.
                string basePath = path.Substring(0, path.Length - 1);
                string phase1 = basePath + "1";
                string phase2 = basePath + "2";
                string phase3 = basePath + "3";
                string phase4 = basePath + "4";
                string phase0 = basePath + "0";

                // Phases are grouped only when phases 1 to 3 all exist and neither a phase 0 nor a
                // phase 4 exists. The base must also not end in a digit, so "Var11" is not read as
                // phase 1 of "Var1". If any check fails, the single name and path are kept.
                if (SerieCollection.Instance.Contains(phase1) && SerieCollection.Instance.Contains(phase2) && SerieCollection.Instance.Contains(phase3)
                    && !SerieCollection.Instance.Contains(phase4) && !SerieCollection.Instance.Contains(phase0)
                    && !char.IsNumber(basePath[basePath.Length - 1]))
                {
                    parts = basePath.Split('.');
                    name = parts[parts.Length - 1];
                    // The grouped name is the last segment of the base, so "Current" rather than
                    // "Current2".
                    result = name + ";" + phase1 + ";" + phase2 + ";" + phase3;
                }
            }

            // The first segment before ';' is always the display name; callers split on ';' to get
            // it.
            return result;
        }

        /// <summary>
        /// Creates a link for a variable and adds it to its group
        /// </summary>
        private void addLinkLabel(string displayName, string fullPath, string group)
        {
            // Links take the same click, drag and drop handlers as the designer buttons, so they
            // can be selected and rearranged the same way.
            LinkLabel link = new LinkLabel();
            // Each link is as wide as the list, so the flow panel puts one link per row.
            link.Width = flpExtendedVariablesList.Width;
            link.Text = displayName;
            // The Tag holds the full name and path string, which btnVariable_Click returns and
            // LookForButtons indexes for search.
            link.Tag = fullPath;
            link.AllowDrop = true;
            link.Click += new EventHandler(btnVariable_Click);
            link.DragDrop += new DragEventHandler(btnDragDrop);
            link.DragEnter += new DragEventHandler(btnDragEnter);
            link.MouseDown += new MouseEventHandler(btnMouseDown);
            link.MouseMove += new MouseEventHandler(btnMouseMove);

            // The group name is compared exactly, so only links filed under "UserDefinedVars" gain
            // the extra base-name search text.
            if (group.Equals("UserDefinedVars"))
            {
                _userDefVarBtns.Add(link);
            }

            // CreateGroups files the link under its group, creating the group on first use.
            CreateGroups(link, group);
        }

        /// <summary>
        /// Fills the extended list with the logged variables that have no button and builds the default layout
        /// </summary>
        private void PopulateExtendedVariableList()
        {
            // The list is rebuilt from scratch, so it holds only links created in this pass.
            _userDefVarBtns.Clear();
            List<string> varsInButtons = new List<string>();
            List<string> addedVars = new List<string>();

            // All eight panels are scanned so that any variable reachable from a button is skipped
            // below.
            FillVarsInButtons(varsInButtons, fpnlMain);
            FillVarsInButtons(varsInButtons, fpnlPowers);
            FillVarsInButtons(varsInButtons, fpnlPrimaries);
            FillVarsInButtons(varsInButtons, fpnlRaws);
            FillVarsInButtons(varsInButtons, fpnlRegulator);
            FillVarsInButtons(varsInButtons, fpnlSignals);
            FillVarsInButtons(varsInButtons, fpnlTaps);
            FillVarsInButtons(varsInButtons, flpExtendedVariablesList);

            // Every candidate variable comes from the parsed Modbus map.
            List<TrendsVariableItem> trendsVariables = LoadTrendsVariables();

            foreach (TrendsVariableItem item in trendsVariables)
            {
                // A variable already reachable from a designer button is not repeated in the list.
                // Timestamps is never offered.
                if (varsInButtons.Contains(item.Path) || item.DisplayName == "Timestamps")
                    continue;

                // User-defined variables are offered only when the model reports them as enabled.
                if (item.Path.StartsWith("UserDefinedVars.") && !ModelManager.Instance.IsUserDefinedVariablesEnable(item.Path))
                    continue;

                // Vibration variables under these four roots are listed only while vibration
                // alarms are active. Any path without ".Vib", or outside those roots, always
                // passes.
                if (ModelManager.Instance.GetBoolValue("AlarmsLimits.Special.Vibration.Active")
                    || !item.Path.Contains(".Vib")
                    || (!item.Path.Contains("RegExtended.") && !item.Path.Contains("Alarms.") && !item.Path.Contains("SmartARCSupport.") && !item.Path.Contains("RegStatus.")))
                {
                    // GetVarNamePath checks SerieCollection, so grouping depends on which series
                    // exist when the dialog is built.
                    string varNamePath = GetVarNamePath(item.Path);
                    // All three phase paths produce the same grouped string, so this check adds
                    // one link per three-phase variable instead of three.
                    if (!string.IsNullOrEmpty(varNamePath) && !addedVars.Contains(varNamePath))
                    {
                        addedVars.Add(varNamePath);

                        string displayName;
                        if (item.Path.StartsWith("UserDefinedVars."))
                        {
                            // User-defined variables show the name configured in the model instead
                            // of their path segment.
                            displayName = ModelManager.Instance.GetUserDefinedVariablesDisplayName(item.Path);
                        }
                        else
                        {
                            displayName = varNamePath.Split(';')[0];
                        }

                        // The group a link goes into is the first segment of its path, such as
                        // "RegExtended" or "UserDefinedVars".
                        addLinkLabel(displayName, varNamePath, item.Path.Split('.')[0]);
                    }
                }
            }

            // Exception variables come from VarsManager, not the Modbus map, and each becomes a
            // link whose Tag is its own name.
            string[] exceptionVars = VarsManager.Instance.GetExceptionsVarsConfigDisplayName();
            for (int i = 0; i < exceptionVars.Length; i++)
            {
                string[] configAndPaths = VarsManager.Instance.GetExceptionsVarConfigAndPaths(exceptionVars[i]);
                // An exception variable is listed only when it has a config and at least one path
                // and its first path is enabled. It must also not itself start with
                // "UserDefinedVars.". Such variables always go into the UserDefinedVars group.
                if (configAndPaths != null && configAndPaths.Length > 1 && ModelManager.Instance.IsUserDefinedVariablesEnable(configAndPaths[1]) && !exceptionVars[i].StartsWith("UserDefinedVars."))
                {
                    string name = exceptionVars[i];
                    // A dotted name shows only its last segment, for example "Group.Var" shows
                    // "Var"; a name without dots is shown whole.
                    if (exceptionVars[i].Contains("."))
                    {
                        string[] parts = exceptionVars[i].Split('.');
                        name = parts[parts.Length - 1];
                    }
                    // The Tag is the exception name itself rather than a name and path list, so
                    // that is what a click returns.
                    addLinkLabel(name, exceptionVars[i], "UserDefinedVars");
                }
            }

            // The panel order fixes the order of elements in the XML; loading looks up each panel
            // by name, so order doesn't affect reading.
            List<FlowLayoutPanel> pnlsCol = new List<FlowLayoutPanel>();
            pnlsCol.Add(fpnlMain);
            pnlsCol.Add(fpnlPowers);
            pnlsCol.Add(fpnlPrimaries);
            pnlsCol.Add(fpnlRaws);
            pnlsCol.Add(fpnlRegulator);
            pnlsCol.Add(fpnlSignals);
            pnlsCol.Add(fpnlTaps);
            pnlsCol.Add(flpExtendedVariablesList);
            // This snapshot is taken in the constructor, before Load applies any saved preference,
            // so it always holds the factory layout that Restore reloads.
            StringWriter strXML = new StringWriter();
            // The writer builds the XML into the StringWriter, whose text becomes the factory
            // layout.
            XmlTextWriter txWriter = new XmlTextWriter(strXML);

            txWriter.WriteStartDocument();
            txWriter.WriteStartElement("TrendsVariableSelector");

            foreach (FlowLayoutPanel pnl in pnlsCol)
            {
                // Each panel's Name is the element name, which LoadUserPreferences uses in its
                // XPath.
                txWriter.WriteStartElement(pnl.Name);
                foreach (Control ctrl in pnl.Controls)
                {
                    txWriter.WriteStartElement("Button");
                    txWriter.WriteAttributeString("btnText", ctrl.Text);
                    // Every control in these panels needs a non-null Tag, since ToString is called
                    // on it here and when the layout is saved.
                    txWriter.WriteAttributeString("btnTag", ctrl.Tag.ToString());
                    txWriter.WriteAttributeString("btnTooltip", toolTipVarName.GetToolTip(ctrl));
                    txWriter.WriteEndElement();
                    // Every tag present in the factory layout is recorded here. Loading a layout
                    // adds only controls whose tag is in this set, so saved entries for variables
                    // that are no longer available are dropped.
                    if (!_shownDictionary.ContainsKey(ctrl.Tag.ToString()))
                    {
                        _shownDictionary.Add(ctrl.Tag.ToString(), ctrl.Visible);
                    }
                }
                txWriter.WriteEndElement();
            }

            txWriter.WriteEndElement();
            txWriter.WriteEndDocument();
            // The factory XML is kept for the life of the dialog and reloaded only on Restore.
            _defaultXML = strXML.ToString();
        }

        /// <summary>
        /// Adds the link to the group with the given title, creating the group when it doesn't exist
        /// </summary>
        private void CreateGroups(LinkLabel linkLabel, string listTitle)
        {
            // Groups are matched by exact title with a linear scan, which suits the small number
            // of groups.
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
                // A new group gets its title label sized to the list width so the title fills its
                // own row.
                GroupingList newList = new GroupingList(listTitle);
                newList.TitleLabel.Width = flpExtendedVariablesList.Width;
                // Group titles are indexed in lowercase so the search can match on a group name.
                _dictionary.Add(newList.TitleLabel, newList.TitleLabel.Text.ToLowerInvariant());
                newList.Add(linkLabel);
                grpLists.Add(newList);
            }
        }

        /// <summary>
        /// Moving focus off the filter box raises its Leave event, which puts the placeholder text
        /// back before the group is toggled.
        /// </summary>
        private void TitleLabel_Click(object sender, EventArgs e)
        {
            if (txtFilter.Focused)
            {
                flpExtendedVariablesList.Focus();
            }
            // Layout is suspended so that toggling many links triggers a single relayout.
            flpExtendedVariablesList.SuspendLayout();
            HideShow(sender as Label);
            flpExtendedVariablesList.ResumeLayout();
        }

        /// <summary>
        /// Expands or collapses the group whose title was clicked
        /// </summary>
        private void HideShow(Label sender)
        {
            // Only the group whose title label is the sender changes; other groups keep their
            // state.
            foreach (GroupingList list in grpLists)
            {
                if (list.TitleLabel == sender)
                {
                    foreach (Control ctrl in list.CompleteList)
                    {
                        if (ctrl is LinkLabel)
                        {
                            // Only the links are toggled, so the title label stays visible and can
                            // be clicked to expand again.
                            ctrl.Visible = !list.ShowingItems;
                        }
                    }
                    // The flag is flipped after the loop, so the loop used the previous state: a
                    // showing group has its links hidden, and the flag then records that.
                    list.ShowingItems = !list.ShowingItems;
                    break;
                }
            }
        }

        /// <summary>
        /// Collects the paths of the variables that already have a button in the given panel
        /// </summary>
        private void FillVarsInButtons(List<string> varsInButtons, Control ctrlParent)
        {
            // Only direct children are read, which is enough because each panel holds its buttons
            // or links directly.
            foreach (Control ctrl in ctrlParent.Controls)
            {
                string tag = ctrl.Tag as string;
                // Controls whose Tag is not a string are skipped, so they never count as already
                // shown.
                if (tag != null)
                {
                    string[] varNameAndPath = VarsManager.Instance.GetVarNameAndPath(tag);
                    if (varNameAndPath.Length > 1)
                    {
                        // Entry 0 of the result is the name and the rest are paths. A grouped
                        // variable therefore marks all of its phase paths as used.
                        for (int i = 1; i < varNameAndPath.Length; i++)
                        {
                            varsInButtons.Add(varNameAndPath[i]);
                        }
                    }
                }
            }
        }

        #endregion

        #region Public methods
        #endregion

        #region Static methods
        /// <summary>
        /// Opens the dialog in normal mode, without the Edit button.
        /// </summary>
        public static TrendVariableSelectorResult Request() 
        {
            return Request(false);
        }

        /// <summary>
        /// In extended mode btnNone becomes the Edit button, which enables rearranging and saving
        /// the layout.
        /// </summary>
        public static TrendVariableSelectorResult Request(bool extended)
        {
            // Without a Modbus map there are no variables to list, so the dialog is not shown and
            // the result is DialogResult.None with an empty variable.
            if (string.IsNullOrEmpty(HmiClient.Instance.ModbusMap))
            {
                MessagePopup.Show(Messages.ModbusNotReady);
                return new TrendVariableSelectorResult(DialogResult.None, string.Empty);
            }
            // Constructing the dialog parses the map, builds the groups and takes the factory
            // snapshot; Load then applies saved preferences.
            TrendVariableSelector dialog = new TrendVariableSelector(extended);
            // ShowDialog blocks until DialogResult is set. After Cancel, _variable still holds
            // whatever tag was last clicked, or empty if none was.
            TrendVariableSelectorResult result = new TrendVariableSelectorResult(dialog.ShowDialog(), dialog._variable);
            // A form shown with ShowDialog is not disposed on close, so it is disposed here once
            // the variable has been read.
            dialog.Dispose();
            return result;
        }
        #endregion

        #region Eventhandlers
        #region Buttons
        private void btnVariable_Click(object sender, EventArgs e)
        {
            // The Edit/Save button shares this handler but toggles edit mode instead of selecting
            // a variable.
            if (sender.GetType().Equals(typeof(CustomButton)))
            {
                CustomButton btnBase = (CustomButton)sender;
                // In normal mode btnNone's Tag is "None", so it passes this check and returns
                // "None" as the chosen variable.
                if (btnBase.Tag.ToString() == "Edit" || btnBase.Tag.ToString() == "Save")
                {
                    EditSave(btnBase);
                    return;
                }
            }

            // The result is the Tag as text: a short name such as "I" for a designer button, a
            // "name;path" string for a map link, or the exception name for exception links.
            _variable = (sender as Control).Tag.ToString();
            // In edit mode a click only records the variable, so the dialog stays open for
            // rearranging.
            if (!_dragEnabled)
            {
                // Setting DialogResult on a modal form closes it and ends ShowDialog in Request.
                DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// Switches between edition mode and normal mode
        /// </summary>
        private void EditSave(CustomButton snd)
        {
            // Entering edit mode turns btnNone into Save and btnCancel into Restore. Saving
            // reverts both captions and stores the layout.
            if (snd.Tag.ToString() == "Edit")
            {
                // The Tag, not the caption, records the mode, so localised captions don't affect
                // routing.
                snd.Text = Resources.Save;
                snd.Tag = "Save";
                btnCancel.Text = Resources.Restore;
                _dragEnabled = true;
                // Edit mode is entered before the restyle, so every control turns white while
                // drags become active.
                ActivateEdition();
            }
            else
            {
                snd.Text = Resources.Edit;
                snd.Tag = "Edit";
                btnCancel.Text = _btnCancelText;
                // Saving restores the green look and clears _dragEnabled inside SavePreferences.
                SavePreferences();
            }
        }
        /// <summary>
        /// Changes the style of the buttons and links to show the edition mode
        /// </summary>
        private void ActivateEdition()
        {
            // Only controls whose type is exactly CustomButton or LinkLabel are restyled; others
            // in the panels keep their look.
            List<FlowLayoutPanel> pnlsCol = new List<FlowLayoutPanel>();
            pnlsCol.Add(fpnlMain);
            pnlsCol.Add(fpnlPowers);
            pnlsCol.Add(fpnlPrimaries);
            pnlsCol.Add(fpnlRaws);
            pnlsCol.Add(fpnlRegulator);
            pnlsCol.Add(fpnlSignals);
            pnlsCol.Add(fpnlTaps);
            pnlsCol.Add(flpExtendedVariablesList);
            foreach (FlowLayoutPanel pnl in pnlsCol)
            {
                pnl.SuspendLayout();
                foreach (Control ctrl in pnl.Controls)
                {
                    if (ctrl.GetType().Equals(typeof(CustomButton)))
                    {
                        CustomButton btn = (CustomButton)ctrl;
                        // The white flat style marks buttons as movable while editing.
                        btn.VisualStyle = ButtonStyle.StandardWhite;
                        btn.FlatStyle = FlatStyle.Flat;
                    }
                    else if (ctrl.GetType().Equals(typeof(LinkLabel)))
                    {
                        LinkLabel lbl = (LinkLabel)ctrl;
                        // Links turn black to match the edit look.
                        lbl.ForeColor = Color.Black;
                    }
                }
                pnl.ResumeLayout();
            }
        }
        /// <summary>
        /// Saves preferences with the new configuration
        /// </summary>
        private void SavePreferences()
        {
            // Writes the current layout of all eight panels in the factory XML shape and restores
            // the normal styling in the same pass.
            List<FlowLayoutPanel> pnlsCol = new List<FlowLayoutPanel>();
            pnlsCol.Add(fpnlMain);
            pnlsCol.Add(fpnlPowers);
            pnlsCol.Add(fpnlPrimaries);
            pnlsCol.Add(fpnlRaws);
            pnlsCol.Add(fpnlRegulator);
            pnlsCol.Add(fpnlSignals);
            pnlsCol.Add(fpnlTaps);
            pnlsCol.Add(flpExtendedVariablesList);
            StringWriter strXML = new StringWriter();
            XmlTextWriter txWriter = new XmlTextWriter(strXML);

            txWriter.WriteStartDocument();
            txWriter.WriteStartElement("TrendsVariableSelector");

            foreach (FlowLayoutPanel pnl in pnlsCol)
            {
                txWriter.WriteStartElement(pnl.Name);
                // Layout is suspended because every control in the panel is restyled.
                pnl.SuspendLayout();
                foreach (Control ctrl in pnl.Controls)
                {
                    txWriter.WriteStartElement("Button");
                    Control ctrlGreenButton = ctrl;
                    txWriter.WriteAttributeString("btnText", ctrlGreenButton.Text);
                    txWriter.WriteAttributeString("btnTag", ctrlGreenButton.Tag.ToString());
                    txWriter.WriteAttributeString("btnTooltip", toolTipVarName.GetToolTip(ctrlGreenButton));
                    txWriter.WriteEndElement();
                    // Buttons go back to green and links to navy as each one is written, leaving
                    // the normal look once the loop ends.
                    if (ctrl.GetType().Equals(typeof(CustomButton)))
                    {
                        (ctrl as CustomButton).VisualStyle = ButtonStyle.CustomGreen;
                        (ctrl as CustomButton).FlatStyle = FlatStyle.Standard;
                    }
                    else if (ctrl.GetType().Equals(typeof(LinkLabel)))
                    {
                        (ctrl as LinkLabel).ForeColor = Color.Navy;
                    }
                }
                pnl.ResumeLayout();
                txWriter.WriteEndElement();
            }

            txWriter.WriteEndElement();
            txWriter.WriteEndDocument();
            // The layout is written in the same XML shape as the factory snapshot, so both load
            // through LoadUserPreferences.
            SavePreferenceDialog.Show(Resources.TrendsVariableSelectorPreferences, "TrendsVariablesSelector", "UserPreferences.xml", strXML.ToString(), true);
            // Edit mode ends once the save dialog returns, so later clicks select variables and
            // close the dialog.
            _dragEnabled = false;
        }


        /// <summary>
        /// 	<include file='DigitARC_Intellisense.xml' path='intellisense/events/members[@name="click"]/*' />
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {

            // A cancel caption different from the captured one means edit mode is active, so the
            // button acts as Restore.
            if (btnCancel.Text != _btnCancelText)
            {
                // Restore asks for confirmation first; choosing Cancel leaves edit mode active and
                // the layout unchanged.
                DialogResult usrOption = ConfirmDialog.Ask(ConfirmationType.OkCancel, Messages.AskRestoreFactoryDefaults);
                if (usrOption == DialogResult.OK)
                {
                    // An empty preference is saved on the server so the next opening uses the
                    // default layout.
                    if (WebClient.Instance.Connected)
                        WebClient.Instance.SaveUserPreference("TrendsVariablesSelector", "UserPreferences.xml", string.Empty, true);

                    // The factory XML rebuilds every panel and ends edit mode without saving.
                    LoadUserPreferences(_defaultXML);
                    // Both captions and the Tag return to normal mode. Loaded buttons are created
                    // green, so no separate restyle is needed.
                    btnCancel.Text = _btnCancelText;
                    btnNone.Text = Resources.Edit;
                    btnNone.Tag = "Edit";
                    _dragEnabled = false;
                }
            }
            else
            {
                // Outside edit mode the button simply closes the dialog with Cancel.
                this.DialogResult = DialogResult.Cancel;
            }
        }
        #endregion

        #region Search control events

        /// <summary>
        /// Searches for the given text in Variables groups
        /// </summary>
        private void DoSearch(string text)
        {
            // If text is "Type Filter Text"(PlaceHolder), don't search for it
            if (text.ToLowerInvariant() == Messages.TypeFilterText.ToLowerInvariant())
            {
                // The placeholder is shown grey and fully selected so the first keystroke replaces
                // it; visibility is left as it was.
                txtFilter.ForeColor = System.Drawing.Color.Gray;
                txtFilter.SelectAll();
                return;
            }

            // Real filter text is shown in black.
            txtFilter.ForeColor = System.Drawing.Color.Black;
            // All panels are suspended so the many visibility changes cause one relayout per
            // panel.
            fpnlMain.SuspendLayout();
            fpnlPowers.SuspendLayout();
            fpnlPrimaries.SuspendLayout();
            fpnlRaws.SuspendLayout();
            fpnlRegulator.SuspendLayout();
            fpnlSignals.SuspendLayout();
            fpnlTaps.SuspendLayout();
            flpExtendedVariablesList.SuspendLayout();
            // Clearing the flag lets a search that starts while this one runs stop the loops
            // below.
            _newSearch = false;
            if (string.IsNullOrEmpty(text))
            {
                // An empty filter makes every indexed control visible again.
                foreach (Control ctrl in _dictionary.Keys)
                {
                    ctrl.Visible = true;
                    if (_newSearch) break;
                }
            }
            else
            {
                // The match is a plain substring test. For example, "curr" shows a link tagged
                // "current;regextended.current1;..." but hides the title "regextended", since a
                // title stays visible only when its own text contains the filter.
                foreach(KeyValuePair<Control,string> keyValue in _dictionary)
                {
                    // Both the filter text and the indexed strings are lowercase, so the match
                    // ignores case.
                    keyValue.Key.Visible = keyValue.Value.Contains(text);
                    if (_newSearch) break;
                }
            }
            fpnlMain.ResumeLayout();
            fpnlPowers.ResumeLayout();
            fpnlPrimaries.ResumeLayout();
            fpnlRaws.ResumeLayout();
            fpnlRegulator.ResumeLayout();
            fpnlSignals.ResumeLayout();
            fpnlTaps.ResumeLayout();
            flpExtendedVariablesList.ResumeLayout();
        }
        /// <summary>
        /// Timer that searches for the filter text
        /// </summary>
        private void TimerSearch_Tick(object sender, EventArgs e)
        {
            // The timer is stopped so it fires once per pause in typing.
            _tmrSearch.Stop();
            _newSearch = true;
            // The text is lowercased here so it matches the lowercase index; DoSearch compares it
            // with the placeholder case-insensitively.
            DoSearch(txtFilter.Text.ToLowerInvariant());
        }
        /// <summary>
        /// Restarts the search timer when the filter text changes
        /// </summary>
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke restarts the 500 ms timer, so the search runs only once typing
            // pauses.
            if (_tmrSearch.Enabled)
            {
                _tmrSearch.Stop();
                _tmrSearch.Interval = 500;
            }
            _tmrSearch.Start();
        }
        /// <summary>
        /// Clears or sets the placeholder text when the filter gets the focus
        /// </summary>
        private void txtFilter_Enter(object sender, EventArgs e)
        {
            // On focus, an empty box shows the placeholder and the placeholder is cleared for
            // input.
            if (string.IsNullOrEmpty(txtFilter.Text))
                txtFilter.Text = Messages.TypeFilterText;
            else if (txtFilter.Text == Messages.TypeFilterText)
                txtFilter.Text = "";
        }
        #endregion
        #endregion

        #region Private methods
        /// <summary>
        /// Searches for buttons
        /// </summary>
        private void LookForButtons(Control ctrlParent)
        {
            foreach (Control ctrl in ctrlParent.Controls)
            {
                // Exact type checks decide what is indexed; any other control with children, such
                // as a panel, is searched recursively.
                if (ctrl.GetType().Equals(typeof(CustomButton)) || ctrl.GetType().Equals(typeof(LinkLabel)))
                {
                    // btnCancel and controls hidden at Load are not indexed, so DoSearch never
                    // shows them.
                    if (ctrl != this.btnCancel && ctrl.Visible)
                    {
                        string text = ctrl.Text.ToLowerInvariant();
                        // A button's search text is its caption and tooltip joined by ';', so
                        // typing part of either finds it.
                        text = text + ";" + toolTipVarName.GetToolTip(ctrl).ToLowerInvariant();

                        // User-defined variables can also be found by their base name, not only by
                        // their display name.
                        if (_userDefVarBtns.Contains(ctrl))
                        {
                            text = text + ";" + ModelManager.Instance.GetUserDefinedVariablesBaseName(ctrl.Text).ToLowerInvariant();
                        }

                        LinkLabel link = ctrl as LinkLabel;
                        if (link != null)
                        {
                            // Links are searched by their tag, which holds the name and paths,
                            // instead of by their caption.
                            text = link.Tag != null ? link.Tag.ToString().ToLowerInvariant() : text;
                        }

                        // Each control is added once, so an indexed control can't appear twice in
                        // the index.
                        _dictionary.Add(ctrl, text);
                    }
                }
                else if (ctrl.HasChildren)
                {
                    LookForButtons(ctrl);
                }
            }
        }

        /// <summary>
        /// Resetting the text raises TextChanged, so a search runs; DoSearch sees the placeholder
        /// and leaves the current visibility in place.
        /// </summary>
        private void txtFilter_Leave(object sender, EventArgs e)
        {
            this.txtFilter.Text = Messages.TypeFilterText;
        }

        /// <summary>
        /// Applied on Load, so these assignments override the constructor's visibility for the
        /// buttons both touch.
        /// </summary>
        private void UpdateLMF()
        {
            // In LMF mode the charge, primary, flicker and raw position buttons are hidden;
            // otherwise they are shown.
            btnChargeKWHTon.Visible = !this.IsLMF;
            btnChargeMWH.Visible = !this.IsLMF;
            btnRawPressure.Visible = !this.IsLMF;
            btnRawElectrodePosition.Visible = !this.IsLMF;
            btnRwiCharge.Visible = !this.IsLMF;
            btnPrimaryI.Visible = !this.IsLMF;
            btnLineToLineV.Visible = !this.IsLMF;
            btnPrimaryMVA.Visible = !this.IsLMF;
            btnPrimaryMVAR.Visible = !this.IsLMF;
            btnPrimaryMW.Visible = !this.IsLMF;
            btnPrimaryPF.Visible = !this.IsLMF;
            btnSTFlickerV.Visible = !this.IsLMF;
            btnLTFlickerV.Visible = !this.IsLMF;

            // Hide these buttons in LMF
            btnFastRaise.Visible = !this.IsLMF;
            btnNCCSetpoint.Visible = !this.IsLMF;

            // Modify some button texts/tooltips for LMF
            if (this.IsLMF)
            {
                // LMF uses its own captions for three signal buttons and a different tooltip for
                // btnNcc, which search and saved layouts then pick up.
                btnRwiHeat.Text = Resources.TVS_RWIHeatLMF;
                btnCaveIn.Text = Resources.TVS_CaveInSignalLMF;
                btnNcc.Text = Resources.TVS_NCCSignalLMF;
                toolTipVarName.SetToolTip(btnNcc, Resources.LowCylinderPressure);
            }
            else
            {
                btnRwiHeat.Text = Resources.TVS_RWIHeat;
                btnCaveIn.Text = Resources.TVS_CaveInSignal;
                btnNcc.Text = Resources.TVS_NCCSignal;
                toolTipVarName.SetToolTip(btnNcc, Resources.NonConductiveCharge);
            }
        }

        /// <summary>
        /// Runs when the dialog is first shown. The order is fixed: LMF visibility is set first,
        /// then saved preferences replace the panels, then the cancel caption is captured, then the
        /// search index is built.
        /// </summary>
        private void TrendVariableSelector_Load(object sender, EventArgs e)
        {
            // Both AC and DC LMF product types count as LMF.
            IsLMF = HmiClient.Instance.ProductType == ProductTypeEnum.LMF_AC || HmiClient.Instance.ProductType == ProductTypeEnum.LMF_DC;

            UpdateLMF();

            // The two checkbox displays and the drives-based holder are registered with the model
            // manager; the holder's ValueChanged is wired to dataHolderDrivesBased_ValueChanged in
            // InitializeComponent.
            ModelManager.Instance.Subscribe((SelviVex.Widgets.Data.IDataDisplay)this.ckbElectrodePositionPresent);
            ModelManager.Instance.Subscribe((SelviVex.Widgets.Data.IDataDisplay)this.ckbElectrodeSpeedPresent);
            ModelManager.Instance.Subscribe(dataHolderDrivesBased);
            // When no preference is stored, the designer layout set up by the constructor stays.
            LoadUserPreferences();
            // The cancel caption is captured here, before edit mode renames it to Restore.
            // btnCancel_Click compares against it to tell whether edit mode is active.
            _btnCancelText = btnCancel.Text;
            // The search index is built after preferences are loaded, so it refers to the controls
            // actually shown rather than the designer ones that were cleared.
            LookForButtons(this);
        }
        /// <summary>
        /// Loads the variables from the user preferences
        /// </summary>
        private void LoadUserPreferences()
        {
            // A failed retrieval leaves userPrefs empty, so the designer layout stays.
            string userPrefs = string.Empty;
            try
            {
                userPrefs = WebClient.Instance.Connected ? WebClient.Instance.RetrieveUserPreferenceAsString("TrendsVariablesSelector", "UserPreferences.xml") : string.Empty;
            }
            catch { }
            // An empty stored preference, such as the one Restore saves, also keeps the designer
            // layout.
            if (!string.IsNullOrEmpty(userPrefs))
            {
                List<FlowLayoutPanel> pnlsCol = new List<FlowLayoutPanel>();
                pnlsCol.Add(fpnlMain);
                pnlsCol.Add(fpnlPowers);
                pnlsCol.Add(fpnlPrimaries);
                pnlsCol.Add(fpnlRaws);
                pnlsCol.Add(fpnlRegulator);
                pnlsCol.Add(fpnlSignals);
                pnlsCol.Add(fpnlTaps);
                pnlsCol.Add(flpExtendedVariablesList);
                foreach (FlowLayoutPanel pnl in pnlsCol)
                {
                    pnl.SuspendLayout();
                    // Panels are cleared before reading, so loaded controls replace the designer
                    // ones instead of being added to them.
                    pnl.Controls.Clear();
                }
                using (StringReader strReader = new StringReader(userPrefs))
                {
                    XPathDocument xmldoc = new XPathDocument(CreateSafeReader(strReader));
                    XPathNavigator navigator = xmldoc.CreateNavigator();
                    foreach (FlowLayoutPanel pnl in pnlsCol)
                    {

                        // The XPath is absolute, so reusing the navigator from the previous panel
                        // still selects from the document root.
                        navigator = navigator.SelectSingleNode("/TrendsVariableSelector/" + pnl.Name);
                        // The XML must contain an element named after each listed panel, and the
                        // buttons are its Button children in saved order.
                        XPathNodeIterator iterator = navigator.Select("Button");

                        // The extended list is rebuilt with links and every other panel with
                        // buttons, matching the drop rules.
                        bool addLinks = pnl.Name == flpExtendedVariablesList.Name;

                        while (iterator.MoveNext())
                        {
                            string text = iterator.Current.GetAttribute("btnText", string.Empty);
                            string tag = iterator.Current.GetAttribute("btnTag", string.Empty);
                            string tip = iterator.Current.GetAttribute("btnTooltip", string.Empty);

                            if (addLinks)
                            {
                                LinkLabel b = new LinkLabel();
                                b.Tag = tag;
                                b.Text = text;
                                b.Click += new EventHandler(btnVariable_Click);
                                b.DragDrop += new DragEventHandler(btnDragDrop);
                                b.DragEnter += new DragEventHandler(btnDragEnter);
                                b.MouseDown += new MouseEventHandler(btnMouseDown);
                                b.MouseMove += new MouseEventHandler(btnMouseMove);
                                b.AllowDrop = true;
                                toolTipVarName.SetToolTip(b, tip);
                                if (_shownDictionary.ContainsKey(b.Tag.ToString()))
                                {
                                    pnl.Controls.Add(b);
                                }
                            }
                            else
                            {
                                CustomButton b = new CustomButton();
                                // Loaded buttons all get the same margin, font, size and green
                                // style, whatever the designer buttons had.
                                b.Margin = new System.Windows.Forms.Padding(10, 3, 4, 3);
                                b.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
                                b.VisualStyle = ButtonStyle.CustomGreen;
                                b.Size = new System.Drawing.Size(120, 40);
                                b.Text = text;
                                b.Tag = tag;
                                b.AllowDrop = true;
                                b.Click += new EventHandler(btnVariable_Click);
                                b.DragDrop += new DragEventHandler(btnDragDrop);
                                b.DragEnter += new DragEventHandler(btnDragEnter);
                                b.MouseDown += new MouseEventHandler(btnMouseDown);
                                b.MouseMove += new MouseEventHandler(btnMouseMove);
                                toolTipVarName.SetToolTip(b, tip);
                                if (_shownDictionary.ContainsKey(b.Tag.ToString()))
                                {
                                    pnl.Controls.Add(b);
                                }
                            }
                        }
                        // The panel is relaid out once all its saved controls are added.
                        pnl.ResumeLayout();
                    }
                }
            }
        }
        /// <summary>
        /// Loads the variables from default xml or user preferences
        /// </summary>
        /// <param name="userPrefs">XML content with the layout of the variables. If null or empty, nothing is loaded</param>
        private void LoadUserPreferences(string userPrefs)
        {
            // Applies a layout XML passed in directly; Restore uses it with the factory XML, and
            // it builds the panels the same way as the no-argument overload.
            if (!string.IsNullOrEmpty(userPrefs))
            {
                List<FlowLayoutPanel> pnlsCol = new List<FlowLayoutPanel>();
                pnlsCol.Add(fpnlMain);
                pnlsCol.Add(fpnlPowers);
                pnlsCol.Add(fpnlPrimaries);
                pnlsCol.Add(fpnlRaws);
                pnlsCol.Add(fpnlRegulator);
                pnlsCol.Add(fpnlSignals);
                pnlsCol.Add(fpnlTaps);
                pnlsCol.Add(flpExtendedVariablesList);

                foreach (FlowLayoutPanel pnl in pnlsCol)
                {
                    pnl.SuspendLayout();
                    pnl.Controls.Clear();
                }

                using (StringReader strReader = new StringReader(userPrefs))
                {
                    XPathDocument xmldoc = new XPathDocument(CreateSafeReader(strReader));
                    XPathNavigator navigator = xmldoc.CreateNavigator();
                    foreach (FlowLayoutPanel pnl in pnlsCol)
                    {

                        // As in the other overload, the absolute path lets the reused navigator
                        // find each panel.
                        navigator = navigator.SelectSingleNode("/TrendsVariableSelector/" + pnl.Name);
                        XPathNodeIterator iterator = navigator.Select("Button");

                        bool addLinks = pnl.Name == flpExtendedVariablesList.Name;

                        while (iterator.MoveNext())
                        {
                            string text = iterator.Current.GetAttribute("btnText", string.Empty);
                            string tag = iterator.Current.GetAttribute("btnTag", string.Empty);
                            string tip = iterator.Current.GetAttribute("btnTooltip", string.Empty);

                            if (addLinks)
                            {
                                LinkLabel b = new LinkLabel();
                                b.Tag = tag;
                                b.Text = text;
                                b.Click += new EventHandler(btnVariable_Click);
                                b.DragDrop += new DragEventHandler(btnDragDrop);
                                b.DragEnter += new DragEventHandler(btnDragEnter);
                                b.MouseDown += new MouseEventHandler(btnMouseDown);
                                b.MouseMove += new MouseEventHandler(btnMouseMove);
                                b.AllowDrop = true;
                                toolTipVarName.SetToolTip(b, tip);
                                if (_shownDictionary.ContainsKey(b.Tag.ToString()))
                                {
                                    pnl.Controls.Add(b);
                                }
                            }
                            else
                            {
                                CustomButton b = new CustomButton();
                                b.Margin = new System.Windows.Forms.Padding(10, 3, 4, 3);
                                b.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
                                b.VisualStyle = ButtonStyle.CustomGreen;
                                b.Size = new System.Drawing.Size(120, 40);
                                b.Text = text;
                                b.Tag = tag;
                                b.AllowDrop = true;
                                b.Click += new EventHandler(btnVariable_Click);
                                b.DragDrop += new DragEventHandler(btnDragDrop);
                                b.DragEnter += new DragEventHandler(btnDragEnter);
                                b.MouseDown += new MouseEventHandler(btnMouseDown);
                                b.MouseMove += new MouseEventHandler(btnMouseMove);
                                toolTipVarName.SetToolTip(b, tip);
                                if (_shownDictionary.ContainsKey(b.Tag.ToString()))
                                {
                                    pnl.Controls.Add(b);
                                }
                            }
                        }
                        pnl.ResumeLayout();
                    }
                }
            }
        }

       

        private void FurnaceTypeChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region Drag and Drop methods
        /// <summary>
        /// Handles drops on a panel's empty area with an index of -1, and drops forwarded by
        /// btnDragDrop with the target's index. Outside edit mode drops are ignored.
        /// </summary>
        private void pnlDragDrop(object sender, DragEventArgs e)
        {
            if (_dragEnabled)
            {
                // A panel's Tag holds its maximum number of controls (for example "11" for
                // fpnlMain, "10000" for the extended list). A full panel rejects a drop unless the
                // dragged control already belongs to it, since a move inside the panel does not
                // change the count.
                if (int.Parse(((FlowLayoutPanel)sender).Tag.ToString()) == ((FlowLayoutPanel)sender).Controls.Count && !((FlowLayoutPanel)sender).Contains(_dragingButton))
                {
                    MessagePopup.Show(Messages.MaxControlsInPanel);
                    return;
                }
                // The dragged control is removed from whichever panel holds it before being added
                // again, so it is never in two panels.
                if (fpnlMain.Contains(_dragingButton)) fpnlMain.Controls.Remove(_dragingButton);
                else if (fpnlPowers.Contains(_dragingButton)) fpnlPowers.Controls.Remove(_dragingButton);
                else if (fpnlPrimaries.Contains(_dragingButton)) fpnlPrimaries.Controls.Remove(_dragingButton);
                else if (fpnlRaws.Contains(_dragingButton)) fpnlRaws.Controls.Remove(_dragingButton);
                else if (fpnlRegulator.Contains(_dragingButton)) fpnlRegulator.Controls.Remove(_dragingButton);
                else if (fpnlSignals.Contains(_dragingButton)) fpnlSignals.Controls.Remove(_dragingButton);
                else if (fpnlTaps.Contains(_dragingButton)) fpnlTaps.Controls.Remove(_dragingButton);
                else if (flpExtendedVariablesList.Controls.Contains(_dragingButton)) flpExtendedVariablesList.Controls.Remove(_dragingButton);
                // The sender is always one of the flow panels, either directly or as passed by
                // btnDragDrop.
                FlowLayoutPanel pnl = (FlowLayoutPanel)sender;
                // An index of -1 means the drop landed on the panel's empty area, so the control
                // is appended. btnDragDrop sets the index of the control it was dropped on, so the
                // item is inserted in that control's place.
                if (_dragingButtonIndex != -1)
                {
                    // Any panel other than the extended list is a button panel.
                    if (pnl.Name != flpExtendedVariablesList.Name)
                    {
                        // Button panels hold only CustomButtons and the extended list holds only
                        // LinkLabels. A control crossing between them is rebuilt as the other
                        // type, keeping its text, tag and tooltip.
                        if (_dragingButton.GetType().Equals(typeof(CustomButton)))
                        {
                            // An existing button keeps its handlers and style and is moved to the
                            // target index.
                            pnl.Controls.Add(_dragingButton);
                            pnl.Controls.SetChildIndex(_dragingButton, _dragingButtonIndex);
                        }
                        else
                        {
                            // A link dropped on a button panel is replaced by a new button, since
                            // it was already removed from its panel. The new button gets the white
                            // flat look because drops happen only in edit mode.
                            CustomButton b = new CustomButton();
                            b.Margin = new System.Windows.Forms.Padding(10, 3, 4, 3);
                            b.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
                            b.Size = new System.Drawing.Size(120, 40);
                            b.Text = _dragingButton.Text;
                            // The Tag object carries over, so the new button returns the same name
                            // and path string when clicked.
                            b.Tag = _dragingButton.Tag;
                            b.Click += new EventHandler(btnVariable_Click);
                            b.DragDrop += new DragEventHandler(btnDragDrop);
                            b.DragEnter += new DragEventHandler(btnDragEnter);
                            b.MouseDown += new MouseEventHandler(btnMouseDown);
                            b.MouseMove += new MouseEventHandler(btnMouseMove);
                            b.VisualStyle = ButtonStyle.StandardWhite;
                            b.FlatStyle = FlatStyle.Flat;
                            toolTipVarName.SetToolTip(b, toolTipVarName.GetToolTip(_dragingButton));
                            pnl.Controls.Add(b);
                            pnl.Controls.SetChildIndex(b, _dragingButtonIndex);
                        }
                    }
                    else
                    {
                        // In the extended list only links are kept; an existing link is moved as
                        // it is.
                        if (_dragingButton.GetType().Equals(typeof(LinkLabel)))
                        {
                            pnl.Controls.Add(_dragingButton);
                            pnl.Controls.SetChildIndex(_dragingButton, _dragingButtonIndex);
                        }
                        else
                        {
                            // A button dropped on the list becomes a link with the same text, Tag
                            // and tooltip.
                            LinkLabel b = new LinkLabel();
                            b.Tag = _dragingButton.Tag;
                            b.Text = _dragingButton.Text;
                            b.Click += new EventHandler(btnVariable_Click);
                            b.DragDrop += new DragEventHandler(btnDragDrop);
                            b.DragEnter += new DragEventHandler(btnDragEnter);
                            b.MouseDown += new MouseEventHandler(btnMouseDown);
                            b.MouseMove += new MouseEventHandler(btnMouseMove);
                            toolTipVarName.SetToolTip(b, toolTipVarName.GetToolTip(_dragingButton));
                            pnl.Controls.Add(b);
                            pnl.Controls.SetChildIndex(b, _dragingButtonIndex);
                        }
                    }
                }
                else
                {
                    // Same conversions as above, appended at the end because no target index was
                    // set.
                    if (pnl.Name != flpExtendedVariablesList.Name)
                    {
                        if (_dragingButton.GetType().Equals(typeof(CustomButton)))
                        {
                            pnl.Controls.Add(_dragingButton);
                        }
                        else
                        {
                            CustomButton b = new CustomButton();
                            b.Margin = new System.Windows.Forms.Padding(10, 3, 4, 3);
                            b.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
                            b.Size = new System.Drawing.Size(120, 40);
                            b.Text = _dragingButton.Text;
                            b.Tag = _dragingButton.Tag;
                            b.Click += new EventHandler(btnVariable_Click);
                            b.DragDrop += new DragEventHandler(btnDragDrop);
                            b.DragEnter += new DragEventHandler(btnDragEnter);
                            b.MouseDown += new MouseEventHandler(btnMouseDown);
                            b.MouseMove += new MouseEventHandler(btnMouseMove);
                            b.VisualStyle = ButtonStyle.StandardWhite;
                            b.FlatStyle = FlatStyle.Flat;
                            toolTipVarName.SetToolTip(b, toolTipVarName.GetToolTip(_dragingButton));
                            pnl.Controls.Add(b);
                        }
                    }
                    else
                    {
                        if (_dragingButton.GetType().Equals(typeof(LinkLabel)))
                        {
                            pnl.Controls.Add(_dragingButton);
                        }
                        else
                        {
                            LinkLabel b = new LinkLabel();
                            b.Tag = _dragingButton.Tag;
                            b.Text = _dragingButton.Text;
                            b.Click += new EventHandler(btnVariable_Click);
                            b.DragDrop += new DragEventHandler(btnDragDrop);
                            b.DragEnter += new DragEventHandler(btnDragEnter);
                            b.MouseDown += new MouseEventHandler(btnMouseDown);
                            b.MouseMove += new MouseEventHandler(btnMouseMove);
                            toolTipVarName.SetToolTip(b, toolTipVarName.GetToolTip(_dragingButton));
                            pnl.Controls.Add(b);
                        }
                    }
                }
                // All drag state is reset so the next press starts a fresh drag.
                _dragingButton = null;
                _dragingButtonIndex = -1;
                _draging = false;
            }
        }

        /// <summary>
        /// Every panel uses this DragEnter handler; allowing Move is what lets the panel receive
        /// DragDrop.
        /// </summary>
        private void fpnlPowers_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        /// <summary>
        /// Releasing the mouse during a drag drops the control reference so no further drag starts.
        /// </summary>
        private void btnMouseUp(object sender, MouseEventArgs e)
        {
            if (_dragEnabled && _draging) _dragingButton = null;
        }
        /// <summary>
        /// A drag starts on the first mouse move after a left press in edit mode.
        /// </summary>
        private void btnMouseMove(object sender, MouseEventArgs e)
        {
            if (_dragEnabled && _draging && _dragingButton != null)
            {
                // DoDragDrop runs until the drop completes. The index and the drag source are then
                // cleared so the next mouse move does not start another drag.
                _dragingButton.DoDragDrop(_dragingButton, DragDropEffects.Move);
                _dragingButtonIndex = -1;
                btnMouseUp(sender, e);
            }
        }
        /// <summary>
        /// Accepting Move on each button or link lets drops land on controls as well as on panel
        /// space.
        /// </summary>
        private void btnDragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        /// <summary>
        /// Outside edit mode a press does nothing, so the click goes straight to variable
        /// selection.
        /// </summary>
        private void btnMouseDown(object sender, MouseEventArgs e)
        {
            if (_dragEnabled)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    _dragingButton = (Control)sender;
                    _draging = true;
                }
                else if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    // A right click keeps the control as the target of the rename menu without
                    // starting a drag.
                    _dragingButton = (Control)sender;
                    _draging = false;
                    // The rename menu opens at the press point, relative to the pressed control.
                    contextMenuStrip1.Show(_dragingButton, e.Location);
                }
            }
        }

        /// <summary>
        /// Turns a drop onto a button or link into a panel drop with that control's index.
        /// </summary>
        private void btnDragDrop(object sender, DragEventArgs e)
        {
            // A drop onto the dragged control itself is ignored. Otherwise the target's parent
            // panel and the target's position decide where the control lands.
            if (_dragEnabled && (sender as Control) != _dragingButton)
            {
                // Every drag-enabled control sits directly in a flow panel, so its parent can be
                // cast to one.
                FlowLayoutPanel pnl = (FlowLayoutPanel)(sender as Control).Parent;
                // With panel [A,B,C,D], dropping A onto C gives index 2; pnlDragDrop removes A,
                // then inserts it at 2, giving [B,C,A,D]. Dropping D onto B gives 1 and [A,D,B,C].
                _dragingButtonIndex = pnl.Controls.IndexOf((sender as Control));
                pnlDragDrop(pnl, e);
            }
        }
        #endregion

        /// <summary>
        /// Renames the control chosen by a right press. Only Text changes, so the Tag returned on
        /// click stays the same; the new caption is kept only if the layout is saved.
        /// </summary>
        private void editNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_dragingButton != null)
            {
                // Line breaks in a button caption are shown as spaces for editing. The text is
                // replaced only when the user confirms a different value.
                KeyboardResult result =  Keyboard.CaptureString("Edit", _dragingButton.Text.Replace(Environment.NewLine, @" "));
                // The caption is replaced only after OK and only when the flattened caption
                // differs from the entered text, so confirming unchanged text keeps any line
                // breaks.
                if (result.DialogResult == DialogResult.OK && _dragingButton.Text.Replace(Environment.NewLine, @" ") != result.GetStringValue())
                {
                    _dragingButton.Text = result.GetStringValue();
                }
                // The control reference is cleared whether or not the name changed.
                _dragingButton = null;
            }      
       }

        /// <summary>
        /// Keeps btnBlockValve's caption and btnFastRaise's visibility in line with the
        /// drives-based setting while the dialog is open.
        /// </summary>
        private void dataHolderDrivesBased_ValueChanged(object sender, EventArgs e)
        {
            // The data holder may raise this event off the UI thread, so the update is marshalled
            // with BeginInvoke when needed.
            MethodInvoker method = () =>
            {
                // The holder's value is unboxed as a bool.
                bool drivesBasedSystem = (bool)dataHolderDrivesBased.Value;
                btnBlockValve.Text = drivesBasedSystem ? Resources.StartCommand : Resources.BlockingValve;
                // On a drives-based system the fast-raise button is hidden; otherwise it is shown.
                btnFastRaise.Visible = !drivesBasedSystem;
             };

            if (this.InvokeRequired)
            {
                // BeginInvoke queues the update on the UI thread and returns at once; the direct
                // call below is used when already on that thread.
                this.BeginInvoke(method);
                return;
            }

            method();

        }

        /// <summary>
        /// components holds the tooltip, the context menu and dataHolderDrivesBased, all created
        /// with it in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for the components created with it, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Closes the dialog in normal mode and acts as Restore in edit mode; the captured caption
        /// tells the two apart.
        /// </summary>
        private CustomButton btnCancel;
        private CustomButton btnI;
        private CustomButton btnMW;
        private CustomButton btnPF;
        private CustomButton btnMvar;
        private CustomButton btnR;
        private CustomButton btnZ;
        private CustomButton btnMva;
        private CustomButton btnV;
        private CustomLabel lblCaption;
        private CustomButton btnIntSetpoint;
        private CustomButton btnExtSetpoint;
        private CustomButton customButton3;
        private CustomButton btnPFTotal;
        private CustomButton btnFurnaceTap;
        private CustomButton btnSubstationTap;
        private CustomButton btnReactorTap;
        private CustomButton btnFurnaceTapSP;
        private CustomButton btnSubstationTapSP;
        private CustomButton btnReactorTapSP;
        private CustomButton btnRegOut;
        private CustomButton customButton12;
        private CustomButton customButton13;
        private CustomButton customButton14;
        private CustomButton customButton15;
        private CustomButton btnExtError;
        private CustomButton customButton17;
        private CustomButton btnIntError;
        private CustomButton btnSF;
        private CustomButton customButton22;
        private CustomButton btnChargeMWH;
        private CustomButton customButton28;
        /// <summary>
        /// Returns "None" in normal mode and becomes the Edit/Save toggle in extended mode; it is
        /// also the form's AcceptButton.
        /// </summary>
        private CustomButton btnNone;
        private CustomButton btnPressures;
        /// <summary>
        /// Shows the internal regulation mode decoded in the constructor.
        /// </summary>
        private StringDisplay dplyInternalMode;
        /// <summary>
        /// Shows the external regulation mode decoded in the constructor.
        /// </summary>
        private StringDisplay dplyExternalMode;
        private CustomPanel pnlMain;
        private CustomPanel pnlRegulator;
        private CustomPanel pnlPowers;
        /// <summary>
        /// Height reduced in the constructor when either tap changer is absent.
        /// </summary>
        private CustomPanel pnlTaps;
        private CustomButton customButton26;
        private CustomButton customButton32;
        private CustomPanel customPanel6;
        private CustomButton customButton23;
        private CustomButton btnRegMode;
        /// <summary>
        /// Each flow panel's Tag holds its maximum control count as text, which pnlDragDrop parses.
        /// </summary>
        private FlowLayoutPanel fpnlTaps;
        private FlowLayoutPanel fpnlRegulator;
        private CustomButton btnPrimaryX;
        private CustomButton btnElectrodePositition;
        private CustomButton btnElectrodeSpeed;
        /// <summary>
        /// Tooltips are part of each control's search text and are saved in the layout XML.
        /// </summary>
        private ToolTip toolTipVarName;
        private CustomButton btnL;
        private CustomPanel pnlPrimaries;
        private FlowLayoutPanel fpnlPrimaries;
        private CustomButton btnPrimaryI;
        private CustomButton btnLineToLineV;
        private CustomButton btnPrimaryMVA;
        private CustomButton btnPrimaryMVAR;
        private CustomButton btnPrimaryMW;
        private CustomButton btnPrimaryPF;
        private CustomButton btnSTFlickerV;
        private CustomButton btnLTFlickerV;
        private CustomButton customButton31;
        private CustomPanel pnlRaws;
        private CustomButton btnRawPressure;
        private CustomButton btnIntFeedback;
        private CustomButton customButton35;
        private CustomButton customButton36;
        private CustomButton btnExtFeedback;
        private CustomButton customButton38;
        private CustomButton customButton39;
        private CustomButton customButton40;
        private CustomButton customButton41;
        private CustomButton btnNcc;
        private CustomButton btnFzc;
        private CustomButton btnCaveIn;
        private CustomButton btnElectrodeState;
        private CustomPanel pnlSignals;
        private FlowLayoutPanel fpnlSignals;
        private CustomButton btnAutoLower;
        private CustomButton btnFastRaise;
        private CustomButton btnBlockValve;
        private BevelControl bevelControl1;
        private Label label2;
        private Label label1;
        private CustomPanel pnlTextFilter;
        /// <summary>
        /// Filter box; its TextChanged, Enter and Leave handlers drive the debounced search and the
        /// placeholder.
        /// </summary>
        private TextBox txtFilter;
        private FlowLayoutPanel fpnlPowers;
        private FlowLayoutPanel fpnlMain;
        private FlowLayoutPanel fpnlRaws;
        private CustomButton btnFeedForward;
        private CustomButton btnRawElectrodePosition;
        private CustomButton btnChargeKWHTon;
        private CustomButton btnHeatKWHTon;
        private CustomButton btnRWI;
        private CustomButton btnRwiHeat;
        private CustomButton btnRwiCharge;
        private CustomButton btnIntegralAcc;
        private CustomButton btnNCCSetpoint;
        private CustomButton btnCpuTemperature;
        /// <summary>
        /// Subscribed to the model on Load; bound to the electrode speed presence path.
        /// </summary>
        private CheckBoxDisplay ckbElectrodeSpeedPresent;
        /// <summary>
        /// Subscribed to the model on Load; bound to the electrode position presence path.
        /// </summary>
        private CheckBoxDisplay ckbElectrodePositionPresent;
        private CustomPanel customPanel1;
        /// <summary>
        /// Holds the grouped links; its Tag "10000" acts as an effectively unlimited capacity.
        /// </summary>
        private FlowLayoutPanel flpExtendedVariablesList;
        /// <summary>
        /// Context menu opened by a right press in edit mode; its only item renames the pressed
        /// control.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem editNameToolStripMenuItem;
        /// <summary>
        /// Tracks the drives-based facility flag and raises ValueChanged so the block valve and
        /// fast raise buttons follow it.
        /// </summary>
        private DataHolder dataHolderDrivesBased;

        /// <summary>
        /// Builds every control, its Tag and its handlers. Buttons in the flow panels get drag
        /// handlers and AllowDrop, while the setpoint, error and feedback buttons in customPanel6
        /// get only Click. Those sit outside the eight panels, so they are never rearranged or
        /// saved, though LookForButtons still indexes them for search.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrendVariableSelector));
            btnCancel = new CustomButton();
            btnI = new CustomButton();
            btnMW = new CustomButton();
            btnPF = new CustomButton();
            btnMvar = new CustomButton();
            btnR = new CustomButton();
            btnZ = new CustomButton();
            btnMva = new CustomButton();
            btnV = new CustomButton();
            lblCaption = new CustomLabel();
            btnIntSetpoint = new CustomButton();
            btnExtSetpoint = new CustomButton();
            customButton3 = new CustomButton();
            btnPFTotal = new CustomButton();
            btnFurnaceTap = new CustomButton();
            btnSubstationTap = new CustomButton();
            btnReactorTap = new CustomButton();
            btnFurnaceTapSP = new CustomButton();
            btnSubstationTapSP = new CustomButton();
            btnReactorTapSP = new CustomButton();
            btnRegOut = new CustomButton();
            customButton12 = new CustomButton();
            customButton13 = new CustomButton();
            customButton14 = new CustomButton();
            customButton15 = new CustomButton();
            btnExtError = new CustomButton();
            customButton17 = new CustomButton();
            btnIntError = new CustomButton();
            btnSF = new CustomButton();
            customButton22 = new CustomButton();
            btnChargeMWH = new CustomButton();
            customButton28 = new CustomButton();
            btnNone = new CustomButton();
            btnPressures = new CustomButton();
            dplyInternalMode = new StringDisplay();
            dplyExternalMode = new StringDisplay();
            pnlMain = new CustomPanel();
            fpnlMain = new FlowLayoutPanel();
            customButton23 = new CustomButton();
            btnPrimaryX = new CustomButton();
            pnlRegulator = new CustomPanel();
            fpnlRegulator = new FlowLayoutPanel();
            btnElectrodePositition = new CustomButton();
            btnElectrodeSpeed = new CustomButton();
            btnChargeKWHTon = new CustomButton();
            btnHeatKWHTon = new CustomButton();
            btnL = new CustomButton();
            btnRegMode = new CustomButton();
            pnlPowers = new CustomPanel();
            fpnlPowers = new FlowLayoutPanel();
            pnlTaps = new CustomPanel();
            fpnlTaps = new FlowLayoutPanel();
            customButton26 = new CustomButton();
            customButton32 = new CustomButton();
            customPanel6 = new CustomPanel();
            bevelControl1 = new BevelControl();
            btnIntFeedback = new CustomButton();
            btnExtFeedback = new CustomButton();
            label2 = new Label();
            label1 = new Label();
            toolTipVarName = new ToolTip(components);
            btnPrimaryI = new CustomButton();
            btnLineToLineV = new CustomButton();
            btnPrimaryMVA = new CustomButton();
            btnPrimaryMVAR = new CustomButton();
            btnPrimaryMW = new CustomButton();
            btnPrimaryPF = new CustomButton();
            btnSTFlickerV = new CustomButton();
            btnLTFlickerV = new CustomButton();
            btnNcc = new CustomButton();
            btnFzc = new CustomButton();
            customButton31 = new CustomButton();
            customButton36 = new CustomButton();
            customButton40 = new CustomButton();
            customButton39 = new CustomButton();
            customButton41 = new CustomButton();
            btnBlockValve = new CustomButton();
            btnElectrodeState = new CustomButton();
            btnFeedForward = new CustomButton();
            btnIntegralAcc = new CustomButton();
            btnNCCSetpoint = new CustomButton();
            btnCpuTemperature = new CustomButton();
            btnRWI = new CustomButton();
            btnRwiHeat = new CustomButton();
            btnRwiCharge = new CustomButton();
            btnCaveIn = new CustomButton();
            btnRawPressure = new CustomButton();
            btnRawElectrodePosition = new CustomButton();
            btnAutoLower = new CustomButton();
            btnFastRaise = new CustomButton();
            pnlPrimaries = new CustomPanel();
            fpnlPrimaries = new FlowLayoutPanel();
            pnlRaws = new CustomPanel();
            fpnlRaws = new FlowLayoutPanel();
            customButton38 = new CustomButton();
            customButton35 = new CustomButton();
            pnlSignals = new CustomPanel();
            fpnlSignals = new FlowLayoutPanel();
            pnlTextFilter = new CustomPanel();
            txtFilter = new TextBox();
            customPanel1 = new CustomPanel();
            flpExtendedVariablesList = new FlowLayoutPanel();
            contextMenuStrip1 = new ContextMenuStrip(components);
            editNameToolStripMenuItem = new ToolStripMenuItem();
            ckbElectrodeSpeedPresent = new CheckBoxDisplay();
            ckbElectrodePositionPresent = new CheckBoxDisplay();
            dataHolderDrivesBased = new DataHolder(components);
            pnlMain.SuspendLayout();
            fpnlMain.SuspendLayout();
            pnlRegulator.SuspendLayout();
            fpnlRegulator.SuspendLayout();
            pnlPowers.SuspendLayout();
            fpnlPowers.SuspendLayout();
            pnlTaps.SuspendLayout();
            fpnlTaps.SuspendLayout();
            customPanel6.SuspendLayout();
            pnlPrimaries.SuspendLayout();
            fpnlPrimaries.SuspendLayout();
            pnlRaws.SuspendLayout();
            fpnlRaws.SuspendLayout();
            pnlSignals.SuspendLayout();
            fpnlSignals.SuspendLayout();
            pnlTextFilter.SuspendLayout();
            customPanel1.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(btnCancel, "btnCancel");
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Name = "btnCancel";
            toolTipVarName.SetToolTip(btnCancel, resources.GetString("btnCancel.ToolTip"));
            btnCancel.VisualStyle = ButtonStyle.CustomRed;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnI
            // 
            resources.ApplyResources(btnI, "btnI");
            btnI.AllowDrop = true;
            btnI.Name = "btnI";
            btnI.Tag = "I";
            toolTipVarName.SetToolTip(btnI, resources.GetString("btnI.ToolTip"));
            btnI.VisualStyle = ButtonStyle.CustomGreen;
            btnI.Click += new EventHandler(btnVariable_Click);
            btnI.DragDrop += new DragEventHandler(btnDragDrop);
            btnI.DragEnter += new DragEventHandler(btnDragEnter);
            btnI.MouseDown += new MouseEventHandler(btnMouseDown);
            btnI.MouseMove += new MouseEventHandler(btnMouseMove);
            btnI.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnMW
            // 
            resources.ApplyResources(btnMW, "btnMW");
            btnMW.AllowDrop = true;
            btnMW.Name = "btnMW";
            btnMW.Tag = "MW";
            toolTipVarName.SetToolTip(btnMW, resources.GetString("btnMW.ToolTip"));
            btnMW.VisualStyle = ButtonStyle.CustomGreen;
            btnMW.Click += new EventHandler(btnVariable_Click);
            btnMW.DragDrop += new DragEventHandler(btnDragDrop);
            btnMW.DragEnter += new DragEventHandler(btnDragEnter);
            btnMW.MouseDown += new MouseEventHandler(btnMouseDown);
            btnMW.MouseMove += new MouseEventHandler(btnMouseMove);
            btnMW.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnPF
            // 
            resources.ApplyResources(btnPF, "btnPF");
            btnPF.AllowDrop = true;
            btnPF.Name = "btnPF";
            btnPF.Tag = "PF";
            toolTipVarName.SetToolTip(btnPF, resources.GetString("btnPF.ToolTip"));
            btnPF.VisualStyle = ButtonStyle.CustomGreen;
            btnPF.Click += new EventHandler(btnVariable_Click);
            btnPF.DragDrop += new DragEventHandler(btnDragDrop);
            btnPF.DragEnter += new DragEventHandler(btnDragEnter);
            btnPF.MouseDown += new MouseEventHandler(btnMouseDown);
            btnPF.MouseMove += new MouseEventHandler(btnMouseMove);
            btnPF.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnMvar
            // 
            resources.ApplyResources(btnMvar, "btnMvar");
            btnMvar.AllowDrop = true;
            btnMvar.Name = "btnMvar";
            btnMvar.Tag = "MVAR";
            toolTipVarName.SetToolTip(btnMvar, resources.GetString("btnMvar.ToolTip"));
            btnMvar.VisualStyle = ButtonStyle.CustomGreen;
            btnMvar.Click += new EventHandler(btnVariable_Click);
            btnMvar.DragDrop += new DragEventHandler(btnDragDrop);
            btnMvar.DragEnter += new DragEventHandler(btnDragEnter);
            btnMvar.MouseDown += new MouseEventHandler(btnMouseDown);
            btnMvar.MouseMove += new MouseEventHandler(btnMouseMove);
            btnMvar.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnR
            // 
            resources.ApplyResources(btnR, "btnR");
            btnR.AllowDrop = true;
            btnR.Name = "btnR";
            btnR.Tag = "R";
            toolTipVarName.SetToolTip(btnR, resources.GetString("btnR.ToolTip"));
            btnR.VisualStyle = ButtonStyle.CustomGreen;
            btnR.Click += new EventHandler(btnVariable_Click);
            btnR.DragDrop += new DragEventHandler(btnDragDrop);
            btnR.DragEnter += new DragEventHandler(btnDragEnter);
            btnR.MouseDown += new MouseEventHandler(btnMouseDown);
            btnR.MouseMove += new MouseEventHandler(btnMouseMove);
            btnR.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnZ
            // 
            resources.ApplyResources(btnZ, "btnZ");
            btnZ.AllowDrop = true;
            btnZ.Name = "btnZ";
            btnZ.Tag = "Z";
            toolTipVarName.SetToolTip(btnZ, resources.GetString("btnZ.ToolTip"));
            btnZ.VisualStyle = ButtonStyle.CustomGreen;
            btnZ.Click += new EventHandler(btnVariable_Click);
            btnZ.DragDrop += new DragEventHandler(btnDragDrop);
            btnZ.DragEnter += new DragEventHandler(btnDragEnter);
            btnZ.MouseDown += new MouseEventHandler(btnMouseDown);
            btnZ.MouseMove += new MouseEventHandler(btnMouseMove);
            btnZ.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnMva
            // 
            resources.ApplyResources(btnMva, "btnMva");
            btnMva.AllowDrop = true;
            btnMva.Name = "btnMva";
            btnMva.Tag = "MVA";
            toolTipVarName.SetToolTip(btnMva, resources.GetString("btnMva.ToolTip"));
            btnMva.VisualStyle = ButtonStyle.CustomGreen;
            btnMva.Click += new EventHandler(btnVariable_Click);
            btnMva.DragDrop += new DragEventHandler(btnDragDrop);
            btnMva.DragEnter += new DragEventHandler(btnDragEnter);
            btnMva.MouseDown += new MouseEventHandler(btnMouseDown);
            btnMva.MouseMove += new MouseEventHandler(btnMouseMove);
            btnMva.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnV
            // 
            resources.ApplyResources(btnV, "btnV");
            btnV.AllowDrop = true;
            btnV.Name = "btnV";
            btnV.Tag = "V";
            toolTipVarName.SetToolTip(btnV, resources.GetString("btnV.ToolTip"));
            btnV.VisualStyle = ButtonStyle.CustomGreen;
            btnV.Click += new EventHandler(btnVariable_Click);
            btnV.DragDrop += new DragEventHandler(btnDragDrop);
            btnV.DragEnter += new DragEventHandler(btnDragEnter);
            btnV.MouseDown += new MouseEventHandler(btnMouseDown);
            btnV.MouseMove += new MouseEventHandler(btnMouseMove);
            btnV.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // lblCaption
            // 
            resources.ApplyResources(lblCaption, "lblCaption");
            lblCaption.Name = "lblCaption";
            lblCaption.Orientation = System.Windows.Forms.Orientation.Horizontal;
            toolTipVarName.SetToolTip(lblCaption, resources.GetString("lblCaption.ToolTip"));
            // 
            // btnIntSetpoint
            // 
            resources.ApplyResources(btnIntSetpoint, "btnIntSetpoint");
            btnIntSetpoint.Name = "btnIntSetpoint";
            btnIntSetpoint.Tag = "IntSetpoint";
            toolTipVarName.SetToolTip(btnIntSetpoint, resources.GetString("btnIntSetpoint.ToolTip"));
            btnIntSetpoint.VisualStyle = ButtonStyle.CustomGreen;
            btnIntSetpoint.Click += new EventHandler(btnVariable_Click);
            // 
            // btnExtSetpoint
            // 
            resources.ApplyResources(btnExtSetpoint, "btnExtSetpoint");
            btnExtSetpoint.Name = "btnExtSetpoint";
            btnExtSetpoint.Tag = "ExtSetpoint";
            toolTipVarName.SetToolTip(btnExtSetpoint, resources.GetString("btnExtSetpoint.ToolTip"));
            btnExtSetpoint.VisualStyle = ButtonStyle.CustomGreen;
            btnExtSetpoint.Click += new EventHandler(btnVariable_Click);
            // 
            // customButton3
            // 
            resources.ApplyResources(customButton3, "customButton3");
            customButton3.AllowDrop = true;
            customButton3.Name = "customButton3";
            customButton3.Tag = "PrimaryVoltage";
            toolTipVarName.SetToolTip(customButton3, resources.GetString("customButton3.ToolTip"));
            customButton3.VisualStyle = ButtonStyle.CustomGreen;
            customButton3.Click += new EventHandler(btnVariable_Click);
            customButton3.DragDrop += new DragEventHandler(btnDragDrop);
            customButton3.DragEnter += new DragEventHandler(btnDragEnter);
            customButton3.MouseDown += new MouseEventHandler(btnMouseDown);
            customButton3.MouseMove += new MouseEventHandler(btnMouseMove);
            customButton3.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnPFTotal
            // 
            resources.ApplyResources(btnPFTotal, "btnPFTotal");
            btnPFTotal.AllowDrop = true;
            btnPFTotal.Name = "btnPFTotal";
            btnPFTotal.Tag = "PFTotal";
            toolTipVarName.SetToolTip(btnPFTotal, resources.GetString("btnPFTotal.ToolTip"));
            btnPFTotal.VisualStyle = ButtonStyle.CustomGreen;
            btnPFTotal.Click += new EventHandler(btnVariable_Click);
            btnPFTotal.DragDrop += new DragEventHandler(btnDragDrop);
            btnPFTotal.DragEnter += new DragEventHandler(btnDragEnter);
            btnPFTotal.MouseDown += new MouseEventHandler(btnMouseDown);
            btnPFTotal.MouseMove += new MouseEventHandler(btnMouseMove);
            btnPFTotal.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnFurnaceTap
            // 
            resources.ApplyResources(btnFurnaceTap, "btnFurnaceTap");
            btnFurnaceTap.AllowDrop = true;
            btnFurnaceTap.Name = "btnFurnaceTap";
            btnFurnaceTap.Tag = "FurnaceTap";
            toolTipVarName.SetToolTip(btnFurnaceTap, resources.GetString("btnFurnaceTap.ToolTip"));
            btnFurnaceTap.VisualStyle = ButtonStyle.CustomGreen;
            btnFurnaceTap.Click += new EventHandler(btnVariable_Click);
            btnFurnaceTap.DragDrop += new DragEventHandler(btnDragDrop);
            btnFurnaceTap.DragEnter += new DragEventHandler(btnDragEnter);
            btnFurnaceTap.MouseDown += new MouseEventHandler(btnMouseDown);
            btnFurnaceTap.MouseMove += new MouseEventHandler(btnMouseMove);
            btnFurnaceTap.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnSubstationTap
            // 
            resources.ApplyResources(btnSubstationTap, "btnSubstationTap");
            btnSubstationTap.AllowDrop = true;
            btnSubstationTap.Name = "btnSubstationTap";
            btnSubstationTap.Tag = "SubstationTap";
            toolTipVarName.SetToolTip(btnSubstationTap, resources.GetString("btnSubstationTap.ToolTip"));
            btnSubstationTap.VisualStyle = ButtonStyle.CustomGreen;
            btnSubstationTap.Click += new EventHandler(btnVariable_Click);
            btnSubstationTap.DragDrop += new DragEventHandler(btnDragDrop);
            btnSubstationTap.DragEnter += new DragEventHandler(btnDragEnter);
            btnSubstationTap.MouseDown += new MouseEventHandler(btnMouseDown);
            btnSubstationTap.MouseMove += new MouseEventHandler(btnMouseMove);
            btnSubstationTap.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnReactorTap
            // 
            resources.ApplyResources(btnReactorTap, "btnReactorTap");
            btnReactorTap.AllowDrop = true;
            btnReactorTap.Name = "btnReactorTap";
            btnReactorTap.Tag = "ReactorTap";
            toolTipVarName.SetToolTip(btnReactorTap, resources.GetString("btnReactorTap.ToolTip"));
            btnReactorTap.VisualStyle = ButtonStyle.CustomGreen;
            btnReactorTap.Click += new EventHandler(btnVariable_Click);
            btnReactorTap.DragDrop += new DragEventHandler(btnDragDrop);
            btnReactorTap.DragEnter += new DragEventHandler(btnDragEnter);
            btnReactorTap.MouseDown += new MouseEventHandler(btnMouseDown);
            btnReactorTap.MouseMove += new MouseEventHandler(btnMouseMove);
            btnReactorTap.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnFurnaceTapSP
            // 
            resources.ApplyResources(btnFurnaceTapSP, "btnFurnaceTapSP");
            btnFurnaceTapSP.AllowDrop = true;
            btnFurnaceTapSP.Name = "btnFurnaceTapSP";
            btnFurnaceTapSP.Tag = "FurnaceTapSP";
            toolTipVarName.SetToolTip(btnFurnaceTapSP, resources.GetString("btnFurnaceTapSP.ToolTip"));
            btnFurnaceTapSP.VisualStyle = ButtonStyle.CustomGreen;
            btnFurnaceTapSP.Click += new EventHandler(btnVariable_Click);
            btnFurnaceTapSP.DragDrop += new DragEventHandler(btnDragDrop);
            btnFurnaceTapSP.DragEnter += new DragEventHandler(btnDragEnter);
            btnFurnaceTapSP.MouseDown += new MouseEventHandler(btnMouseDown);
            btnFurnaceTapSP.MouseMove += new MouseEventHandler(btnMouseMove);
            btnFurnaceTapSP.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnSubstationTapSP
            // 
            resources.ApplyResources(btnSubstationTapSP, "btnSubstationTapSP");
            btnSubstationTapSP.AllowDrop = true;
            btnSubstationTapSP.Name = "btnSubstationTapSP";
            btnSubstationTapSP.Tag = "SubstationTapSP";
            toolTipVarName.SetToolTip(btnSubstationTapSP, resources.GetString("btnSubstationTapSP.ToolTip"));
            btnSubstationTapSP.VisualStyle = ButtonStyle.CustomGreen;
            btnSubstationTapSP.Click += new EventHandler(btnVariable_Click);
            btnSubstationTapSP.DragDrop += new DragEventHandler(btnDragDrop);
            btnSubstationTapSP.DragEnter += new DragEventHandler(btnDragEnter);
            btnSubstationTapSP.MouseDown += new MouseEventHandler(btnMouseDown);
            btnSubstationTapSP.MouseMove += new MouseEventHandler(btnMouseMove);
            btnSubstationTapSP.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnReactorTapSP
            // 
            resources.ApplyResources(btnReactorTapSP, "btnReactorTapSP");
            btnReactorTapSP.AllowDrop = true;
            btnReactorTapSP.Name = "btnReactorTapSP";
            btnReactorTapSP.Tag = "ReactorTapSP";
            toolTipVarName.SetToolTip(btnReactorTapSP, resources.GetString("btnReactorTapSP.ToolTip"));
            btnReactorTapSP.VisualStyle = ButtonStyle.CustomGreen;
            btnReactorTapSP.Click += new EventHandler(btnVariable_Click);
            btnReactorTapSP.DragDrop += new DragEventHandler(btnDragDrop);
            btnReactorTapSP.DragEnter += new DragEventHandler(btnDragEnter);
            btnReactorTapSP.MouseDown += new MouseEventHandler(btnMouseDown);
            btnReactorTapSP.MouseMove += new MouseEventHandler(btnMouseMove);
            btnReactorTapSP.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnRegOut
            // 
            resources.ApplyResources(btnRegOut, "btnRegOut");
            btnRegOut.AllowDrop = true;
            btnRegOut.Name = "btnRegOut";
            btnRegOut.Tag = "RegulatorOut";
            toolTipVarName.SetToolTip(btnRegOut, resources.GetString("btnRegOut.ToolTip"));
            btnRegOut.VisualStyle = ButtonStyle.CustomGreen;
            btnRegOut.Click += new EventHandler(btnVariable_Click);
            btnRegOut.DragDrop += new DragEventHandler(btnDragDrop);
            btnRegOut.DragEnter += new DragEventHandler(btnDragEnter);
            btnRegOut.MouseDown += new MouseEventHandler(btnMouseDown);
            btnRegOut.MouseMove += new MouseEventHandler(btnMouseMove);
            btnRegOut.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // customButton12
            // 
            resources.ApplyResources(customButton12, "customButton12");
            customButton12.AllowDrop = true;
            customButton12.Name = "customButton12";
            customButton12.Tag = "MWTotal";
            toolTipVarName.SetToolTip(customButton12, resources.GetString("customButton12.ToolTip"));
            customButton12.VisualStyle = ButtonStyle.CustomGreen;
            customButton12.Click += new EventHandler(btnVariable_Click);
            customButton12.DragDrop += new DragEventHandler(btnDragDrop);
            customButton12.DragEnter += new DragEventHandler(btnDragEnter);
            customButton12.MouseDown += new MouseEventHandler(btnMouseDown);
            customButton12.MouseMove += new MouseEventHandler(btnMouseMove);
            customButton12.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // customButton13
            // 
            resources.ApplyResources(customButton13, "customButton13");
            customButton13.AllowDrop = true;
            customButton13.Name = "customButton13";
            customButton13.Tag = "MVATotal";
            toolTipVarName.SetToolTip(customButton13, resources.GetString("customButton13.ToolTip"));
            customButton13.VisualStyle = ButtonStyle.CustomGreen;
            customButton13.Click += new EventHandler(btnVariable_Click);
            customButton13.DragDrop += new DragEventHandler(btnDragDrop);
            customButton13.DragEnter += new DragEventHandler(btnDragEnter);
            customButton13.MouseDown += new MouseEventHandler(btnMouseDown);
            customButton13.MouseMove += new MouseEventHandler(btnMouseMove);
            customButton13.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // customButton14
            // 
            resources.ApplyResources(customButton14, "customButton14");
            customButton14.AllowDrop = true;
            customButton14.Name = "customButton14";
            customButton14.Tag = "MVARTotal";
            toolTipVarName.SetToolTip(customButton14, resources.GetString("customButton14.ToolTip"));
            customButton14.VisualStyle = ButtonStyle.CustomGreen;
            customButton14.Click += new EventHandler(btnVariable_Click);
            customButton14.DragDrop += new DragEventHandler(btnDragDrop);
            customButton14.DragEnter += new DragEventHandler(btnDragEnter);
            customButton14.MouseDown += new MouseEventHandler(btnMouseDown);
            customButton14.MouseMove += new MouseEventHandler(btnMouseMove);
            customButton14.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // customButton15
            // 
            resources.ApplyResources(customButton15, "customButton15");
            customButton15.AllowDrop = true;
            customButton15.Name = "customButton15";
            customButton15.Tag = "NeutralCurrent";
            toolTipVarName.SetToolTip(customButton15, resources.GetString("customButton15.ToolTip"));
            customButton15.VisualStyle = ButtonStyle.CustomGreen;
            customButton15.Click += new EventHandler(btnVariable_Click);
            customButton15.DragDrop += new DragEventHandler(btnDragDrop);
            customButton15.DragEnter += new DragEventHandler(btnDragEnter);
            customButton15.MouseDown += new MouseEventHandler(btnMouseDown);
            customButton15.MouseMove += new MouseEventHandler(btnMouseMove);
            customButton15.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnExtError
            // 
            resources.ApplyResources(btnExtError, "btnExtError");
            btnExtError.Name = "btnExtError";
            btnExtError.Tag = "ExtError";
            toolTipVarName.SetToolTip(btnExtError, resources.GetString("btnExtError.ToolTip"));
            btnExtError.VisualStyle = ButtonStyle.CustomGreen;
            btnExtError.Click += new EventHandler(btnVariable_Click);
            // 
            // customButton17
            // 
            resources.ApplyResources(customButton17, "customButton17");
            customButton17.AllowDrop = true;
            customButton17.Name = "customButton17";
            customButton17.Tag = "NeutralVoltage";
            toolTipVarName.SetToolTip(customButton17, resources.GetString("customButton17.ToolTip"));
            customButton17.VisualStyle = ButtonStyle.CustomGreen;
            customButton17.Click += new EventHandler(btnVariable_Click);
            customButton17.DragDrop += new DragEventHandler(btnDragDrop);
            customButton17.DragEnter += new DragEventHandler(btnDragEnter);
            customButton17.MouseDown += new MouseEventHandler(btnMouseDown);
            customButton17.MouseMove += new MouseEventHandler(btnMouseMove);
            customButton17.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnIntError
            // 
            resources.ApplyResources(btnIntError, "btnIntError");
            btnIntError.Name = "btnIntError";
            btnIntError.Tag = "IntError";
            toolTipVarName.SetToolTip(btnIntError, resources.GetString("btnIntError.ToolTip"));
            btnIntError.VisualStyle = ButtonStyle.CustomGreen;
            btnIntError.Click += new EventHandler(btnVariable_Click);
            // 
            // btnSF
            // 
            resources.ApplyResources(btnSF, "btnSF");
            btnSF.AllowDrop = true;
            btnSF.Name = "btnSF";
            btnSF.Tag = "SF";
            toolTipVarName.SetToolTip(btnSF, resources.GetString("btnSF.ToolTip"));
            btnSF.VisualStyle = ButtonStyle.CustomGreen;
            btnSF.Click += new EventHandler(btnVariable_Click);
            btnSF.DragDrop += new DragEventHandler(btnDragDrop);
            btnSF.DragEnter += new DragEventHandler(btnDragEnter);
            btnSF.MouseDown += new MouseEventHandler(btnMouseDown);
            btnSF.MouseMove += new MouseEventHandler(btnMouseMove);
            btnSF.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // customButton22
            // 
            resources.ApplyResources(customButton22, "customButton22");
            customButton22.AllowDrop = true;
            customButton22.Name = "customButton22";
            customButton22.Tag = "HeatMWH";
            toolTipVarName.SetToolTip(customButton22, resources.GetString("customButton22.ToolTip"));
            customButton22.VisualStyle = ButtonStyle.CustomGreen;
            customButton22.Click += new EventHandler(btnVariable_Click);
            customButton22.DragDrop += new DragEventHandler(btnDragDrop);
            customButton22.DragEnter += new DragEventHandler(btnDragEnter);
            customButton22.MouseDown += new MouseEventHandler(btnMouseDown);
            customButton22.MouseMove += new MouseEventHandler(btnMouseMove);
            customButton22.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnChargeMWH
            // 
            resources.ApplyResources(btnChargeMWH, "btnChargeMWH");
            btnChargeMWH.AllowDrop = true;
            btnChargeMWH.Name = "btnChargeMWH";
            btnChargeMWH.Tag = "ChargeMWH";
            toolTipVarName.SetToolTip(btnChargeMWH, resources.GetString("btnChargeMWH.ToolTip"));
            btnChargeMWH.VisualStyle = ButtonStyle.CustomGreen;
            btnChargeMWH.Click += new EventHandler(btnVariable_Click);
            btnChargeMWH.DragDrop += new DragEventHandler(btnDragDrop);
            btnChargeMWH.DragEnter += new DragEventHandler(btnDragEnter);
            btnChargeMWH.MouseDown += new MouseEventHandler(btnMouseDown);
            btnChargeMWH.MouseMove += new MouseEventHandler(btnMouseMove);
            btnChargeMWH.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // customButton28
            // 
            resources.ApplyResources(customButton28, "customButton28");
            customButton28.AllowDrop = true;
            customButton28.Name = "customButton28";
            customButton28.Tag = "SpoolPosition";
            toolTipVarName.SetToolTip(customButton28, resources.GetString("customButton28.ToolTip"));
            customButton28.VisualStyle = ButtonStyle.CustomGreen;
            customButton28.Click += new EventHandler(btnVariable_Click);
            customButton28.DragDrop += new DragEventHandler(btnDragDrop);
            customButton28.DragEnter += new DragEventHandler(btnDragEnter);
            customButton28.MouseDown += new MouseEventHandler(btnMouseDown);
            customButton28.MouseMove += new MouseEventHandler(btnMouseMove);
            customButton28.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnNone
            // 
            resources.ApplyResources(btnNone, "btnNone");
            btnNone.Name = "btnNone";
            btnNone.Tag = "None";
            toolTipVarName.SetToolTip(btnNone, resources.GetString("btnNone.ToolTip"));
            btnNone.VisualStyle = ButtonStyle.CustomGreen;
            btnNone.Click += new EventHandler(btnVariable_Click);
            // 
            // btnPressures
            // 
            resources.ApplyResources(btnPressures, "btnPressures");
            btnPressures.AllowDrop = true;
            btnPressures.Name = "btnPressures";
            btnPressures.Tag = "Pressure";
            toolTipVarName.SetToolTip(btnPressures, resources.GetString("btnPressures.ToolTip"));
            btnPressures.VisualStyle = ButtonStyle.CustomGreen;
            btnPressures.Click += new EventHandler(btnVariable_Click);
            btnPressures.DragDrop += new DragEventHandler(btnDragDrop);
            btnPressures.DragEnter += new DragEventHandler(btnDragEnter);
            btnPressures.MouseDown += new MouseEventHandler(btnMouseDown);
            btnPressures.MouseMove += new MouseEventHandler(btnMouseMove);
            btnPressures.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // dplyInternalMode
            // 
            resources.ApplyResources(dplyInternalMode, "dplyInternalMode");
            dplyInternalMode.Name = "dplyInternalMode";
            // 
            // dplyExternalMode
            // 
            resources.ApplyResources(dplyExternalMode, "dplyExternalMode");
            dplyExternalMode.Name = "dplyExternalMode";
            // 
            // pnlMain
            // 
            resources.ApplyResources(pnlMain, "pnlMain");
            pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlMain.Controls.Add(fpnlMain);
            pnlMain.Name = "pnlMain";
            toolTipVarName.SetToolTip(pnlMain, resources.GetString("pnlMain.ToolTip"));
            // 
            // fpnlMain
            // 
            resources.ApplyResources(fpnlMain, "fpnlMain");
            fpnlMain.AllowDrop = true;
            fpnlMain.BackColor = Color.Transparent;
            fpnlMain.Controls.Add(btnI);
            fpnlMain.Controls.Add(btnV);
            fpnlMain.Controls.Add(btnZ);
            fpnlMain.Controls.Add(btnR);
            fpnlMain.Controls.Add(customButton23);
            fpnlMain.Controls.Add(customButton15);
            fpnlMain.Controls.Add(customButton17);
            fpnlMain.Controls.Add(customButton3);
            fpnlMain.Controls.Add(btnPrimaryX);
            fpnlMain.Name = "fpnlMain";
            fpnlMain.Tag = "11";
            toolTipVarName.SetToolTip(fpnlMain, resources.GetString("fpnlMain.ToolTip"));
            fpnlMain.DragDrop += new DragEventHandler(pnlDragDrop);
            fpnlMain.DragEnter += new DragEventHandler(fpnlPowers_DragEnter);
            // 
            // customButton23
            // 
            resources.ApplyResources(customButton23, "customButton23");
            customButton23.AllowDrop = true;
            customButton23.Name = "customButton23";
            customButton23.Tag = "X";
            toolTipVarName.SetToolTip(customButton23, resources.GetString("customButton23.ToolTip"));
            customButton23.VisualStyle = ButtonStyle.CustomGreen;
            customButton23.Click += new EventHandler(btnVariable_Click);
            customButton23.DragDrop += new DragEventHandler(btnDragDrop);
            customButton23.DragEnter += new DragEventHandler(btnDragEnter);
            customButton23.MouseDown += new MouseEventHandler(btnMouseDown);
            customButton23.MouseMove += new MouseEventHandler(btnMouseMove);
            customButton23.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnPrimaryX
            // 
            resources.ApplyResources(btnPrimaryX, "btnPrimaryX");
            btnPrimaryX.AllowDrop = true;
            btnPrimaryX.Name = "btnPrimaryX";
            btnPrimaryX.Tag = "PrimaryX";
            toolTipVarName.SetToolTip(btnPrimaryX, resources.GetString("btnPrimaryX.ToolTip"));
            btnPrimaryX.VisualStyle = ButtonStyle.CustomGreen;
            btnPrimaryX.Click += new EventHandler(btnVariable_Click);
            btnPrimaryX.DragDrop += new DragEventHandler(btnDragDrop);
            btnPrimaryX.DragEnter += new DragEventHandler(btnDragEnter);
            btnPrimaryX.MouseDown += new MouseEventHandler(btnMouseDown);
            btnPrimaryX.MouseMove += new MouseEventHandler(btnMouseMove);
            btnPrimaryX.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // pnlRegulator
            // 
            resources.ApplyResources(pnlRegulator, "pnlRegulator");
            pnlRegulator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlRegulator.Controls.Add(fpnlRegulator);
            pnlRegulator.Name = "pnlRegulator";
            toolTipVarName.SetToolTip(pnlRegulator, resources.GetString("pnlRegulator.ToolTip"));
            // 
            // fpnlRegulator
            // 
            resources.ApplyResources(fpnlRegulator, "fpnlRegulator");
            fpnlRegulator.AllowDrop = true;
            fpnlRegulator.BackColor = Color.Transparent;
            fpnlRegulator.Controls.Add(btnRegOut);
            fpnlRegulator.Controls.Add(btnSF);
            fpnlRegulator.Controls.Add(btnPressures);
            fpnlRegulator.Controls.Add(btnElectrodePositition);
            fpnlRegulator.Controls.Add(btnElectrodeSpeed);
            fpnlRegulator.Controls.Add(btnChargeMWH);
            fpnlRegulator.Controls.Add(btnChargeKWHTon);
            fpnlRegulator.Controls.Add(customButton22);
            fpnlRegulator.Controls.Add(btnHeatKWHTon);
            fpnlRegulator.Name = "fpnlRegulator";
            fpnlRegulator.Tag = "11";
            toolTipVarName.SetToolTip(fpnlRegulator, resources.GetString("fpnlRegulator.ToolTip"));
            fpnlRegulator.DragDrop += new DragEventHandler(pnlDragDrop);
            fpnlRegulator.DragEnter += new DragEventHandler(fpnlPowers_DragEnter);
            // 
            // btnElectrodePositition
            // 
            resources.ApplyResources(btnElectrodePositition, "btnElectrodePositition");
            btnElectrodePositition.AllowDrop = true;
            btnElectrodePositition.Name = "btnElectrodePositition";
            btnElectrodePositition.Tag = "ElectrodePosition";
            toolTipVarName.SetToolTip(btnElectrodePositition, resources.GetString("btnElectrodePositition.ToolTip"));
            btnElectrodePositition.VisualStyle = ButtonStyle.CustomGreen;
            btnElectrodePositition.Click += new EventHandler(btnVariable_Click);
            btnElectrodePositition.DragDrop += new DragEventHandler(btnDragDrop);
            btnElectrodePositition.DragEnter += new DragEventHandler(btnDragEnter);
            btnElectrodePositition.MouseDown += new MouseEventHandler(btnMouseDown);
            btnElectrodePositition.MouseMove += new MouseEventHandler(btnMouseMove);
            btnElectrodePositition.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnElectrodeSpeed
            // 
            resources.ApplyResources(btnElectrodeSpeed, "btnElectrodeSpeed");
            btnElectrodeSpeed.AllowDrop = true;
            btnElectrodeSpeed.Name = "btnElectrodeSpeed";
            btnElectrodeSpeed.Tag = "ElectrodeSpeed";
            toolTipVarName.SetToolTip(btnElectrodeSpeed, resources.GetString("btnElectrodeSpeed.ToolTip"));
            btnElectrodeSpeed.VisualStyle = ButtonStyle.CustomGreen;
            btnElectrodeSpeed.Click += new EventHandler(btnVariable_Click);
            btnElectrodeSpeed.DragDrop += new DragEventHandler(btnDragDrop);
            btnElectrodeSpeed.DragEnter += new DragEventHandler(btnDragEnter);
            btnElectrodeSpeed.MouseDown += new MouseEventHandler(btnMouseDown);
            btnElectrodeSpeed.MouseMove += new MouseEventHandler(btnMouseMove);
            btnElectrodeSpeed.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnChargeKWHTon
            // 
            resources.ApplyResources(btnChargeKWHTon, "btnChargeKWHTon");
            btnChargeKWHTon.AllowDrop = true;
            btnChargeKWHTon.Name = "btnChargeKWHTon";
            btnChargeKWHTon.Tag = "ChargeKWHTon";
            toolTipVarName.SetToolTip(btnChargeKWHTon, resources.GetString("btnChargeKWHTon.ToolTip"));
            btnChargeKWHTon.VisualStyle = ButtonStyle.CustomGreen;
            btnChargeKWHTon.Click += new EventHandler(btnVariable_Click);
            btnChargeKWHTon.DragDrop += new DragEventHandler(btnDragDrop);
            btnChargeKWHTon.DragEnter += new DragEventHandler(btnDragEnter);
            btnChargeKWHTon.MouseDown += new MouseEventHandler(btnMouseDown);
            btnChargeKWHTon.MouseMove += new MouseEventHandler(btnMouseMove);
            btnChargeKWHTon.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnHeatKWHTon
            // 
            resources.ApplyResources(btnHeatKWHTon, "btnHeatKWHTon");
            btnHeatKWHTon.AllowDrop = true;
            btnHeatKWHTon.Name = "btnHeatKWHTon";
            btnHeatKWHTon.Tag = "HeatKWHTon";
            toolTipVarName.SetToolTip(btnHeatKWHTon, resources.GetString("btnHeatKWHTon.ToolTip"));
            btnHeatKWHTon.VisualStyle = ButtonStyle.CustomGreen;
            btnHeatKWHTon.Click += new EventHandler(btnVariable_Click);
            btnHeatKWHTon.DragDrop += new DragEventHandler(btnDragDrop);
            btnHeatKWHTon.DragEnter += new DragEventHandler(btnDragEnter);
            btnHeatKWHTon.MouseDown += new MouseEventHandler(btnMouseDown);
            btnHeatKWHTon.MouseMove += new MouseEventHandler(btnMouseMove);
            btnHeatKWHTon.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnL
            // 
            resources.ApplyResources(btnL, "btnL");
            btnL.AllowDrop = true;
            btnL.Name = "btnL";
            btnL.Tag = "ArcLength";
            toolTipVarName.SetToolTip(btnL, resources.GetString("btnL.ToolTip"));
            btnL.VisualStyle = ButtonStyle.CustomGreen;
            btnL.Click += new EventHandler(btnVariable_Click);
            btnL.DragDrop += new DragEventHandler(btnDragDrop);
            btnL.DragEnter += new DragEventHandler(btnDragEnter);
            btnL.MouseDown += new MouseEventHandler(btnMouseDown);
            btnL.MouseMove += new MouseEventHandler(btnMouseMove);
            btnL.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnRegMode
            // 
            resources.ApplyResources(btnRegMode, "btnRegMode");
            btnRegMode.AllowDrop = true;
            btnRegMode.Name = "btnRegMode";
            btnRegMode.Tag = "RegMode";
            toolTipVarName.SetToolTip(btnRegMode, resources.GetString("btnRegMode.ToolTip"));
            btnRegMode.VisualStyle = ButtonStyle.CustomGreen;
            btnRegMode.Click += new EventHandler(btnVariable_Click);
            btnRegMode.DragDrop += new DragEventHandler(btnDragDrop);
            btnRegMode.DragEnter += new DragEventHandler(btnDragEnter);
            btnRegMode.MouseDown += new MouseEventHandler(btnMouseDown);
            btnRegMode.MouseMove += new MouseEventHandler(btnMouseMove);
            btnRegMode.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // pnlPowers
            // 
            resources.ApplyResources(pnlPowers, "pnlPowers");
            pnlPowers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlPowers.Controls.Add(fpnlPowers);
            pnlPowers.Name = "pnlPowers";
            toolTipVarName.SetToolTip(pnlPowers, resources.GetString("pnlPowers.ToolTip"));
            // 
            // fpnlPowers
            // 
            resources.ApplyResources(fpnlPowers, "fpnlPowers");
            fpnlPowers.AllowDrop = true;
            fpnlPowers.BackColor = Color.Transparent;
            fpnlPowers.Controls.Add(btnPF);
            fpnlPowers.Controls.Add(btnPFTotal);
            fpnlPowers.Controls.Add(btnMW);
            fpnlPowers.Controls.Add(customButton12);
            fpnlPowers.Controls.Add(btnMva);
            fpnlPowers.Controls.Add(customButton13);
            fpnlPowers.Controls.Add(btnMvar);
            fpnlPowers.Controls.Add(customButton14);
            fpnlPowers.Controls.Add(btnL);
            fpnlPowers.Name = "fpnlPowers";
            fpnlPowers.Tag = "11";
            toolTipVarName.SetToolTip(fpnlPowers, resources.GetString("fpnlPowers.ToolTip"));
            fpnlPowers.DragDrop += new DragEventHandler(pnlDragDrop);
            fpnlPowers.DragEnter += new DragEventHandler(fpnlPowers_DragEnter);
            // 
            // pnlTaps
            // 
            resources.ApplyResources(pnlTaps, "pnlTaps");
            pnlTaps.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlTaps.Controls.Add(fpnlTaps);
            pnlTaps.Controls.Add(customButton26);
            pnlTaps.Controls.Add(customButton32);
            pnlTaps.Name = "pnlTaps";
            toolTipVarName.SetToolTip(pnlTaps, resources.GetString("pnlTaps.ToolTip"));
            // 
            // fpnlTaps
            // 
            resources.ApplyResources(fpnlTaps, "fpnlTaps");
            fpnlTaps.AllowDrop = true;
            fpnlTaps.BackColor = Color.Transparent;
            fpnlTaps.Controls.Add(btnRegMode);
            fpnlTaps.Controls.Add(btnFurnaceTap);
            fpnlTaps.Controls.Add(btnFurnaceTapSP);
            fpnlTaps.Controls.Add(btnSubstationTap);
            fpnlTaps.Controls.Add(btnSubstationTapSP);
            fpnlTaps.Controls.Add(btnReactorTap);
            fpnlTaps.Controls.Add(btnReactorTapSP);
            fpnlTaps.Controls.Add(customButton28);
            fpnlTaps.Name = "fpnlTaps";
            fpnlTaps.Tag = "10";
            toolTipVarName.SetToolTip(fpnlTaps, resources.GetString("fpnlTaps.ToolTip"));
            fpnlTaps.DragDrop += new DragEventHandler(pnlDragDrop);
            fpnlTaps.DragEnter += new DragEventHandler(fpnlPowers_DragEnter);
            // 
            // customButton26
            // 
            resources.ApplyResources(customButton26, "customButton26");
            customButton26.Name = "customButton26";
            customButton26.Tag = "MVAR";
            toolTipVarName.SetToolTip(customButton26, resources.GetString("customButton26.ToolTip"));
            customButton26.VisualStyle = ButtonStyle.CustomGreen;
            // 
            // customButton32
            // 
            resources.ApplyResources(customButton32, "customButton32");
            customButton32.Name = "customButton32";
            customButton32.Tag = "MVARTotal";
            toolTipVarName.SetToolTip(customButton32, resources.GetString("customButton32.ToolTip"));
            customButton32.VisualStyle = ButtonStyle.CustomGreen;
            // 
            // customPanel6
            // 
            resources.ApplyResources(customPanel6, "customPanel6");
            customPanel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            customPanel6.Controls.Add(bevelControl1);
            customPanel6.Controls.Add(dplyInternalMode);
            customPanel6.Controls.Add(btnIntFeedback);
            customPanel6.Controls.Add(btnExtFeedback);
            customPanel6.Controls.Add(dplyExternalMode);
            customPanel6.Controls.Add(label2);
            customPanel6.Controls.Add(label1);
            customPanel6.Controls.Add(btnExtSetpoint);
            customPanel6.Controls.Add(btnIntSetpoint);
            customPanel6.Controls.Add(btnExtError);
            customPanel6.Controls.Add(btnIntError);
            customPanel6.Name = "customPanel6";
            toolTipVarName.SetToolTip(customPanel6, resources.GetString("customPanel6.ToolTip"));
            // 
            // bevelControl1
            // 
            resources.ApplyResources(bevelControl1, "bevelControl1");
            bevelControl1.BackColor = Color.Transparent;
            bevelControl1.BevelType = BevelType.BottomLine;
            bevelControl1.Name = "bevelControl1";
            toolTipVarName.SetToolTip(bevelControl1, resources.GetString("bevelControl1.ToolTip"));
            // 
            // btnIntFeedback
            // 
            resources.ApplyResources(btnIntFeedback, "btnIntFeedback");
            btnIntFeedback.Name = "btnIntFeedback";
            btnIntFeedback.Tag = "IntFeedback";
            toolTipVarName.SetToolTip(btnIntFeedback, resources.GetString("btnIntFeedback.ToolTip"));
            btnIntFeedback.VisualStyle = ButtonStyle.CustomGreen;
            btnIntFeedback.Click += new EventHandler(btnVariable_Click);
            // 
            // btnExtFeedback
            // 
            resources.ApplyResources(btnExtFeedback, "btnExtFeedback");
            btnExtFeedback.Name = "btnExtFeedback";
            btnExtFeedback.Tag = "ExtFeedback";
            toolTipVarName.SetToolTip(btnExtFeedback, resources.GetString("btnExtFeedback.ToolTip"));
            btnExtFeedback.VisualStyle = ButtonStyle.CustomGreen;
            btnExtFeedback.Click += new EventHandler(btnVariable_Click);
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.BackColor = Color.Transparent;
            label2.ForeColor = Color.Black;
            label2.Name = "label2";
            toolTipVarName.SetToolTip(label2, resources.GetString("label2.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.BackColor = Color.Transparent;
            label1.ForeColor = Color.Black;
            label1.Name = "label1";
            toolTipVarName.SetToolTip(label1, resources.GetString("label1.ToolTip"));
            // 
            // btnPrimaryI
            // 
            resources.ApplyResources(btnPrimaryI, "btnPrimaryI");
            btnPrimaryI.AllowDrop = true;
            btnPrimaryI.Name = "btnPrimaryI";
            btnPrimaryI.Tag = "PrimaryI";
            toolTipVarName.SetToolTip(btnPrimaryI, resources.GetString("btnPrimaryI.ToolTip"));
            btnPrimaryI.VisualStyle = ButtonStyle.CustomGreen;
            btnPrimaryI.Click += new EventHandler(btnVariable_Click);
            btnPrimaryI.DragDrop += new DragEventHandler(btnDragDrop);
            btnPrimaryI.DragEnter += new DragEventHandler(btnDragEnter);
            btnPrimaryI.MouseDown += new MouseEventHandler(btnMouseDown);
            btnPrimaryI.MouseMove += new MouseEventHandler(btnMouseMove);
            btnPrimaryI.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnLineToLineV
            // 
            resources.ApplyResources(btnLineToLineV, "btnLineToLineV");
            btnLineToLineV.AllowDrop = true;
            btnLineToLineV.Name = "btnLineToLineV";
            btnLineToLineV.Tag = "PrimaryVoltageLL";
            toolTipVarName.SetToolTip(btnLineToLineV, resources.GetString("btnLineToLineV.ToolTip"));
            btnLineToLineV.VisualStyle = ButtonStyle.CustomGreen;
            btnLineToLineV.Click += new EventHandler(btnVariable_Click);
            btnLineToLineV.DragDrop += new DragEventHandler(btnDragDrop);
            btnLineToLineV.DragEnter += new DragEventHandler(btnDragEnter);
            btnLineToLineV.MouseDown += new MouseEventHandler(btnMouseDown);
            btnLineToLineV.MouseMove += new MouseEventHandler(btnMouseMove);
            btnLineToLineV.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnPrimaryMVA
            // 
            resources.ApplyResources(btnPrimaryMVA, "btnPrimaryMVA");
            btnPrimaryMVA.AllowDrop = true;
            btnPrimaryMVA.Name = "btnPrimaryMVA";
            btnPrimaryMVA.Tag = "PrimaryMVA";
            toolTipVarName.SetToolTip(btnPrimaryMVA, resources.GetString("btnPrimaryMVA.ToolTip"));
            btnPrimaryMVA.VisualStyle = ButtonStyle.CustomGreen;
            btnPrimaryMVA.Click += new EventHandler(btnVariable_Click);
            btnPrimaryMVA.DragDrop += new DragEventHandler(btnDragDrop);
            btnPrimaryMVA.DragEnter += new DragEventHandler(btnDragEnter);
            btnPrimaryMVA.MouseDown += new MouseEventHandler(btnMouseDown);
            btnPrimaryMVA.MouseMove += new MouseEventHandler(btnMouseMove);
            btnPrimaryMVA.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnPrimaryMVAR
            // 
            resources.ApplyResources(btnPrimaryMVAR, "btnPrimaryMVAR");
            btnPrimaryMVAR.AllowDrop = true;
            btnPrimaryMVAR.Name = "btnPrimaryMVAR";
            btnPrimaryMVAR.Tag = "PrimaryMVAR";
            toolTipVarName.SetToolTip(btnPrimaryMVAR, resources.GetString("btnPrimaryMVAR.ToolTip"));
            btnPrimaryMVAR.VisualStyle = ButtonStyle.CustomGreen;
            btnPrimaryMVAR.Click += new EventHandler(btnVariable_Click);
            btnPrimaryMVAR.DragDrop += new DragEventHandler(btnDragDrop);
            btnPrimaryMVAR.DragEnter += new DragEventHandler(btnDragEnter);
            btnPrimaryMVAR.MouseDown += new MouseEventHandler(btnMouseDown);
            btnPrimaryMVAR.MouseMove += new MouseEventHandler(btnMouseMove);
            btnPrimaryMVAR.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnPrimaryMW
            // 
            resources.ApplyResources(btnPrimaryMW, "btnPrimaryMW");
            btnPrimaryMW.AllowDrop = true;
            btnPrimaryMW.Name = "btnPrimaryMW";
            btnPrimaryMW.Tag = "PrimaryMW";
            toolTipVarName.SetToolTip(btnPrimaryMW, resources.GetString("btnPrimaryMW.ToolTip"));
            btnPrimaryMW.VisualStyle = ButtonStyle.CustomGreen;
            btnPrimaryMW.Click += new EventHandler(btnVariable_Click);
            btnPrimaryMW.DragDrop += new DragEventHandler(btnDragDrop);
            btnPrimaryMW.DragEnter += new DragEventHandler(btnDragEnter);
            btnPrimaryMW.MouseDown += new MouseEventHandler(btnMouseDown);
            btnPrimaryMW.MouseMove += new MouseEventHandler(btnMouseMove);
            btnPrimaryMW.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnPrimaryPF
            // 
            resources.ApplyResources(btnPrimaryPF, "btnPrimaryPF");
            btnPrimaryPF.AllowDrop = true;
            btnPrimaryPF.Name = "btnPrimaryPF";
            btnPrimaryPF.Tag = "PrimaryPF";
            toolTipVarName.SetToolTip(btnPrimaryPF, resources.GetString("btnPrimaryPF.ToolTip"));
            btnPrimaryPF.VisualStyle = ButtonStyle.CustomGreen;
            btnPrimaryPF.Click += new EventHandler(btnVariable_Click);
            btnPrimaryPF.DragDrop += new DragEventHandler(btnDragDrop);
            btnPrimaryPF.DragEnter += new DragEventHandler(btnDragEnter);
            btnPrimaryPF.MouseDown += new MouseEventHandler(btnMouseDown);
            btnPrimaryPF.MouseMove += new MouseEventHandler(btnMouseMove);
            btnPrimaryPF.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnSTFlickerV
            // 
            resources.ApplyResources(btnSTFlickerV, "btnSTFlickerV");
            btnSTFlickerV.AllowDrop = true;
            btnSTFlickerV.Name = "btnSTFlickerV";
            btnSTFlickerV.Tag = "STFlicker";
            toolTipVarName.SetToolTip(btnSTFlickerV, resources.GetString("btnSTFlickerV.ToolTip"));
            btnSTFlickerV.VisualStyle = ButtonStyle.CustomGreen;
            btnSTFlickerV.Click += new EventHandler(btnVariable_Click);
            btnSTFlickerV.DragDrop += new DragEventHandler(btnDragDrop);
            btnSTFlickerV.DragEnter += new DragEventHandler(btnDragEnter);
            btnSTFlickerV.MouseDown += new MouseEventHandler(btnMouseDown);
            btnSTFlickerV.MouseMove += new MouseEventHandler(btnMouseMove);
            btnSTFlickerV.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnLTFlickerV
            // 
            resources.ApplyResources(btnLTFlickerV, "btnLTFlickerV");
            btnLTFlickerV.AllowDrop = true;
            btnLTFlickerV.Name = "btnLTFlickerV";
            btnLTFlickerV.Tag = "LTFlicker";
            toolTipVarName.SetToolTip(btnLTFlickerV, resources.GetString("btnLTFlickerV.ToolTip"));
            btnLTFlickerV.VisualStyle = ButtonStyle.CustomGreen;
            btnLTFlickerV.Click += new EventHandler(btnVariable_Click);
            btnLTFlickerV.DragDrop += new DragEventHandler(btnDragDrop);
            btnLTFlickerV.DragEnter += new DragEventHandler(btnDragEnter);
            btnLTFlickerV.MouseDown += new MouseEventHandler(btnMouseDown);
            btnLTFlickerV.MouseMove += new MouseEventHandler(btnMouseMove);
            btnLTFlickerV.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnNcc
            // 
            resources.ApplyResources(btnNcc, "btnNcc");
            btnNcc.AllowDrop = true;
            btnNcc.Name = "btnNcc";
            btnNcc.Tag = "NCC";
            toolTipVarName.SetToolTip(btnNcc, resources.GetString("btnNcc.ToolTip"));
            btnNcc.VisualStyle = ButtonStyle.CustomGreen;
            btnNcc.Click += new EventHandler(btnVariable_Click);
            btnNcc.DragDrop += new DragEventHandler(btnDragDrop);
            btnNcc.DragEnter += new DragEventHandler(btnDragEnter);
            btnNcc.MouseDown += new MouseEventHandler(btnMouseDown);
            btnNcc.MouseMove += new MouseEventHandler(btnMouseMove);
            btnNcc.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnFzc
            // 
            resources.ApplyResources(btnFzc, "btnFzc");
            btnFzc.AllowDrop = true;
            btnFzc.Name = "btnFzc";
            btnFzc.Tag = "FZC";
            toolTipVarName.SetToolTip(btnFzc, resources.GetString("btnFzc.ToolTip"));
            btnFzc.VisualStyle = ButtonStyle.CustomGreen;
            btnFzc.Click += new EventHandler(btnVariable_Click);
            btnFzc.DragDrop += new DragEventHandler(btnDragDrop);
            btnFzc.DragEnter += new DragEventHandler(btnDragEnter);
            btnFzc.MouseDown += new MouseEventHandler(btnMouseDown);
            btnFzc.MouseMove += new MouseEventHandler(btnMouseMove);
            btnFzc.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // customButton31
            // 
            resources.ApplyResources(customButton31, "customButton31");
            customButton31.AllowDrop = true;
            customButton31.Name = "customButton31";
            customButton31.Tag = "NeutralCurrentNorm";
            toolTipVarName.SetToolTip(customButton31, resources.GetString("customButton31.ToolTip"));
            customButton31.VisualStyle = ButtonStyle.CustomGreen;
            customButton31.Click += new EventHandler(btnVariable_Click);
            customButton31.DragDrop += new DragEventHandler(btnDragDrop);
            customButton31.DragEnter += new DragEventHandler(btnDragEnter);
            customButton31.MouseDown += new MouseEventHandler(btnMouseDown);
            customButton31.MouseMove += new MouseEventHandler(btnMouseMove);
            customButton31.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // customButton36
            // 
            resources.ApplyResources(customButton36, "customButton36");
            customButton36.AllowDrop = true;
            customButton36.Name = "customButton36";
            customButton36.Tag = "IntRawFeedback";
            toolTipVarName.SetToolTip(customButton36, resources.GetString("customButton36.ToolTip"));
            customButton36.VisualStyle = ButtonStyle.CustomGreen;
            customButton36.Click += new EventHandler(btnVariable_Click);
            customButton36.DragDrop += new DragEventHandler(btnDragDrop);
            customButton36.DragEnter += new DragEventHandler(btnDragEnter);
            customButton36.MouseDown += new MouseEventHandler(btnMouseDown);
            customButton36.MouseMove += new MouseEventHandler(btnMouseMove);
            customButton36.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // customButton40
            // 
            resources.ApplyResources(customButton40, "customButton40");
            customButton40.AllowDrop = true;
            customButton40.Name = "customButton40";
            customButton40.Tag = "RawRegOut";
            toolTipVarName.SetToolTip(customButton40, resources.GetString("customButton40.ToolTip"));
            customButton40.VisualStyle = ButtonStyle.CustomGreen;
            customButton40.Click += new EventHandler(btnVariable_Click);
            customButton40.DragDrop += new DragEventHandler(btnDragDrop);
            customButton40.DragEnter += new DragEventHandler(btnDragEnter);
            customButton40.MouseDown += new MouseEventHandler(btnMouseDown);
            customButton40.MouseMove += new MouseEventHandler(btnMouseMove);
            customButton40.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // customButton39
            // 
            resources.ApplyResources(customButton39, "customButton39");
            customButton39.AllowDrop = true;
            customButton39.Name = "customButton39";
            customButton39.Tag = "RampedRegOut";
            toolTipVarName.SetToolTip(customButton39, resources.GetString("customButton39.ToolTip"));
            customButton39.VisualStyle = ButtonStyle.CustomGreen;
            customButton39.Click += new EventHandler(btnVariable_Click);
            customButton39.DragDrop += new DragEventHandler(btnDragDrop);
            customButton39.DragEnter += new DragEventHandler(btnDragEnter);
            customButton39.MouseDown += new MouseEventHandler(btnMouseDown);
            customButton39.MouseMove += new MouseEventHandler(btnMouseMove);
            customButton39.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // customButton41
            // 
            resources.ApplyResources(customButton41, "customButton41");
            customButton41.AllowDrop = true;
            customButton41.Name = "customButton41";
            customButton41.Tag = "NeutralVoltageNorm";
            toolTipVarName.SetToolTip(customButton41, resources.GetString("customButton41.ToolTip"));
            customButton41.VisualStyle = ButtonStyle.CustomGreen;
            customButton41.Click += new EventHandler(btnVariable_Click);
            customButton41.DragDrop += new DragEventHandler(btnDragDrop);
            customButton41.DragEnter += new DragEventHandler(btnDragEnter);
            customButton41.MouseDown += new MouseEventHandler(btnMouseDown);
            customButton41.MouseMove += new MouseEventHandler(btnMouseMove);
            customButton41.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnBlockValve
            // 
            resources.ApplyResources(btnBlockValve, "btnBlockValve");
            btnBlockValve.AllowDrop = true;
            btnBlockValve.Name = "btnBlockValve";
            btnBlockValve.Tag = "BlockValve";
            toolTipVarName.SetToolTip(btnBlockValve, resources.GetString("btnBlockValve.ToolTip"));
            btnBlockValve.VisualStyle = ButtonStyle.CustomGreen;
            btnBlockValve.Click += new EventHandler(btnVariable_Click);
            btnBlockValve.DragDrop += new DragEventHandler(btnDragDrop);
            btnBlockValve.DragEnter += new DragEventHandler(btnDragEnter);
            btnBlockValve.MouseDown += new MouseEventHandler(btnMouseDown);
            btnBlockValve.MouseMove += new MouseEventHandler(btnMouseMove);
            btnBlockValve.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnElectrodeState
            // 
            resources.ApplyResources(btnElectrodeState, "btnElectrodeState");
            btnElectrodeState.AllowDrop = true;
            btnElectrodeState.Name = "btnElectrodeState";
            btnElectrodeState.Tag = "ElectrodeStatus";
            toolTipVarName.SetToolTip(btnElectrodeState, resources.GetString("btnElectrodeState.ToolTip"));
            btnElectrodeState.VisualStyle = ButtonStyle.CustomGreen;
            btnElectrodeState.Click += new EventHandler(btnVariable_Click);
            btnElectrodeState.DragDrop += new DragEventHandler(btnDragDrop);
            btnElectrodeState.DragEnter += new DragEventHandler(btnDragEnter);
            btnElectrodeState.MouseDown += new MouseEventHandler(btnMouseDown);
            btnElectrodeState.MouseMove += new MouseEventHandler(btnMouseMove);
            btnElectrodeState.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnFeedForward
            // 
            resources.ApplyResources(btnFeedForward, "btnFeedForward");
            btnFeedForward.AllowDrop = true;
            btnFeedForward.Name = "btnFeedForward";
            btnFeedForward.Tag = "FeedForward";
            toolTipVarName.SetToolTip(btnFeedForward, resources.GetString("btnFeedForward.ToolTip"));
            btnFeedForward.VisualStyle = ButtonStyle.CustomGreen;
            btnFeedForward.Click += new EventHandler(btnVariable_Click);
            btnFeedForward.DragDrop += new DragEventHandler(btnDragDrop);
            btnFeedForward.DragEnter += new DragEventHandler(btnDragEnter);
            btnFeedForward.MouseDown += new MouseEventHandler(btnMouseDown);
            btnFeedForward.MouseMove += new MouseEventHandler(btnMouseMove);
            btnFeedForward.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnIntegralAcc
            // 
            resources.ApplyResources(btnIntegralAcc, "btnIntegralAcc");
            btnIntegralAcc.AllowDrop = true;
            btnIntegralAcc.Name = "btnIntegralAcc";
            btnIntegralAcc.Tag = "IntegralAcc";
            toolTipVarName.SetToolTip(btnIntegralAcc, resources.GetString("btnIntegralAcc.ToolTip"));
            btnIntegralAcc.VisualStyle = ButtonStyle.CustomGreen;
            btnIntegralAcc.Click += new EventHandler(btnVariable_Click);
            btnIntegralAcc.DragDrop += new DragEventHandler(btnDragDrop);
            btnIntegralAcc.DragEnter += new DragEventHandler(btnDragEnter);
            btnIntegralAcc.MouseDown += new MouseEventHandler(btnMouseDown);
            btnIntegralAcc.MouseMove += new MouseEventHandler(btnMouseMove);
            btnIntegralAcc.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnNCCSetpoint
            // 
            resources.ApplyResources(btnNCCSetpoint, "btnNCCSetpoint");
            btnNCCSetpoint.AllowDrop = true;
            btnNCCSetpoint.Name = "btnNCCSetpoint";
            btnNCCSetpoint.Tag = "NCC_Setpoint";
            toolTipVarName.SetToolTip(btnNCCSetpoint, resources.GetString("btnNCCSetpoint.ToolTip"));
            btnNCCSetpoint.VisualStyle = ButtonStyle.CustomGreen;
            btnNCCSetpoint.Click += new EventHandler(btnVariable_Click);
            btnNCCSetpoint.DragDrop += new DragEventHandler(btnDragDrop);
            btnNCCSetpoint.DragEnter += new DragEventHandler(btnDragEnter);
            btnNCCSetpoint.MouseDown += new MouseEventHandler(btnMouseDown);
            btnNCCSetpoint.MouseMove += new MouseEventHandler(btnMouseMove);
            btnNCCSetpoint.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnCpuTemperature
            // 
            resources.ApplyResources(btnCpuTemperature, "btnCpuTemperature");
            btnCpuTemperature.AllowDrop = true;
            btnCpuTemperature.Name = "btnCpuTemperature";
            btnCpuTemperature.Tag = "CpuTemperature";
            toolTipVarName.SetToolTip(btnCpuTemperature, resources.GetString("btnCpuTemperature.ToolTip"));
            btnCpuTemperature.VisualStyle = ButtonStyle.CustomGreen;
            btnCpuTemperature.Click += new EventHandler(btnVariable_Click);
            btnCpuTemperature.DragDrop += new DragEventHandler(btnDragDrop);
            btnCpuTemperature.DragEnter += new DragEventHandler(btnDragEnter);
            btnCpuTemperature.MouseDown += new MouseEventHandler(btnMouseDown);
            btnCpuTemperature.MouseMove += new MouseEventHandler(btnMouseMove);
            btnCpuTemperature.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnRWI
            // 
            resources.ApplyResources(btnRWI, "btnRWI");
            btnRWI.AllowDrop = true;
            btnRWI.Name = "btnRWI";
            btnRWI.Tag = "RWI";
            toolTipVarName.SetToolTip(btnRWI, resources.GetString("btnRWI.ToolTip"));
            btnRWI.VisualStyle = ButtonStyle.CustomGreen;
            btnRWI.Click += new EventHandler(btnVariable_Click);
            btnRWI.DragDrop += new DragEventHandler(btnDragDrop);
            btnRWI.DragEnter += new DragEventHandler(btnDragEnter);
            btnRWI.MouseDown += new MouseEventHandler(btnMouseDown);
            btnRWI.MouseMove += new MouseEventHandler(btnMouseMove);
            btnRWI.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnRwiHeat
            // 
            resources.ApplyResources(btnRwiHeat, "btnRwiHeat");
            btnRwiHeat.AllowDrop = true;
            btnRwiHeat.Name = "btnRwiHeat";
            btnRwiHeat.Tag = "RWIHeat";
            toolTipVarName.SetToolTip(btnRwiHeat, resources.GetString("btnRwiHeat.ToolTip"));
            btnRwiHeat.VisualStyle = ButtonStyle.CustomGreen;
            btnRwiHeat.Click += new EventHandler(btnVariable_Click);
            btnRwiHeat.DragDrop += new DragEventHandler(btnDragDrop);
            btnRwiHeat.DragEnter += new DragEventHandler(btnDragEnter);
            btnRwiHeat.MouseDown += new MouseEventHandler(btnMouseDown);
            btnRwiHeat.MouseMove += new MouseEventHandler(btnMouseMove);
            btnRwiHeat.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnRwiCharge
            // 
            resources.ApplyResources(btnRwiCharge, "btnRwiCharge");
            btnRwiCharge.AllowDrop = true;
            btnRwiCharge.Name = "btnRwiCharge";
            btnRwiCharge.Tag = "RWICharge";
            toolTipVarName.SetToolTip(btnRwiCharge, resources.GetString("btnRwiCharge.ToolTip"));
            btnRwiCharge.VisualStyle = ButtonStyle.CustomGreen;
            btnRwiCharge.Click += new EventHandler(btnVariable_Click);
            btnRwiCharge.DragDrop += new DragEventHandler(btnDragDrop);
            btnRwiCharge.DragEnter += new DragEventHandler(btnDragEnter);
            btnRwiCharge.MouseDown += new MouseEventHandler(btnMouseDown);
            btnRwiCharge.MouseMove += new MouseEventHandler(btnMouseMove);
            btnRwiCharge.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnCaveIn
            // 
            resources.ApplyResources(btnCaveIn, "btnCaveIn");
            btnCaveIn.AllowDrop = true;
            btnCaveIn.Name = "btnCaveIn";
            btnCaveIn.Tag = "CaveIn";
            toolTipVarName.SetToolTip(btnCaveIn, resources.GetString("btnCaveIn.ToolTip"));
            btnCaveIn.VisualStyle = ButtonStyle.CustomGreen;
            btnCaveIn.Click += new EventHandler(btnVariable_Click);
            btnCaveIn.DragDrop += new DragEventHandler(btnDragDrop);
            btnCaveIn.DragEnter += new DragEventHandler(btnDragEnter);
            btnCaveIn.MouseDown += new MouseEventHandler(btnMouseDown);
            btnCaveIn.MouseMove += new MouseEventHandler(btnMouseMove);
            btnCaveIn.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnRawPressure
            // 
            resources.ApplyResources(btnRawPressure, "btnRawPressure");
            btnRawPressure.AllowDrop = true;
            btnRawPressure.Name = "btnRawPressure";
            btnRawPressure.Tag = "RawPressures";
            toolTipVarName.SetToolTip(btnRawPressure, resources.GetString("btnRawPressure.ToolTip"));
            btnRawPressure.VisualStyle = ButtonStyle.CustomGreen;
            btnRawPressure.Click += new EventHandler(btnVariable_Click);
            btnRawPressure.DragDrop += new DragEventHandler(btnDragDrop);
            btnRawPressure.DragEnter += new DragEventHandler(btnDragEnter);
            btnRawPressure.MouseDown += new MouseEventHandler(btnMouseDown);
            btnRawPressure.MouseMove += new MouseEventHandler(btnMouseMove);
            btnRawPressure.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnRawElectrodePosition
            // 
            resources.ApplyResources(btnRawElectrodePosition, "btnRawElectrodePosition");
            btnRawElectrodePosition.AllowDrop = true;
            btnRawElectrodePosition.Name = "btnRawElectrodePosition";
            btnRawElectrodePosition.Tag = "RawElectrodePosition";
            toolTipVarName.SetToolTip(btnRawElectrodePosition, resources.GetString("btnRawElectrodePosition.ToolTip"));
            btnRawElectrodePosition.VisualStyle = ButtonStyle.CustomGreen;
            btnRawElectrodePosition.Click += new EventHandler(btnVariable_Click);
            btnRawElectrodePosition.DragDrop += new DragEventHandler(btnDragDrop);
            btnRawElectrodePosition.DragEnter += new DragEventHandler(btnDragEnter);
            btnRawElectrodePosition.MouseDown += new MouseEventHandler(btnMouseDown);
            btnRawElectrodePosition.MouseMove += new MouseEventHandler(btnMouseMove);
            btnRawElectrodePosition.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnAutoLower
            // 
            resources.ApplyResources(btnAutoLower, "btnAutoLower");
            btnAutoLower.AllowDrop = true;
            btnAutoLower.Name = "btnAutoLower";
            btnAutoLower.Tag = "AutoLower";
            toolTipVarName.SetToolTip(btnAutoLower, resources.GetString("btnAutoLower.ToolTip"));
            btnAutoLower.VisualStyle = ButtonStyle.CustomGreen;
            btnAutoLower.Click += new EventHandler(btnVariable_Click);
            btnAutoLower.DragDrop += new DragEventHandler(btnDragDrop);
            btnAutoLower.DragEnter += new DragEventHandler(btnDragEnter);
            btnAutoLower.MouseDown += new MouseEventHandler(btnMouseDown);
            btnAutoLower.MouseMove += new MouseEventHandler(btnMouseMove);
            btnAutoLower.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // btnFastRaise
            // 
            resources.ApplyResources(btnFastRaise, "btnFastRaise");
            btnFastRaise.AllowDrop = true;
            btnFastRaise.Name = "btnFastRaise";
            btnFastRaise.Tag = "FastRaise";
            toolTipVarName.SetToolTip(btnFastRaise, resources.GetString("btnFastRaise.ToolTip"));
            btnFastRaise.VisualStyle = ButtonStyle.CustomGreen;
            btnFastRaise.Click += new EventHandler(btnVariable_Click);
            btnFastRaise.DragDrop += new DragEventHandler(btnDragDrop);
            btnFastRaise.DragEnter += new DragEventHandler(btnDragEnter);
            btnFastRaise.MouseDown += new MouseEventHandler(btnMouseDown);
            btnFastRaise.MouseMove += new MouseEventHandler(btnMouseMove);
            btnFastRaise.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // pnlPrimaries
            // 
            resources.ApplyResources(pnlPrimaries, "pnlPrimaries");
            pnlPrimaries.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlPrimaries.Controls.Add(fpnlPrimaries);
            pnlPrimaries.Name = "pnlPrimaries";
            toolTipVarName.SetToolTip(pnlPrimaries, resources.GetString("pnlPrimaries.ToolTip"));
            // 
            // fpnlPrimaries
            // 
            resources.ApplyResources(fpnlPrimaries, "fpnlPrimaries");
            fpnlPrimaries.AllowDrop = true;
            fpnlPrimaries.BackColor = Color.Transparent;
            fpnlPrimaries.Controls.Add(btnPrimaryI);
            fpnlPrimaries.Controls.Add(btnLineToLineV);
            fpnlPrimaries.Controls.Add(btnPrimaryMVA);
            fpnlPrimaries.Controls.Add(btnPrimaryMVAR);
            fpnlPrimaries.Controls.Add(btnPrimaryMW);
            fpnlPrimaries.Controls.Add(btnPrimaryPF);
            fpnlPrimaries.Controls.Add(btnSTFlickerV);
            fpnlPrimaries.Controls.Add(btnLTFlickerV);
            fpnlPrimaries.Controls.Add(btnRWI);
            fpnlPrimaries.Controls.Add(btnRwiHeat);
            fpnlPrimaries.Controls.Add(btnRwiCharge);
            fpnlPrimaries.Name = "fpnlPrimaries";
            fpnlPrimaries.Tag = "13";
            toolTipVarName.SetToolTip(fpnlPrimaries, resources.GetString("fpnlPrimaries.ToolTip"));
            fpnlPrimaries.DragDrop += new DragEventHandler(pnlDragDrop);
            fpnlPrimaries.DragEnter += new DragEventHandler(fpnlPowers_DragEnter);
            // 
            // pnlRaws
            // 
            resources.ApplyResources(pnlRaws, "pnlRaws");
            pnlRaws.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlRaws.Controls.Add(fpnlRaws);
            pnlRaws.Name = "pnlRaws";
            toolTipVarName.SetToolTip(pnlRaws, resources.GetString("pnlRaws.ToolTip"));
            // 
            // fpnlRaws
            // 
            resources.ApplyResources(fpnlRaws, "fpnlRaws");
            fpnlRaws.AllowDrop = true;
            fpnlRaws.BackColor = Color.Transparent;
            fpnlRaws.Controls.Add(customButton36);
            fpnlRaws.Controls.Add(customButton38);
            fpnlRaws.Controls.Add(customButton35);
            fpnlRaws.Controls.Add(customButton40);
            fpnlRaws.Controls.Add(customButton39);
            fpnlRaws.Controls.Add(btnRawPressure);
            fpnlRaws.Controls.Add(btnRawElectrodePosition);
            fpnlRaws.Controls.Add(btnElectrodeState);
            fpnlRaws.Controls.Add(customButton41);
            fpnlRaws.Controls.Add(customButton31);
            fpnlRaws.Controls.Add(btnFeedForward);
            fpnlRaws.Name = "fpnlRaws";
            fpnlRaws.Tag = "13";
            toolTipVarName.SetToolTip(fpnlRaws, resources.GetString("fpnlRaws.ToolTip"));
            fpnlRaws.DragDrop += new DragEventHandler(pnlDragDrop);
            fpnlRaws.DragEnter += new DragEventHandler(fpnlPowers_DragEnter);
            // 
            // customButton38
            // 
            resources.ApplyResources(customButton38, "customButton38");
            customButton38.AllowDrop = true;
            customButton38.Name = "customButton38";
            customButton38.Tag = "BalanceError";
            toolTipVarName.SetToolTip(customButton38, resources.GetString("customButton38.ToolTip"));
            customButton38.VisualStyle = ButtonStyle.CustomGreen;
            customButton38.Click += new EventHandler(btnVariable_Click);
            customButton38.DragDrop += new DragEventHandler(btnDragDrop);
            customButton38.DragEnter += new DragEventHandler(btnDragEnter);
            customButton38.MouseDown += new MouseEventHandler(btnMouseDown);
            customButton38.MouseMove += new MouseEventHandler(btnMouseMove);
            customButton38.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // customButton35
            // 
            resources.ApplyResources(customButton35, "customButton35");
            customButton35.AllowDrop = true;
            customButton35.Name = "customButton35";
            customButton35.Tag = "SpilloverError";
            toolTipVarName.SetToolTip(customButton35, resources.GetString("customButton35.ToolTip"));
            customButton35.VisualStyle = ButtonStyle.CustomGreen;
            customButton35.Click += new EventHandler(btnVariable_Click);
            customButton35.DragDrop += new DragEventHandler(btnDragDrop);
            customButton35.DragEnter += new DragEventHandler(btnDragEnter);
            customButton35.MouseDown += new MouseEventHandler(btnMouseDown);
            customButton35.MouseMove += new MouseEventHandler(btnMouseMove);
            customButton35.MouseUp += new MouseEventHandler(btnMouseUp);
            // 
            // pnlSignals
            // 
            resources.ApplyResources(pnlSignals, "pnlSignals");
            pnlSignals.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlSignals.Controls.Add(fpnlSignals);
            pnlSignals.Name = "pnlSignals";
            toolTipVarName.SetToolTip(pnlSignals, resources.GetString("pnlSignals.ToolTip"));
            // 
            // fpnlSignals
            // 
            resources.ApplyResources(fpnlSignals, "fpnlSignals");
            fpnlSignals.AllowDrop = true;
            fpnlSignals.BackColor = Color.Transparent;
            fpnlSignals.Controls.Add(btnFzc);
            fpnlSignals.Controls.Add(btnCaveIn);
            fpnlSignals.Controls.Add(btnNcc);
            fpnlSignals.Controls.Add(btnAutoLower);
            fpnlSignals.Controls.Add(btnFastRaise);
            fpnlSignals.Controls.Add(btnBlockValve);
            fpnlSignals.Controls.Add(btnIntegralAcc);
            fpnlSignals.Controls.Add(btnNCCSetpoint);
            fpnlSignals.Controls.Add(btnCpuTemperature);
            fpnlSignals.Name = "fpnlSignals";
            fpnlSignals.Tag = "13";
            toolTipVarName.SetToolTip(fpnlSignals, resources.GetString("fpnlSignals.ToolTip"));
            fpnlSignals.DragDrop += new DragEventHandler(pnlDragDrop);
            fpnlSignals.DragEnter += new DragEventHandler(fpnlPowers_DragEnter);
            // 
            // pnlTextFilter
            // 
            resources.ApplyResources(pnlTextFilter, "pnlTextFilter");
            pnlTextFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlTextFilter.Controls.Add(txtFilter);
            pnlTextFilter.Name = "pnlTextFilter";
            toolTipVarName.SetToolTip(pnlTextFilter, resources.GetString("pnlTextFilter.ToolTip"));
            // 
            // txtFilter
            // 
            resources.ApplyResources(txtFilter, "txtFilter");
            txtFilter.BackColor = Color.White;
            txtFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtFilter.ForeColor = Color.Gray;
            txtFilter.Name = "txtFilter";
            toolTipVarName.SetToolTip(txtFilter, resources.GetString("txtFilter.ToolTip"));
            txtFilter.TextChanged += new EventHandler(txtFilter_TextChanged);
            txtFilter.Enter += new EventHandler(txtFilter_Enter);
            txtFilter.Leave += new EventHandler(txtFilter_Leave);
            // 
            // customPanel1
            // 
            resources.ApplyResources(customPanel1, "customPanel1");
            customPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            customPanel1.Controls.Add(flpExtendedVariablesList);
            customPanel1.Name = "customPanel1";
            toolTipVarName.SetToolTip(customPanel1, resources.GetString("customPanel1.ToolTip"));
            // 
            // flpExtendedVariablesList
            // 
            resources.ApplyResources(flpExtendedVariablesList, "flpExtendedVariablesList");
            flpExtendedVariablesList.AllowDrop = true;
            flpExtendedVariablesList.BackColor = Color.Transparent;
            flpExtendedVariablesList.Name = "flpExtendedVariablesList";
            flpExtendedVariablesList.Tag = "10000";
            toolTipVarName.SetToolTip(flpExtendedVariablesList, resources.GetString("flpExtendedVariablesList.ToolTip"));
            flpExtendedVariablesList.DragDrop += new DragEventHandler(pnlDragDrop);
            flpExtendedVariablesList.DragEnter += new DragEventHandler(fpnlPowers_DragEnter);
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(contextMenuStrip1, "contextMenuStrip1");
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { editNameToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            toolTipVarName.SetToolTip(contextMenuStrip1, resources.GetString("contextMenuStrip1.ToolTip"));
            // 
            // editNameToolStripMenuItem
            // 
            resources.ApplyResources(editNameToolStripMenuItem, "editNameToolStripMenuItem");
            editNameToolStripMenuItem.Name = "editNameToolStripMenuItem";
            editNameToolStripMenuItem.Click += new EventHandler(editNameToolStripMenuItem_Click);
            // 
            // ckbElectrodeSpeedPresent
            // 
            resources.ApplyResources(ckbElectrodeSpeedPresent, "ckbElectrodeSpeedPresent");
            ckbElectrodeSpeedPresent.DataSourcePath = "FurnaceType.ElectrodeSpeedPresent";
            ckbElectrodeSpeedPresent.Name = "ckbElectrodeSpeedPresent";
            ckbElectrodeSpeedPresent.ValueChanged += new EventHandler(FurnaceTypeChanged);
            // 
            // ckbElectrodePositionPresent
            // 
            resources.ApplyResources(ckbElectrodePositionPresent, "ckbElectrodePositionPresent");
            ckbElectrodePositionPresent.DataSourcePath = "FurnaceType.ElectrodePositionPresent";
            ckbElectrodePositionPresent.Name = "ckbElectrodePositionPresent";
            ckbElectrodePositionPresent.ValueChanged += new EventHandler(FurnaceTypeChanged);
            // 
            // dataHolderDrivesBased
            // 
            dataHolderDrivesBased.DataSourcePath = "GeneralSettings.Facility.DrivesBasedSystem";
            dataHolderDrivesBased.Tag = null;
            dataHolderDrivesBased.ValueChanged += new EventHandler(dataHolderDrivesBased_ValueChanged);
            // 
            // TrendVariableSelector
            // 
            AcceptButton = btnNone;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            BackColor = Color.FromArgb(236, 236, 236);
            CancelButton = btnCancel;
            ControlBox = false;
            Controls.Add(customPanel1);
            Controls.Add(ckbElectrodePositionPresent);
            Controls.Add(ckbElectrodeSpeedPresent);
            Controls.Add(pnlTextFilter);
            Controls.Add(pnlSignals);
            Controls.Add(pnlPrimaries);
            Controls.Add(pnlRaws);
            Controls.Add(customPanel6);
            Controls.Add(pnlTaps);
            Controls.Add(pnlPowers);
            Controls.Add(pnlRegulator);
            Controls.Add(pnlMain);
            Controls.Add(btnNone);
            Controls.Add(btnCancel);
            Controls.Add(lblCaption);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Name = "TrendVariableSelector";
            ShowInTaskbar = false;
            toolTipVarName.SetToolTip(this, resources.GetString("$this.ToolTip"));
            Load += new EventHandler(TrendVariableSelector_Load);
            pnlMain.ResumeLayout(false);
            fpnlMain.ResumeLayout(false);
            pnlRegulator.ResumeLayout(false);
            fpnlRegulator.ResumeLayout(false);
            pnlPowers.ResumeLayout(false);
            fpnlPowers.ResumeLayout(false);
            pnlTaps.ResumeLayout(false);
            fpnlTaps.ResumeLayout(false);
            customPanel6.ResumeLayout(false);
            customPanel6.PerformLayout();
            pnlPrimaries.ResumeLayout(false);
            fpnlPrimaries.ResumeLayout(false);
            pnlRaws.ResumeLayout(false);
            fpnlRaws.ResumeLayout(false);
            pnlSignals.ResumeLayout(false);
            fpnlSignals.ResumeLayout(false);
            pnlTextFilter.ResumeLayout(false);
            pnlTextFilter.PerformLayout();
            customPanel1.ResumeLayout(false);
            contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
