/*
 * Edits a power-curve preferences model inside a WinForms control. The General tab holds PF and
 * MVA limits, four cursor toggles with colour swatches, the Xop option, layout buttons and curve
 * selection. Four chart tabs each host a chart preferences panel bound to one indexed entry of the
 * model. SetPreferences hands the panel a live model, and the controls write edits straight into
 * it, raising PreferenceValueChanged or ChartPreferencesValueChanged. Apply takes a copy as the
 * Restore snapshot, Save runs Apply and then raises PreferenceSaved, and Restore swaps in a copy
 * of that snapshot.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Models;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Two models are kept: _preferences is the live one the controls write into, and
    /// _lastPreferences is the snapshot that Restore returns to.
    /// </summary>
    public class PowerCurvesOptionsPanel : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Handlers receive the panel's live model, not a copy, so changes they make are seen by
        /// the panel.
        /// </summary>
        public delegate void PowerCurvePreferencesHandler(object sender, PowerCurvePreferencesModel preferences);

        /// <summary>
        /// Raised for General-tab edits: cursor flags and colours, PF and MVA values, Xop, layout
        /// and curve selection.
        /// </summary>
        public event PowerCurvePreferencesHandler PreferenceValueChanged;
        /// <summary>
        /// Raised when any of the four chart panels reports a change.
        /// </summary>
        public event PowerCurvePreferencesHandler ChartPreferencesValueChanged;

        /// <summary>
        /// Raised after Save has run Apply, so the model already holds the flushed chart edits.
        /// </summary>
        public event PowerCurvePreferencesHandler PreferenceSaved;
        /// <summary>
        /// Raised after chart edits are flushed and the snapshot is taken.
        /// </summary>
        public event PowerCurvePreferencesHandler PreferenceApply;
        /// <summary>
        /// Carries the fresh copy of the snapshot that now serves as the live model.
        /// </summary>
        public event PowerCurvePreferencesHandler PreferenceRestored;

        /// <summary>
        /// Raised only by the layout buttons, right after PreferenceValueChanged.
        /// </summary>
        public event PowerCurvePreferencesHandler PreferenceViewChanged;

        private System.ComponentModel.IContainer components;
        private Panel pnlMainOptions;
        private TabControl tabControl;
        private TabPage tabPageGeneral;
        private CustomGroupBox pnlView;
        private CustomGroupBox pnlCursors;
        private Label label8;
        private SelviVex.Widgets.BevelControl bvlSetPointCursor;
        private CheckBoxDisplay ckbSetPointCursor;
        private Label label3;
        private SelviVex.Widgets.BevelControl bvlIMaxOverload;
        private Label label1;
        private Label label5;
        private CheckBoxDisplay ckbIMaxOverload;
        private SelviVex.Widgets.BevelControl bvlUserCursor;
        private SelviVex.Widgets.BevelControl bvlIMax;
        private CheckBoxDisplay ckbUserCursor;
        private CheckBoxDisplay ckbIMax;
        private CustomGroupBox pnlLimits;
        private NumericInput btnMVAStep;
        private Label label7;
        private NumericInput btnPFStep;
        private NumericInput btnPFStop;
        private NumericInput btnPFStart;
        private Label label6;
        private Label label4;
        private Label label2;
        private CustomGroupBox pnlCurves;
        private Widgets.CustomButton btnSelectCurves;
        private TabPage tabPageChart1;
        private PowerCurvesChartPreferencesPanel pnChartPref1;
        private TabPage tabPageChart2;
        private PowerCurvesChartPreferencesPanel pnChartPref2;
        private TabPage tabPageChart3;
        private PowerCurvesChartPreferencesPanel pnChartPref3;
        private TabPage tabPageChart4;
        private PowerCurvesChartPreferencesPanel pnChartPref4;
        private Panel pnlOptionsCommands;
        private Widgets.CustomButton btnApply;
        private Widgets.CustomButton btnRestore;
        private Widgets.CustomButton btnSave;
        private ColorDialog colorDialog;
        private Widgets.CustomButton btnViewTwoHorizontal;
        private Widgets.CustomButton btnViewTwoVertical;
        private Widgets.CustomButton btnViewOne;
        private Widgets.CustomButton btnViewSquare;
        private ToolTip toolTip;

        /// <summary>
        /// Replaced by the caller's own object on each SetPreferences call.
        /// </summary>
        private PowerCurvePreferencesModel _preferences = PowerCurvePreferencesModel.Default;
        /// <summary>
        /// Renewed by SetPreferences and by Apply, and read only by Restore.
        /// </summary>
        private PowerCurvePreferencesModel _lastPreferences = PowerCurvePreferencesModel.Default;
        /// <summary>
        /// Shared with all four chart panels and with the taps selector dialog. Its table is looked
        /// up by the name "TapsCombination" when curves are selected.
        /// </summary>
        private System.Data.DataSet _selectedTaps = new DataSet();
        private TabControl tabControl1;
        private TabPage tabPageLimits;
        private TabPage tabPageCursors;
        private TabPage tabPageXOp;
        private Widgets.CustomGroupBox customGroupBox1;
        private Panel pnlXop;
        private Label lblXop;
        private Widgets.CustomRadioButton rdbXopNone;
        private Widgets.CustomRadioButton rdbXopAll;
        private Widgets.CustomRadioButton rdbXopBoreIn;
        private Widgets.CustomRadioButton rdbXopRefining;
        private Widgets.CustomRadioButton rdbXopMelting;
        private Widgets.CustomGroupBox customGroupBox2;

        /// <summary>
        /// Builds the controls, gives the view buttons their glyphs, and creates the tap table. No
        /// model is shown until SetPreferences is called.
        /// </summary>
        public PowerCurvesOptionsPanel()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
            // The symbols font and image list come from Util, and are only loaded outside the
            // designer.
            if (!DesignMode)
            {
                // The four layout buttons get glyph characters from this font family instead of
                // plain text.
                FontFamily symbols_family = Util.SymbolsFontFamily;
                btnViewOne.Text = "\uE010";
                btnViewTwoVertical.Text = "\uE00E";
                btnViewTwoHorizontal.Text = "\uE00F";
                btnViewSquare.Text = "\uE00A";

                // One Font instance is shared by all four buttons.
                Font symbolFont16 = new Font(symbols_family, 16);
                btnViewOne.Font = symbolFont16;
                btnViewTwoVertical.Font = symbolFont16;
                btnViewTwoHorizontal.Font = symbolFont16;
                btnViewSquare.Font = symbolFont16;
                this.btnViewOne.Invalidate();
                // Supplies the image keys that SetTabSymbol assigns to the chart tabs.
                tabControl.ImageList = Util.SymbolsImageListSmall;
            }
            // The tap table is added after the controls exist, so SetPreferences can hand it to
            // the chart panels.
            this._selectedTaps.Tables.Add(PowerCurveService.GetTapsCombinationTable());
        }

        /// <summary>
        /// Hands out the live DataSet rather than a copy.
        /// </summary>
        public System.Data.DataSet SelectedTaps
        {
            get { return _selectedTaps; }
            // Setting the taps re-runs SetPreferences with the current model, which also moves the
            // Restore snapshot to a copy of that same model.
            set
            {
                _selectedTaps = value;
                SetPreferences(_preferences);
            }
        }

        /// <summary>
        /// Keeps a copy of the incoming preferences as the Restore target, then holds the given
        /// model by reference, so later edits in this panel change the caller's object. Each chart
        /// panel gets its own indexed entry, 1 to 4, with the shared tap table.
        /// </summary>
        public void SetPreferences(PowerCurvePreferencesModel preferences)
        {
            this._lastPreferences = preferences.Copy();
            this._preferences = preferences;
            pnChartPref1.SetPreferences(preferences[1], _selectedTaps);
            pnChartPref2.SetPreferences(preferences[2], _selectedTaps);
            pnChartPref3.SetPreferences(preferences[3], _selectedTaps);
            pnChartPref4.SetPreferences(preferences[4], _selectedTaps);
            UpdateView();
        }

        /// <summary>
        /// Returns the live object, so the caller sees every later edit made in this panel without
        /// another call.
        /// </summary>
        public PowerCurvePreferencesModel GetPreferences()
        {
            return _preferences;
        }

        /// <summary>
        /// Changes only the stored screen list. Apply stays as it was, and no event is raised.
        /// </summary>
        private void SetOnScreen(string onScreen)
        {
	        _preferences.OnScreen = onScreen;
            btnSave.Enabled = btnRestore.Enabled = true;
        }

        /// <summary>
        /// Copies every General-tab field from the model into its control, then refreshes the
        /// layout buttons and tab strip. The chart panels are not touched here, because they
        /// receive their entries through SetPreferences.
        /// </summary>
        public void UpdateView()
        {
            ckbUserCursor.Checked = _preferences.UserCursor;
            ckbIMax.Checked = _preferences.IMaxCursor;
            ckbIMaxOverload.Checked = _preferences.IMaxOverloadCursor;
            ckbSetPointCursor.Checked = _preferences.SetPointCursor;

            this.bvlUserCursor.BackColor = _preferences.UserCursorColor;
            this.bvlIMax.BackColor = _preferences.IMaxCursorColor;
            this.bvlIMaxOverload.BackColor = _preferences.IMaxOverloadCursorColor;
            this.bvlSetPointCursor.BackColor = _preferences.SetPointCursorColor;

            // PFStop is shown as stored, so it includes the offset added when it was entered.
            btnPFStart.Value = _preferences.PFStart;
            btnPFStop.Value = _preferences.PFStop;
            btnPFStep.Value = _preferences.PFStep;
            btnMVAStep.Value = _preferences.MVAStep;

            // Each radio button's Tag must equal an XopOption name. Controls in the panel that are
            // not radio buttons, such as the label, are passed over.
            string xopName = Enum.GetName(typeof(XopOption), _preferences.Xop);
            CustomRadioButton btnRadio;
            foreach (Control itemPanel in pnlXop.Controls)
            {
                btnRadio = itemPanel as CustomRadioButton;

                if (btnRadio != null)
                {
                    // For example, with Xop set to Melting only the button tagged "Melting" ends
                    // up checked, and every other button is cleared.
                    btnRadio.Checked = xopName.Equals(btnRadio.Tag.ToString());
                }
            }
            this.UpdateViewButtons();
        }

        /// <summary>
        /// Any edit enables Save, Apply and Restore, and listeners get the live model rather than a
        /// copy.
        /// </summary>
        private void PerformPreferenceValueChanged()
        {
            // The chained assignment enables all three command buttons at once.
            this.btnSave.Enabled = btnApply.Enabled = btnRestore.Enabled = true;
            if (this.PreferenceValueChanged != null)
                this.PreferenceValueChanged(this, _preferences);
        }

        /// <summary>
        /// Does nothing while OnScreen is null or empty. Otherwise it marks the button for the
        /// current layout, sets the tab symbols and rebuilds the tab strip as General followed by
        /// the charts in OnScreen order. Entries are expected to be 1 to 4, and text entries are
        /// ignored.
        /// </summary>
        public void UpdateViewButtons()
        {
            if (!string.IsNullOrEmpty(_preferences.OnScreen))
            {
                // Index 0 to 3 holds charts 1 to 4, which is why each parsed number is reduced by
                // one.
                TabPage[] chartTabs = { tabPageChart1, tabPageChart2, tabPageChart3, tabPageChart4 };
                // Each symbol array has one entry per chart shown in its layout: one, two side by
                // side, two stacked, or four.
                string[] singleSymbol = { Util.SymbolOneSqr };
                string[] doubleSymbols = { Util.SymbolLeftSqr, Util.SymbolRightSqr };
                string[] doubleSymbols2 = { Util.SymbolUpSqr, Util.SymbolDownSqr };
                string[] tripleSymbols = { Util.SymbolUpLeftSqr, Util.SymbolDownLeftSqr, Util.SymbolUpRightSqr, Util.SymbolDownRightSqr };

                // For example, "2,4" splits into "2" and "4", and the rebuilt strip becomes
                // General, Chart 2, Chart 4.
                string[] tabs = _preferences.OnScreen.Split(',');
                // All four buttons are cleared first, and only the case matching the layout checks
                // one. A layout outside these four cases leaves every button unchecked and the tab
                // images unchanged.
                this.btnViewOne.Checked = false;
                this.btnViewTwoVertical.Checked = false;
                this.btnViewTwoHorizontal.Checked = false;
                this.btnViewSquare.Checked = false;
                switch (_preferences.Layout)
                {
                    case PowerCurvePreferencesModel.ViewLayout.One:
                        this.btnViewOne.Checked = true;
                        SetTabSymbol(_preferences.OnScreen, singleSymbol);
                        break;
                    case PowerCurvePreferencesModel.ViewLayout.TwoV:
                        this.btnViewTwoVertical.Checked = true;
                        SetTabSymbol(_preferences.OnScreen, doubleSymbols);
                        break;
                    case PowerCurvePreferencesModel.ViewLayout.TwoH:
                        this.btnViewTwoHorizontal.Checked = true;
                        SetTabSymbol(_preferences.OnScreen, doubleSymbols2);
                        break;
                    case PowerCurvePreferencesModel.ViewLayout.Square:
                        this.btnViewSquare.Checked = true;
                        SetTabSymbol(_preferences.OnScreen, tripleSymbols);
                        break;
                }
                // The strip is cleared and rebuilt, so the selected tab is remembered and
                // reselected only if it is still shown. Otherwise the control picks its own
                // selection.
                TabPage tempTabPage = this.tabControl.SelectedTab;
                this.tabControl.TabPages.Clear();
                // General is always the first tab, and the chart tabs follow in OnScreen order.
                this.tabControl.TabPages.Add(this.tabPageGeneral);
                foreach (string i in tabs)
                {
                    int tabNumber;
                    if (Int32.TryParse(i, out tabNumber))
                    {
                        this.tabControl.TabPages.Add(chartTabs[tabNumber - 1]);
                    }
                }
                if (tabControl.TabPages.Contains(tempTabPage))
                {
                    tabControl.SelectedTab = tempTabPage;
                }
            }
        }

        /// <summary>
        /// Gives each tab named in onScreen the symbol at the same position, e.g. "3,1" with the
        /// two-chart symbols puts the left symbol on chart 3 and the right one on chart 1. An entry
        /// with no matching symbol, or a number outside 1 to 4, is skipped by the empty catch and
        /// that tab keeps its old image.
        /// </summary>
        private void SetTabSymbol(string onScreen, params string[] symbols)
        {
            TabPage[] chartTabs = { tabPageChart1, tabPageChart2, tabPageChart3, tabPageChart4 };
            string[] tabsToSet = onScreen.Split(',');
            for (int i = 0; i < tabsToSet.Length; i++)
            {
                int tabNumber;
                if (Int32.TryParse(tabsToSet[i], out tabNumber))
                {
                    try
                    {
                        chartTabs[tabNumber - 1].ImageKey = symbols[i];
                    }
                    catch
                    { }
                }
            }
        }

        /// <summary>
        /// Pushes pending edits from each chart panel into its preferences entry. Apply relies on
        /// this before it takes its snapshot.
        /// </summary>
        public void FlushChanges()
        {
            // Each chart panel writes into its own indexed entry, so the order of these calls does
            // not matter.
            this.pnChartPref1.FlushChanges();
            this.pnChartPref2.FlushChanges();
            this.pnChartPref3.FlushChanges();
            this.pnChartPref4.FlushChanges();
        }

        #region Events

        /// <summary>
        /// The colour dialog opens at the swatch's current colour. Cancelling leaves both the
        /// swatch and the model unchanged, and no event is raised.
        /// </summary>
        private void bvlUserCursor_Click(object sender, EventArgs e)
        {
            SelviVex.Widgets.BevelControl bvlControl = sender as SelviVex.Widgets.BevelControl;
            colorDialog.Color = bvlControl.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                bvlControl.BackColor = colorDialog.Color;
                _preferences.UserCursorColor = bvlControl.BackColor;
                PerformPreferenceValueChanged();
            }
        }

        /// <summary>
        /// Works like the user cursor swatch, but for the IMax cursor colour.
        /// </summary>
        private void bvlIMax_Click(object sender, EventArgs e)
        {
            SelviVex.Widgets.BevelControl bvlControl = sender as SelviVex.Widgets.BevelControl;
            colorDialog.Color = bvlControl.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                bvlControl.BackColor = colorDialog.Color;
                _preferences.IMaxCursorColor = bvlControl.BackColor;
                PerformPreferenceValueChanged();
            }
        }

        /// <summary>
        /// Works like the user cursor swatch, but for the IMax overload cursor colour.
        /// </summary>
        private void bvlIMaxOverload_Click(object sender, EventArgs e)
        {
            SelviVex.Widgets.BevelControl bvlControl = sender as SelviVex.Widgets.BevelControl;
            colorDialog.Color = bvlControl.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                bvlControl.BackColor = colorDialog.Color;
                _preferences.IMaxOverloadCursorColor = bvlControl.BackColor;
                PerformPreferenceValueChanged();
            }
        }

        /// <summary>
        /// Works like the user cursor swatch, but for the set point cursor colour.
        /// </summary>
        private void bvlSetPointCursor_Click(object sender, EventArgs e)
        {
            SelviVex.Widgets.BevelControl bvlControl = sender as SelviVex.Widgets.BevelControl;
            colorDialog.Color = bvlControl.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                bvlControl.BackColor = colorDialog.Color;
                _preferences.SetPointCursorColor = bvlControl.BackColor;
                PerformPreferenceValueChanged();
            }
        }

        /// <summary>
        /// Wired to both the check box and its label, label1. For example, a click on an unchecked
        /// box stores true.
        /// </summary>
        private void ckbUserCursor_Click(object sender, EventArgs e)
        {
            // The stored flag is the negation of Checked as read here, before the box changes. A
            // click on the label does not toggle the box, so it is flipped by hand to stay in step
            // with the stored flag. The other three cursor handlers follow the same rule.
            _preferences.UserCursor = !ckbUserCursor.Checked;

            if (sender is Label)
                ckbUserCursor.Checked = !ckbUserCursor.Checked;


            PerformPreferenceValueChanged();
        }

        /// <summary>
        /// Wired to the check box and to label3.
        /// </summary>
        private void ckbIMax_Click(object sender, EventArgs e)
        {
	        _preferences.IMaxCursor = !ckbIMax.Checked;

            if (sender is Label)
                ckbIMax.Checked = !ckbIMax.Checked;

	        PerformPreferenceValueChanged();
        }

        /// <summary>
        /// Wired to the check box and to label5.
        /// </summary>
        private void ckbIMaxOverload_Click(object sender, EventArgs e)
        {
            _preferences.IMaxOverloadCursor = !ckbIMaxOverload.Checked;

            if (sender is Label)
                ckbIMaxOverload.Checked = !ckbIMaxOverload.Checked;

            PerformPreferenceValueChanged();
        }

        /// <summary>
        /// Wired to the check box and to label8.
        /// </summary>
        private void ckbSetPointCursor_Click(object sender, EventArgs e)
        {
            _preferences.SetPointCursor = !ckbSetPointCursor.Checked;

            if (sender is Label)
                ckbSetPointCursor.Checked = !ckbSetPointCursor.Checked;

            PerformPreferenceValueChanged();
        }

        /// <summary>
        /// The input is limited to 0.0 to 1.0 by its designer settings.
        /// </summary>
        private void btnPFStart_ValueChangedUI(object sender, EventArgs e)
        {
	        _preferences.PFStart = btnPFStart.DoubleValue;
	        PerformPreferenceValueChanged();
        }

        /// <summary>
        /// The input is capped at 1.0, so the stored stop can reach 1.00001.
        /// </summary>
        private void btnPFStop_ValueChangedUI(object sender, EventArgs e)
        {
            // The stored stop sits 0.00001 above the entered value, e.g. 0.95 is kept as 0.95001.
            // UpdateView writes the stored value back into this input, so the offset shows up
            // there.
            _preferences.PFStop = btnPFStop.DoubleValue + 0.00001;
	        PerformPreferenceValueChanged();
        }

        /// <summary>
        /// The input is limited to 0.01 to 0.5 by its designer settings.
        /// </summary>
        private void btnPFStep_ValueChangedUI(object sender, EventArgs e)
        {
	        _preferences.PFStep = btnPFStep.DoubleValue;
	        PerformPreferenceValueChanged();
        }

        /// <summary>
        /// Only a minimum of 1 is set on this input, and no maximum.
        /// </summary>
        private void btnMVAStep_ValueChangedUI(object sender, EventArgs e)
        {
            _preferences.MVAStep = btnMVAStep.DoubleValue;
	        PerformPreferenceValueChanged();
        }

        private void btnSamplesSize_ValueChangedUI(object sender, EventArgs e)
        {
            PerformPreferenceValueChanged();
        }


        #endregion

        #region Command Button Events

        /// <summary>
        /// Shared by all four layout buttons. Each button's Tag must be a ViewLayout name, such as
        /// "TwoH" on the two-horizontal button, or Enum.Parse throws.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            CustomButton btn = sender as CustomButton;
            PowerCurvePreferencesModel.ViewLayout layout = (PowerCurvePreferencesModel.ViewLayout)Enum.Parse(typeof(PowerCurvePreferencesModel.ViewLayout), btn.Tag.ToString());
            _preferences.Layout = layout;
            // OnScreen is recomputed for the new layout before the buttons are refreshed, because
            // the tab strip is rebuilt from it.
            _preferences.OnScreen = PowerCurveService.OnScreen(_preferences.OnScreen, _preferences.Layout);
            this.UpdateViewButtons();
            this.PerformPreferenceValueChanged();
            if (this.PreferenceViewChanged != null)
                this.PreferenceViewChanged(this, this._preferences);
        }

        /// <summary>
        /// Apply runs first so chart edits are flushed and the snapshot is taken before
        /// PreferenceSaved receives the model.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Save and Restore are disabled here, and Apply then disables Apply and Restore, so
            // all three end disabled after a save.
            btnSave.Enabled = false;
            btnRestore.Enabled = false;
            this.btnApply.PerformClick();

            if (PreferenceSaved != null)
                PreferenceSaved(this, this._preferences);
        }

        /// <summary>
        /// Chart panels are flushed before the snapshot, so the copy Restore returns to already
        /// holds their pending edits.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            FlushChanges();
            btnRestore.Enabled = false;
            btnApply.Enabled = false;
            _lastPreferences = this._preferences.Copy();

            if (PreferenceApply != null)
                PreferenceApply(this, this._preferences);
        }

        /// <summary>
        /// The working model becomes a fresh copy, so later edits never change the snapshot and
        /// Restore can be pressed again after further changes.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            // Save stays enabled so the restored model can be saved. Apply is disabled because the
            // live model now matches the snapshot.
            btnSave.Enabled = true;
            btnRestore.Enabled = false;
            btnApply.Enabled = false;
            _preferences = this._lastPreferences.Copy();

            if (PreferenceRestored != null)
                PreferenceRestored(this, this._preferences);
        }

        private void btnSelectCurves_Click(object sender, EventArgs e)
        {
            // The dialog works on a copy, so a cancelled selection leaves the preferences
            // untouched. On OK, all four charts get the same tap list, each with its row's Enable
            // flag, and their previous entries are dropped.
            SelviVex.Hmi.Dialogs.PowerCurvesTapsSelector frm = new SelviVex.Hmi.Dialogs.PowerCurvesTapsSelector();
            frm.SelectedTaps = this._selectedTaps;
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                _selectedTaps = frm.SelectedTaps;
                _preferences[1].Clear();
                _preferences[2].Clear();
                _preferences[3].Clear();
                _preferences[4].Clear();
                // Each row must carry a bool "Enable" column. PowerCurveService.TapsString builds
                // the key that all four entries share for that row.
                foreach (DataRow row in _selectedTaps.Tables["TapsCombination"].Rows)
                {
                    DataSet ds = (DataSet)row["InnerData"];
                    string tap = PowerCurveService.TapsString(row);
                    _preferences[1].Add(tap, (bool)row["Enable"]);
                    _preferences[2].Add(tap, (bool)row["Enable"]);
                    _preferences[3].Add(tap, (bool)row["Enable"]);
                    _preferences[4].Add(tap, (bool)row["Enable"]);
                }
                // The panels are re-bound so their lists use the new tap set as well as the
                // rebuilt entries.
                pnChartPref1.SetPreferences(_preferences[1], _selectedTaps);
                pnChartPref2.SetPreferences(_preferences[2], _selectedTaps);
                pnChartPref3.SetPreferences(_preferences[3], _selectedTaps);
                pnChartPref4.SetPreferences(_preferences[4], _selectedTaps);
                PerformPreferenceValueChanged();
            }
        }

        #endregion

        #region Chart Preferences Events

        /// <summary>
        /// Chart panel edits enable the same buttons but raise the chart event, so listeners can
        /// tell them apart from general option edits.
        /// </summary>
        private void pnlChartPref_ChartPreferencesValueChanged(object sender, EventArgs e)
        {
            this.btnSave.Enabled = btnApply.Enabled = btnRestore.Enabled = true;
            if (this.ChartPreferencesValueChanged != null)
                this.ChartPreferencesValueChanged(this, this._preferences);
        }
        #endregion

        /// <summary>
        /// Only a chart page's first child is a chart preferences panel. On the General page the
        /// cast gives null and nothing is refreshed.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard is needed because SelectedTab is read next, and there is nothing to read
            // on an empty strip.
            if (this.tabControl.TabCount > 0)
            {
                Control control = tabControl.SelectedTab.Controls[0];
                PowerCurvesChartPreferencesPanel pnlChartPref = control as PowerCurvesChartPreferencesPanel;

                if (pnlChartPref != null)
                    pnlChartPref.UpdateSamplesColor();
            }
        }

        /// <summary>
        /// Only the button that ends up checked writes the option, so the click that unchecks its
        /// neighbour has no effect. The Tag is parsed as an XopOption name, and an unknown name
        /// throws.
        /// </summary>
        private void rdbXop_Click(object sender, EventArgs e)
        {
            CustomRadioButton rdbXop = sender as CustomRadioButton;
            if (rdbXop.Checked)
            {
                // For example, Tag "AllStages" becomes XopOption.AllStages.
                _preferences.Xop = (XopOption)Enum.Parse(typeof(XopOption), rdbXop.Tag.ToString());
                PerformPreferenceValueChanged();
            }
        }

        /// <summary>
        /// The components container owns the tooltip. Child controls are disposed by the base
        /// class.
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
        /// Builds the control tree and wires the shared handlers. Each cursor label uses its check
        /// box's handler, the four layout buttons share btnView_Click, the five Xop buttons share
        /// rdbXop_Click, and the four chart panels share one change handler. Save, Apply and
        /// Restore start disabled. The main tab strip starts with all five pages until
        /// UpdateViewButtons rebuilds it from OnScreen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMainOptions = new System.Windows.Forms.Panel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageLimits = new System.Windows.Forms.TabPage();
            this.pnlLimits = new SelviVex.Widgets.CustomGroupBox();
            this.btnMVAStep = new SelviVex.Widgets.Data.NumericInput();
            this.label7 = new System.Windows.Forms.Label();
            this.btnPFStep = new SelviVex.Widgets.Data.NumericInput();
            this.btnPFStop = new SelviVex.Widgets.Data.NumericInput();
            this.btnPFStart = new SelviVex.Widgets.Data.NumericInput();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPageCursors = new System.Windows.Forms.TabPage();
            this.pnlCursors = new SelviVex.Widgets.CustomGroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.bvlSetPointCursor = new SelviVex.Widgets.BevelControl();
            this.ckbSetPointCursor = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.label3 = new System.Windows.Forms.Label();
            this.bvlIMaxOverload = new SelviVex.Widgets.BevelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ckbIMaxOverload = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.bvlUserCursor = new SelviVex.Widgets.BevelControl();
            this.bvlIMax = new SelviVex.Widgets.BevelControl();
            this.ckbUserCursor = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbIMax = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.tabPageXOp = new System.Windows.Forms.TabPage();
            this.customGroupBox1 = new SelviVex.Widgets.CustomGroupBox();
            this.pnlXop = new System.Windows.Forms.Panel();
            this.lblXop = new System.Windows.Forms.Label();
            this.rdbXopNone = new SelviVex.Widgets.CustomRadioButton();
            this.rdbXopAll = new SelviVex.Widgets.CustomRadioButton();
            this.rdbXopBoreIn = new SelviVex.Widgets.CustomRadioButton();
            this.rdbXopRefining = new SelviVex.Widgets.CustomRadioButton();
            this.rdbXopMelting = new SelviVex.Widgets.CustomRadioButton();
            this.pnlView = new SelviVex.Widgets.CustomGroupBox();
            this.btnViewSquare = new SelviVex.Widgets.CustomButton();
            this.btnViewTwoHorizontal = new SelviVex.Widgets.CustomButton();
            this.btnViewTwoVertical = new SelviVex.Widgets.CustomButton();
            this.btnViewOne = new SelviVex.Widgets.CustomButton();
            this.pnlCurves = new SelviVex.Widgets.CustomGroupBox();
            this.btnSelectCurves = new SelviVex.Widgets.CustomButton();
            this.tabPageChart1 = new System.Windows.Forms.TabPage();
            this.tabPageChart2 = new System.Windows.Forms.TabPage();
            this.tabPageChart3 = new System.Windows.Forms.TabPage();
            this.tabPageChart4 = new System.Windows.Forms.TabPage();
            this.pnlOptionsCommands = new System.Windows.Forms.Panel();
            this.btnApply = new SelviVex.Widgets.CustomButton();
            this.btnRestore = new SelviVex.Widgets.CustomButton();
            this.btnSave = new SelviVex.Widgets.CustomButton();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.customGroupBox2 = new SelviVex.Widgets.CustomGroupBox();
            this.pnChartPref1 = new PowerCurvesChartPreferencesPanel();
            this.pnChartPref2 = new PowerCurvesChartPreferencesPanel();
            this.pnChartPref3 = new PowerCurvesChartPreferencesPanel();
            this.pnChartPref4 = new PowerCurvesChartPreferencesPanel();
            this.pnlMainOptions.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageLimits.SuspendLayout();
            this.pnlLimits.SuspendLayout();
            this.tabPageCursors.SuspendLayout();
            this.pnlCursors.SuspendLayout();
            this.tabPageXOp.SuspendLayout();
            this.customGroupBox1.SuspendLayout();
            this.pnlXop.SuspendLayout();
            this.pnlView.SuspendLayout();
            this.pnlCurves.SuspendLayout();
            this.tabPageChart1.SuspendLayout();
            this.tabPageChart2.SuspendLayout();
            this.tabPageChart3.SuspendLayout();
            this.tabPageChart4.SuspendLayout();
            this.pnlOptionsCommands.SuspendLayout();
            this.customGroupBox2.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlMainOptions
            //
            this.pnlMainOptions.Controls.Add(this.tabControl);
            this.pnlMainOptions.Controls.Add(this.pnlOptionsCommands);
            this.pnlMainOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainOptions.Location = new System.Drawing.Point(0, 0);
            this.pnlMainOptions.Name = "pnlMainOptions";
            this.pnlMainOptions.Size = new System.Drawing.Size(326, 645);
            this.pnlMainOptions.TabIndex = 1;
            //
            // tabControl
            //
            this.tabControl.Controls.Add(this.tabPageGeneral);
            this.tabControl.Controls.Add(this.tabPageChart1);
            this.tabControl.Controls.Add(this.tabPageChart2);
            this.tabControl.Controls.Add(this.tabPageChart3);
            this.tabControl.Controls.Add(this.tabPageChart4);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(326, 591);
            this.tabControl.TabIndex = 238;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            //
            // tabPageGeneral
            //
            this.tabPageGeneral.AutoScroll = true;
            this.tabPageGeneral.Controls.Add(this.customGroupBox2);
            this.tabPageGeneral.Controls.Add(this.pnlView);
            this.tabPageGeneral.Controls.Add(this.pnlCurves);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 25);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(318, 562);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            //
            // tabControl1
            //
            this.tabControl1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            this.tabControl1.Controls.Add(this.tabPageLimits);
            this.tabControl1.Controls.Add(this.tabPageCursors);
            this.tabControl1.Controls.Add(this.tabPageXOp);
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tabControl1.Location = new System.Drawing.Point(1, 31);
            this.tabControl1.MinimumSize = new System.Drawing.Size(275, 200);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(275, 214);
            this.tabControl1.TabIndex = 6;
            //
            // tabPageLimits
            //
            this.tabPageLimits.Controls.Add(this.pnlLimits);
            this.tabPageLimits.Location = new System.Drawing.Point(4, 25);
            this.tabPageLimits.Name = "tabPageLimits";
            this.tabPageLimits.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLimits.Size = new System.Drawing.Size(267, 185);
            this.tabPageLimits.TabIndex = 0;
            this.tabPageLimits.Text = "Limits";
            this.tabPageLimits.UseVisualStyleBackColor = true;
            //
            // pnlLimits
            //
            this.pnlLimits.Controls.Add(this.btnMVAStep);
            this.pnlLimits.Controls.Add(this.label7);
            this.pnlLimits.Controls.Add(this.btnPFStep);
            this.pnlLimits.Controls.Add(this.btnPFStop);
            this.pnlLimits.Controls.Add(this.btnPFStart);
            this.pnlLimits.Controls.Add(this.label6);
            this.pnlLimits.Controls.Add(this.label4);
            this.pnlLimits.Controls.Add(this.label2);
            this.pnlLimits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLimits.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.pnlLimits.Location = new System.Drawing.Point(3, 3);
            this.pnlLimits.Name = "pnlLimits";
            this.pnlLimits.Size = new System.Drawing.Size(261, 179);
            this.pnlLimits.TabIndex = 3;
            this.pnlLimits.Title = "Limits";
            this.pnlLimits.TitleHeight = 0;
            //
            // btnMVAStep
            //
            this.btnMVAStep.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnMVAStep.Location = new System.Drawing.Point(163, 126);
            this.btnMVAStep.MinValue = "1";
            this.btnMVAStep.Name = "btnMVAStep";
            this.btnMVAStep.Size = new System.Drawing.Size(80, 30);
            this.btnMVAStep.TabIndex = 251;
            this.btnMVAStep.Text = "MVA Step";
            this.btnMVAStep.ValueChangedUI += new System.EventHandler(this.btnMVAStep_ValueChangedUI);
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(10, 133);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 16);
            this.label7.TabIndex = 250;
            this.label7.Text = "MVA Step";
            //
            // btnPFStep
            //
            this.btnPFStep.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnPFStep.Location = new System.Drawing.Point(163, 90);
            this.btnPFStep.MaxValue = "0.5";
            this.btnPFStep.MinValue = "0.01";
            this.btnPFStep.Name = "btnPFStep";
            this.btnPFStep.Size = new System.Drawing.Size(80, 30);
            this.btnPFStep.TabIndex = 249;
            this.btnPFStep.Text = "PF Step";
            this.btnPFStep.ValueChangedUI += new System.EventHandler(this.btnPFStep_ValueChangedUI);
            //
            // btnPFStop
            //
            this.btnPFStop.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnPFStop.Location = new System.Drawing.Point(163, 54);
            this.btnPFStop.MaxValue = "1.0";
            this.btnPFStop.Name = "btnPFStop";
            this.btnPFStop.Size = new System.Drawing.Size(80, 30);
            this.btnPFStop.TabIndex = 248;
            this.btnPFStop.Text = "PF Stop";
            this.btnPFStop.ValueChangedUI += new System.EventHandler(this.btnPFStop_ValueChangedUI);
            //
            // btnPFStart
            //
            this.btnPFStart.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnPFStart.Location = new System.Drawing.Point(163, 18);
            this.btnPFStart.MaxValue = "1.0";
            this.btnPFStart.MinValue = "0.0";
            this.btnPFStart.Name = "btnPFStart";
            this.btnPFStart.Size = new System.Drawing.Size(80, 30);
            this.btnPFStart.TabIndex = 247;
            this.btnPFStart.Text = "PF Start";
            this.btnPFStart.ValueChangedUI += new System.EventHandler(this.btnPFStart_ValueChangedUI);
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(10, 97);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 16);
            this.label6.TabIndex = 246;
            this.label6.Text = "PF Step";
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(10, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 16);
            this.label4.TabIndex = 245;
            this.label4.Text = "PF Stop";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(10, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 16);
            this.label2.TabIndex = 244;
            this.label2.Text = "PF Start";
            //
            // tabPageCursors
            //
            this.tabPageCursors.Controls.Add(this.pnlCursors);
            this.tabPageCursors.Location = new System.Drawing.Point(4, 25);
            this.tabPageCursors.Name = "tabPageCursors";
            this.tabPageCursors.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCursors.Size = new System.Drawing.Size(270, 186);
            this.tabPageCursors.TabIndex = 1;
            this.tabPageCursors.Text = "Cursors";
            this.tabPageCursors.UseVisualStyleBackColor = true;
            //
            // pnlCursors
            //
            this.pnlCursors.Controls.Add(this.label8);
            this.pnlCursors.Controls.Add(this.bvlSetPointCursor);
            this.pnlCursors.Controls.Add(this.ckbSetPointCursor);
            this.pnlCursors.Controls.Add(this.label3);
            this.pnlCursors.Controls.Add(this.bvlIMaxOverload);
            this.pnlCursors.Controls.Add(this.label1);
            this.pnlCursors.Controls.Add(this.label5);
            this.pnlCursors.Controls.Add(this.ckbIMaxOverload);
            this.pnlCursors.Controls.Add(this.bvlUserCursor);
            this.pnlCursors.Controls.Add(this.bvlIMax);
            this.pnlCursors.Controls.Add(this.ckbUserCursor);
            this.pnlCursors.Controls.Add(this.ckbIMax);
            this.pnlCursors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCursors.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.pnlCursors.Location = new System.Drawing.Point(3, 3);
            this.pnlCursors.Name = "pnlCursors";
            this.pnlCursors.Size = new System.Drawing.Size(264, 180);
            this.pnlCursors.TabIndex = 2;
            this.pnlCursors.Title = "Cursors";
            this.pnlCursors.TitleHeight = 0;
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(40, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(114, 16);
            this.label8.TabIndex = 252;
            this.label8.Text = "Set Point Cursor";
            this.label8.Click += new System.EventHandler(this.ckbSetPointCursor_Click);
            //
            // bvlSetPointCursor
            //
            this.bvlSetPointCursor.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.bvlSetPointCursor.BackColor = System.Drawing.Color.Purple;
            this.bvlSetPointCursor.BevelStyle = SelviVex.Widgets.BevelStyle.Raised;
            this.bvlSetPointCursor.BevelType = SelviVex.Widgets.BevelType.Box;
            this.bvlSetPointCursor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bvlSetPointCursor.Location = new System.Drawing.Point(206, 48);
            this.bvlSetPointCursor.Name = "bvlSetPointCursor";
            this.bvlSetPointCursor.Size = new System.Drawing.Size(22, 22);
            this.bvlSetPointCursor.TabIndex = 254;
            this.bvlSetPointCursor.Click += new System.EventHandler(this.bvlSetPointCursor_Click);
            //
            // ckbSetPointCursor
            //
            this.ckbSetPointCursor.AutoSize = true;
            this.ckbSetPointCursor.BackColor = System.Drawing.Color.White;
            this.ckbSetPointCursor.Location = new System.Drawing.Point(20, 48);
            this.ckbSetPointCursor.Name = "ckbSetPointCursor";
            this.ckbSetPointCursor.Size = new System.Drawing.Size(32, 22);
            this.ckbSetPointCursor.TabIndex = 253;
            this.ckbSetPointCursor.Text = "        ";
            this.ckbSetPointCursor.Value = true;
            this.ckbSetPointCursor.Click += new System.EventHandler(this.ckbSetPointCursor_Click);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(40, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 16);
            this.label3.TabIndex = 246;
            this.label3.Text = "I Max";
            this.label3.Click += new System.EventHandler(this.ckbIMax_Click);
            //
            // bvlIMaxOverload
            //
            this.bvlIMaxOverload.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.bvlIMaxOverload.BackColor = System.Drawing.Color.Green;
            this.bvlIMaxOverload.BevelStyle = SelviVex.Widgets.BevelStyle.Raised;
            this.bvlIMaxOverload.BevelType = SelviVex.Widgets.BevelType.Box;
            this.bvlIMaxOverload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bvlIMaxOverload.Location = new System.Drawing.Point(206, 111);
            this.bvlIMaxOverload.Name = "bvlIMaxOverload";
            this.bvlIMaxOverload.Size = new System.Drawing.Size(22, 22);
            this.bvlIMaxOverload.TabIndex = 251;
            this.bvlIMaxOverload.Text = "bevelControl3";
            this.bvlIMaxOverload.Click += new System.EventHandler(this.bvlIMaxOverload_Click);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(40, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 16);
            this.label1.TabIndex = 243;
            this.label1.Text = "User Cursor";
            this.label1.Click += new System.EventHandler(this.ckbUserCursor_Click);
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(41, 114);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 16);
            this.label5.TabIndex = 249;
            this.label5.Text = "I Max Overload";
            this.label5.Click += new System.EventHandler(this.ckbIMaxOverload_Click);
            //
            // ckbIMaxOverload
            //
            this.ckbIMaxOverload.AutoSize = true;
            this.ckbIMaxOverload.BackColor = System.Drawing.Color.White;
            this.ckbIMaxOverload.Location = new System.Drawing.Point(20, 111);
            this.ckbIMaxOverload.Name = "ckbIMaxOverload";
            this.ckbIMaxOverload.Size = new System.Drawing.Size(32, 22);
            this.ckbIMaxOverload.TabIndex = 250;
            this.ckbIMaxOverload.Text = " ";
            this.ckbIMaxOverload.Value = true;
            this.ckbIMaxOverload.Click += new System.EventHandler(this.ckbIMaxOverload_Click);
            //
            // bvlUserCursor
            //
            this.bvlUserCursor.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.bvlUserCursor.BackColor = System.Drawing.Color.Red;
            this.bvlUserCursor.BevelStyle = SelviVex.Widgets.BevelStyle.Raised;
            this.bvlUserCursor.BevelType = SelviVex.Widgets.BevelType.Box;
            this.bvlUserCursor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bvlUserCursor.Location = new System.Drawing.Point(206, 17);
            this.bvlUserCursor.Name = "bvlUserCursor";
            this.bvlUserCursor.Size = new System.Drawing.Size(22, 22);
            this.bvlUserCursor.TabIndex = 245;
            this.bvlUserCursor.Click += new System.EventHandler(this.bvlUserCursor_Click);
            //
            // bvlIMax
            //
            this.bvlIMax.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.bvlIMax.BackColor = System.Drawing.Color.Blue;
            this.bvlIMax.BevelStyle = SelviVex.Widgets.BevelStyle.Raised;
            this.bvlIMax.BevelType = SelviVex.Widgets.BevelType.Box;
            this.bvlIMax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bvlIMax.Location = new System.Drawing.Point(206, 79);
            this.bvlIMax.Name = "bvlIMax";
            this.bvlIMax.Size = new System.Drawing.Size(22, 22);
            this.bvlIMax.TabIndex = 248;
            this.bvlIMax.Text = "bevelControl2";
            this.bvlIMax.Click += new System.EventHandler(this.bvlIMax_Click);
            //
            // ckbUserCursor
            //
            this.ckbUserCursor.AutoSize = true;
            this.ckbUserCursor.BackColor = System.Drawing.Color.White;
            this.ckbUserCursor.Location = new System.Drawing.Point(20, 17);
            this.ckbUserCursor.Name = "ckbUserCursor";
            this.ckbUserCursor.Size = new System.Drawing.Size(32, 22);
            this.ckbUserCursor.TabIndex = 244;
            this.ckbUserCursor.Text = "        ";
            this.ckbUserCursor.Value = true;
            this.ckbUserCursor.Click += new System.EventHandler(this.ckbUserCursor_Click);
            //
            // ckbIMax
            //
            this.ckbIMax.AutoSize = true;
            this.ckbIMax.BackColor = System.Drawing.Color.White;
            this.ckbIMax.Location = new System.Drawing.Point(20, 79);
            this.ckbIMax.Name = "ckbIMax";
            this.ckbIMax.Size = new System.Drawing.Size(32, 22);
            this.ckbIMax.TabIndex = 247;
            this.ckbIMax.Text = "        ";
            this.ckbIMax.Value = true;
            this.ckbIMax.Click += new System.EventHandler(this.ckbIMax_Click);
            //
            // tabPageXOp
            //
            this.tabPageXOp.Controls.Add(this.customGroupBox1);
            this.tabPageXOp.Location = new System.Drawing.Point(4, 25);
            this.tabPageXOp.Name = "tabPageXOp";
            this.tabPageXOp.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageXOp.Size = new System.Drawing.Size(270, 186);
            this.tabPageXOp.TabIndex = 2;
            this.tabPageXOp.Text = "Operating X";
            this.tabPageXOp.UseVisualStyleBackColor = true;
            //
            // customGroupBox1
            //
            this.customGroupBox1.Controls.Add(this.pnlXop);
            this.customGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGroupBox1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.customGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.customGroupBox1.Name = "customGroupBox1";
            this.customGroupBox1.Size = new System.Drawing.Size(264, 180);
            this.customGroupBox1.TabIndex = 3;
            this.customGroupBox1.Title = "Operating X";
            this.customGroupBox1.TitleHeight = 0;
            //
            // pnlXop
            //
            this.pnlXop.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            this.pnlXop.Controls.Add(this.lblXop);
            this.pnlXop.Controls.Add(this.rdbXopNone);
            this.pnlXop.Controls.Add(this.rdbXopAll);
            this.pnlXop.Controls.Add(this.rdbXopBoreIn);
            this.pnlXop.Controls.Add(this.rdbXopRefining);
            this.pnlXop.Controls.Add(this.rdbXopMelting);
            this.pnlXop.Location = new System.Drawing.Point(3, 3);
            this.pnlXop.Name = "pnlXop";
            this.pnlXop.Size = new System.Drawing.Size(258, 174);
            this.pnlXop.TabIndex = 242;
            //
            // lblXop
            //
            this.lblXop.AutoSize = true;
            this.lblXop.BackColor = System.Drawing.Color.Transparent;
            this.lblXop.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblXop.ForeColor = System.Drawing.Color.Black;
            this.lblXop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblXop.Location = new System.Drawing.Point(17, 7);
            this.lblXop.Name = "lblXop";
            this.lblXop.Size = new System.Drawing.Size(178, 32);
            this.lblXop.TabIndex = 248;
            this.lblXop.Text = "For available variables, compensate using empirical Xop:";
            //
            // rdbXopNone
            //
            this.rdbXopNone.AutoSize = true;
            this.rdbXopNone.BackColor = System.Drawing.Color.Transparent;
            this.rdbXopNone.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.rdbXopNone.ForeColor = System.Drawing.Color.Black;
            this.rdbXopNone.Location = new System.Drawing.Point(20, 46);
            this.rdbXopNone.Name = "rdbXopNone";
            this.rdbXopNone.Size = new System.Drawing.Size(62, 18);
            this.rdbXopNone.TabIndex = 247;
            this.rdbXopNone.TabStop = true;
            this.rdbXopNone.Tag = "None";
            this.rdbXopNone.Text = "None";
            this.rdbXopNone.UseVisualStyleBackColor = false;
            this.rdbXopNone.Click += new System.EventHandler(this.rdbXop_Click);
            //
            // rdbXopAll
            //
            this.rdbXopAll.AutoSize = true;
            this.rdbXopAll.BackColor = System.Drawing.Color.Transparent;
            this.rdbXopAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.rdbXopAll.ForeColor = System.Drawing.Color.Black;
            this.rdbXopAll.Location = new System.Drawing.Point(20, 142);
            this.rdbXopAll.Name = "rdbXopAll";
            this.rdbXopAll.Size = new System.Drawing.Size(94, 18);
            this.rdbXopAll.TabIndex = 246;
            this.rdbXopAll.TabStop = true;
            this.rdbXopAll.Tag = "AllStages";
            this.rdbXopAll.Text = "All Stages";
            this.rdbXopAll.UseVisualStyleBackColor = false;
            this.rdbXopAll.Click += new System.EventHandler(this.rdbXop_Click);
            //
            // rdbXopBoreIn
            //
            this.rdbXopBoreIn.AutoSize = true;
            this.rdbXopBoreIn.BackColor = System.Drawing.Color.Transparent;
            this.rdbXopBoreIn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.rdbXopBoreIn.ForeColor = System.Drawing.Color.Black;
            this.rdbXopBoreIn.Location = new System.Drawing.Point(20, 70);
            this.rdbXopBoreIn.Name = "rdbXopBoreIn";
            this.rdbXopBoreIn.Size = new System.Drawing.Size(78, 18);
            this.rdbXopBoreIn.TabIndex = 243;
            this.rdbXopBoreIn.TabStop = true;
            this.rdbXopBoreIn.Tag = "BoreIn";
            this.rdbXopBoreIn.Text = "Bore In";
            this.rdbXopBoreIn.UseVisualStyleBackColor = false;
            this.rdbXopBoreIn.Click += new System.EventHandler(this.rdbXop_Click);
            //
            // rdbXopRefining
            //
            this.rdbXopRefining.AutoSize = true;
            this.rdbXopRefining.BackColor = System.Drawing.Color.Transparent;
            this.rdbXopRefining.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.rdbXopRefining.ForeColor = System.Drawing.Color.Black;
            this.rdbXopRefining.Location = new System.Drawing.Point(20, 118);
            this.rdbXopRefining.Name = "rdbXopRefining";
            this.rdbXopRefining.Size = new System.Drawing.Size(84, 18);
            this.rdbXopRefining.TabIndex = 245;
            this.rdbXopRefining.TabStop = true;
            this.rdbXopRefining.Tag = "Refining";
            this.rdbXopRefining.Text = "Refining";
            this.rdbXopRefining.UseVisualStyleBackColor = false;
            this.rdbXopRefining.Click += new System.EventHandler(this.rdbXop_Click);
            //
            // rdbXopMelting
            //
            this.rdbXopMelting.AutoSize = true;
            this.rdbXopMelting.BackColor = System.Drawing.Color.Transparent;
            this.rdbXopMelting.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.rdbXopMelting.ForeColor = System.Drawing.Color.Black;
            this.rdbXopMelting.Location = new System.Drawing.Point(20, 94);
            this.rdbXopMelting.Name = "rdbXopMelting";
            this.rdbXopMelting.Size = new System.Drawing.Size(78, 18);
            this.rdbXopMelting.TabIndex = 244;
            this.rdbXopMelting.TabStop = true;
            this.rdbXopMelting.Tag = "Melting";
            this.rdbXopMelting.Text = "Melting";
            this.rdbXopMelting.UseVisualStyleBackColor = false;
            this.rdbXopMelting.Click += new System.EventHandler(this.rdbXop_Click);
            //
            // pnlView
            //
            this.pnlView.Controls.Add(this.btnViewSquare);
            this.pnlView.Controls.Add(this.btnViewTwoHorizontal);
            this.pnlView.Controls.Add(this.btnViewTwoVertical);
            this.pnlView.Controls.Add(this.btnViewOne);
            this.pnlView.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.pnlView.Location = new System.Drawing.Point(3, 343);
            this.pnlView.Name = "pnlView";
            this.pnlView.Size = new System.Drawing.Size(275, 77);
            this.pnlView.TabIndex = 5;
            this.pnlView.Title = "View";
            //
            // btnViewSquare
            //
            this.btnViewSquare.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnViewSquare.ButtonType = SelviVex.Widgets.ButtonType.Toggle;
            this.btnViewSquare.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnViewSquare.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnViewSquare.Location = new System.Drawing.Point(201, 31);
            this.btnViewSquare.Name = "btnViewSquare";
            this.btnViewSquare.Size = new System.Drawing.Size(50, 40);
            this.btnViewSquare.TabIndex = 9;
            this.btnViewSquare.Tag = "Square";
            this.toolTip.SetToolTip(this.btnViewSquare, "View four charts in a square");
            this.btnViewSquare.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnViewSquare.Click += new System.EventHandler(this.btnView_Click);
            //
            // btnViewTwoHorizontal
            //
            this.btnViewTwoHorizontal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnViewTwoHorizontal.ButtonType = SelviVex.Widgets.ButtonType.Toggle;
            this.btnViewTwoHorizontal.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnViewTwoHorizontal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnViewTwoHorizontal.Location = new System.Drawing.Point(142, 31);
            this.btnViewTwoHorizontal.Name = "btnViewTwoHorizontal";
            this.btnViewTwoHorizontal.Size = new System.Drawing.Size(50, 40);
            this.btnViewTwoHorizontal.TabIndex = 8;
            this.btnViewTwoHorizontal.Tag = "TwoH";
            this.toolTip.SetToolTip(this.btnViewTwoHorizontal, "View two charts horizontally");
            this.btnViewTwoHorizontal.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnViewTwoHorizontal.Click += new System.EventHandler(this.btnView_Click);
            //
            // btnViewTwoVertical
            //
            this.btnViewTwoVertical.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnViewTwoVertical.ButtonType = SelviVex.Widgets.ButtonType.Toggle;
            this.btnViewTwoVertical.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnViewTwoVertical.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnViewTwoVertical.Location = new System.Drawing.Point(83, 31);
            this.btnViewTwoVertical.Name = "btnViewTwoVertical";
            this.btnViewTwoVertical.Size = new System.Drawing.Size(50, 40);
            this.btnViewTwoVertical.TabIndex = 7;
            this.btnViewTwoVertical.Tag = "TwoV";
            this.toolTip.SetToolTip(this.btnViewTwoVertical, "View two charts vertically");
            this.btnViewTwoVertical.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnViewTwoVertical.Click += new System.EventHandler(this.btnView_Click);
            //
            // btnViewOne
            //
            this.btnViewOne.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnViewOne.ButtonType = SelviVex.Widgets.ButtonType.Toggle;
            this.btnViewOne.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnViewOne.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnViewOne.Location = new System.Drawing.Point(24, 31);
            this.btnViewOne.Name = "btnViewOne";
            this.btnViewOne.Size = new System.Drawing.Size(50, 40);
            this.btnViewOne.TabIndex = 6;
            this.btnViewOne.Tag = "One";
            this.toolTip.SetToolTip(this.btnViewOne, "View only one chart");
            this.btnViewOne.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnViewOne.Click += new System.EventHandler(this.btnView_Click);
            //
            // pnlCurves
            //
            this.pnlCurves.Controls.Add(this.btnSelectCurves);
            this.pnlCurves.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.pnlCurves.Location = new System.Drawing.Point(3, 3);
            this.pnlCurves.Name = "pnlCurves";
            this.pnlCurves.Size = new System.Drawing.Size(275, 80);
            this.pnlCurves.TabIndex = 4;
            this.pnlCurves.Title = "Curves";
            //
            // btnSelectCurves
            //
            this.btnSelectCurves.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSelectCurves.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnSelectCurves.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSelectCurves.Location = new System.Drawing.Point(105, 34);
            this.btnSelectCurves.Name = "btnSelectCurves";
            this.btnSelectCurves.Size = new System.Drawing.Size(80, 40);
            this.btnSelectCurves.TabIndex = 5;
            this.btnSelectCurves.Text = "Select";
            this.btnSelectCurves.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnSelectCurves.Click += new System.EventHandler(this.btnSelectCurves_Click);
            //
            // tabPageChart1
            //
            this.tabPageChart1.AutoScroll = true;
            this.tabPageChart1.Controls.Add(this.pnChartPref1);
            this.tabPageChart1.Location = new System.Drawing.Point(4, 25);
            this.tabPageChart1.Name = "tabPageChart1";
            this.tabPageChart1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageChart1.Size = new System.Drawing.Size(318, 562);
            this.tabPageChart1.TabIndex = 1;
            this.tabPageChart1.UseVisualStyleBackColor = true;
            //
            // tabPageChart2
            //
            this.tabPageChart2.AutoScroll = true;
            this.tabPageChart2.Controls.Add(this.pnChartPref2);
            this.tabPageChart2.Location = new System.Drawing.Point(4, 25);
            this.tabPageChart2.Name = "tabPageChart2";
            this.tabPageChart2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageChart2.Size = new System.Drawing.Size(318, 562);
            this.tabPageChart2.TabIndex = 2;
            this.tabPageChart2.UseVisualStyleBackColor = true;
            //
            // tabPageChart3
            //
            this.tabPageChart3.AutoScroll = true;
            this.tabPageChart3.Controls.Add(this.pnChartPref3);
            this.tabPageChart3.Location = new System.Drawing.Point(4, 25);
            this.tabPageChart3.Name = "tabPageChart3";
            this.tabPageChart3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageChart3.Size = new System.Drawing.Size(318, 562);
            this.tabPageChart3.TabIndex = 3;
            this.tabPageChart3.UseVisualStyleBackColor = true;
            //
            // tabPageChart4
            //
            this.tabPageChart4.AutoScroll = true;
            this.tabPageChart4.Controls.Add(this.pnChartPref4);
            this.tabPageChart4.Location = new System.Drawing.Point(4, 25);
            this.tabPageChart4.Name = "tabPageChart4";
            this.tabPageChart4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageChart4.Size = new System.Drawing.Size(318, 562);
            this.tabPageChart4.TabIndex = 4;
            this.tabPageChart4.UseVisualStyleBackColor = true;
            //
            // pnlOptionsCommands
            //
            this.pnlOptionsCommands.Controls.Add(this.btnApply);
            this.pnlOptionsCommands.Controls.Add(this.btnRestore);
            this.pnlOptionsCommands.Controls.Add(this.btnSave);
            this.pnlOptionsCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOptionsCommands.Location = new System.Drawing.Point(0, 591);
            this.pnlOptionsCommands.Name = "pnlOptionsCommands";
            this.pnlOptionsCommands.Size = new System.Drawing.Size(326, 54);
            this.pnlOptionsCommands.TabIndex = 0;
            //
            // btnApply
            //
            this.btnApply.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnApply.Enabled = false;
            this.btnApply.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnApply.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnApply.Location = new System.Drawing.Point(123, 7);
            this.btnApply.Margin = new System.Windows.Forms.Padding(5);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(80, 40);
            this.btnApply.TabIndex = 238;
            this.btnApply.Text = "Apply";
            this.btnApply.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            //
            // btnRestore
            //
            this.btnRestore.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnRestore.Enabled = false;
            this.btnRestore.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRestore.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRestore.Location = new System.Drawing.Point(239, 7);
            this.btnRestore.Margin = new System.Windows.Forms.Padding(5);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(80, 40);
            this.btnRestore.TabIndex = 237;
            this.btnRestore.Text = "Restore";
            this.btnRestore.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            //
            // btnSave
            //
            this.btnSave.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.btnSave.ButtonType = SelviVex.Widgets.ButtonType.Accept;
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(7, 7);
            this.btnSave.Margin = new System.Windows.Forms.Padding(5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 40);
            this.btnSave.TabIndex = 236;
            this.btnSave.Text = "Save";
            this.btnSave.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // customGroupBox2
            //
            this.customGroupBox2.Controls.Add(this.tabControl1);
            this.customGroupBox2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.customGroupBox2.Location = new System.Drawing.Point(0, 89);
            this.customGroupBox2.Name = "customGroupBox2";
            this.customGroupBox2.Size = new System.Drawing.Size(278, 248);
            this.customGroupBox2.TabIndex = 7;
            this.customGroupBox2.Title = "Options";
            //
            // pnChartPref1
            //
            this.pnChartPref1.AutoScroll = true;
            this.pnChartPref1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnChartPref1.Location = new System.Drawing.Point(3, 3);
            this.pnChartPref1.Name = "pnChartPref1";
            this.pnChartPref1.Size = new System.Drawing.Size(312, 556);
            this.pnChartPref1.TabIndex = 0;
            this.pnChartPref1.ChartPreferenceValueChanged += new System.EventHandler(this.pnlChartPref_ChartPreferencesValueChanged);
            //
            // pnChartPref2
            //
            this.pnChartPref2.AutoScroll = true;
            this.pnChartPref2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnChartPref2.Location = new System.Drawing.Point(3, 3);
            this.pnChartPref2.Name = "pnChartPref2";
            this.pnChartPref2.Size = new System.Drawing.Size(312, 556);
            this.pnChartPref2.TabIndex = 0;
            this.pnChartPref2.ChartPreferenceValueChanged += new System.EventHandler(this.pnlChartPref_ChartPreferencesValueChanged);
            //
            // pnChartPref3
            //
            this.pnChartPref3.AutoScroll = true;
            this.pnChartPref3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnChartPref3.Location = new System.Drawing.Point(3, 3);
            this.pnChartPref3.Name = "pnChartPref3";
            this.pnChartPref3.Size = new System.Drawing.Size(312, 556);
            this.pnChartPref3.TabIndex = 0;
            this.pnChartPref3.ChartPreferenceValueChanged += new System.EventHandler(this.pnlChartPref_ChartPreferencesValueChanged);
            //
            // pnChartPref4
            //
            this.pnChartPref4.AutoScroll = true;
            this.pnChartPref4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnChartPref4.Location = new System.Drawing.Point(3, 3);
            this.pnChartPref4.Name = "pnChartPref4";
            this.pnChartPref4.Size = new System.Drawing.Size(312, 556);
            this.pnChartPref4.TabIndex = 0;
            this.pnChartPref4.ChartPreferenceValueChanged += new System.EventHandler(this.pnlChartPref_ChartPreferencesValueChanged);
            //
            // PowerCurvesOptionsPanel
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(236)), ((byte)(236)));
            this.Controls.Add(this.pnlMainOptions);
            this.Name = "PowerCurvesOptionsPanel";
            this.Size = new System.Drawing.Size(326, 645);
            this.pnlMainOptions.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageLimits.ResumeLayout(false);
            this.pnlLimits.ResumeLayout(false);
            this.pnlLimits.PerformLayout();
            this.tabPageCursors.ResumeLayout(false);
            this.pnlCursors.ResumeLayout(false);
            this.pnlCursors.PerformLayout();
            this.tabPageXOp.ResumeLayout(false);
            this.customGroupBox1.ResumeLayout(false);
            this.pnlXop.ResumeLayout(false);
            this.pnlXop.PerformLayout();
            this.pnlView.ResumeLayout(false);
            this.pnlCurves.ResumeLayout(false);
            this.tabPageChart1.ResumeLayout(false);
            this.tabPageChart2.ResumeLayout(false);
            this.tabPageChart3.ResumeLayout(false);
            this.tabPageChart4.ResumeLayout(false);
            this.pnlOptionsCommands.ResumeLayout(false);
            this.customGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
