/*
 * Edits the furnace type settings stored under "Edit.FurnaceType": shell and electrode dimensions,
 * phase names and arrangement, electrode position and speed scaling, and limit switch emulation.
 * Data moves both ways. Handlers wired to the displays' ValueChanged events copy model values into
 * combo boxes, radio buttons and the shell top-view drawing. Handlers for user actions
 * (ValueChangedUI, Click, SelectedIndexChanged) write back through ModelManager.Instance.SetValue,
 * set Active and call toolBar1.ModelModified. Most write-back handlers first compare with the
 * stored model value, so a selection made by a model-to-screen handler does not write again or
 * mark the screen modified. BindData selects and subscribes the screen to the model, and Unload
 * unsubscribes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Data;
using SelviVex.Domain;
using System.Media;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Properties;
using SelviVex.Model;


namespace SelviVex.Hmi.Screens
{
    public partial class FurnaceType : BaseScreen, IView
    {
        #region - Fields -

        /// <summary>
        /// Static handle to the designer-created top view, assigned in the constructor; with
        /// several instances it points at the view of the one built last.
        /// </summary>
        public static FurnaceShellTopView furnaceShellTopView;
        private bool _isLMF = false;
        private bool _active;

        /// <summary>
        /// Choices for the short phase names. Each list ends with "...", which
        /// ProcessCmbIndexChanged treats as a request to type a custom name; short names are typed
        /// with a limit of 4 characters.
        /// </summary>
        private string[] _shortNamesPh1 = { "Ph 1", "Ph A", "Tap", "Slag", "..." };
        private string[] _shortNamesPh2 = { "Ph 2", "Ph B", "Cntr", "..." };
        private string[] _shortNamesPh3 = { "Ph 3", "Ph C", "Slag", "Tap", "..." };

        /// <summary>
        /// Full phase names, typed with a limit of 10 characters.
        /// </summary>
        private string[] _fullNamesPh1 = { "Phase 1", "Phase A", "Tap Phase", "Slag Phase", "..." };
        private string[] _fullNamesPh2 = { "Phase 2", "Phase B", "Center Ph.", "..." };
        private string[] _fullNamesPh3 = { "Phase 3", "Phase C", "Slag Phase", "Tap Phase", "..." };

        /// <summary>
        /// The combo index is stored as the ElectrodePositionUnits short value, so this order fixes
        /// the meaning of saved values (index 0 = inches, 4 = meters); reordering changes how
        /// stored settings are read.
        /// </summary>
        private string[] _positionUnits = {Resources.Inches,
                                           Resources.Feet,
                                           Resources.Millimeters,
                                           Resources.Centimeters,
                                           Resources.Meters};

        /// <summary>
        /// Same index-as-stored-value rule as the position units, for ElectrodeSpeedUnits.
        /// </summary>
        private string[] _speedUnits = {Resources.in_sec,
                                        Resources.feet_min,
                                        Resources.mm_sec,
                                        Resources.cm_sec,
                                        Resources.MetersPerMinutes};

        /// <summary>
        /// Time of the last activation; IdleTime measures from it.
        /// </summary>
        private DateTime _activeStamp = DateTime.Now;

        #endregion

        #region - Properties -

        /// <summary>
        /// Assigning this always re-runs UpdateLMF, even with an unchanged value, so labels and the
        /// top-view title are reapplied.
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
                UpdateLMF();
            }
        }

        #endregion

        #region - Constructors -

        /// <summary>
        /// Order matters: InitializeComponent creates the controls, the combo items are filled
        /// before any SelectedIndex is set, and the units combos get their handlers only after the
        /// initial selection, so that selection neither writes to the model nor marks the screen
        /// modified.
        /// </summary>
        public FurnaceType()
        {
            InitializeComponent();

            furnaceShellTopView = this.furnaceShellTopView1;

            // Points the toolbar's save and import at the same model subtree that every
            // DataSourcePath here uses.
            this.toolBar1.BasePath = "Edit.FurnaceType";

            this.cmbShortNamePh1.Items.AddRange(_shortNamesPh1);
            this.cmbShortNamePh2.Items.AddRange(_shortNamesPh2);
            this.cmbShortNamePh3.Items.AddRange(_shortNamesPh3);

            this.cmbFullNamePh1.Items.AddRange(_fullNamesPh1);
            this.cmbFullNamePh2.Items.AddRange(_fullNamesPh2);
            this.cmbFullNamePh3.Items.AddRange(_fullNamesPh3);

            cmbElectrodePositionUnits.Items.AddRange(_positionUnits);
			// The combo is preselected only when the model already holds the path; otherwise it
			// stays with no selection (index -1) until the display's ValueChanged handler sets it.
			if (ModelManager.Instance.Contains(dplyElectrodePositionUnits.DataSourcePath))
			{
				cmbElectrodePositionUnits.SelectedIndex = ModelManager.Instance.GetShortValue(dplyElectrodePositionUnits.DataSourcePath);
			}
			cmbElectrodePositionUnits.SelectedIndexChanged += new EventHandler(cmbElectrodePositionUnits_SelectedIndexChanged);

            cmbElectrodeSpeedUnits.Items.AddRange(_speedUnits);
			if (ModelManager.Instance.Contains(dplyElectrodePositionUnits.DataSourcePath))
			{
				cmbElectrodeSpeedUnits.SelectedIndex = ModelManager.Instance.GetShortValue(dplyElectrodeSpeedUnits.DataSourcePath);
			}
			cmbElectrodeSpeedUnits.SelectedIndexChanged += new EventHandler(cmbElectrodeSpeedUnits_SelectedIndexChanged);

            // Numeric and string inputs take their captions from the localized labels loaded by
            // the designer resources.
            btnBrickThickness.Text = lblBrickThickness.Text;
            btnElectrodeDiameter.Text = lblElectrodeDiameter.Text;
            btnFurnaceType.Text = lblFurnaceType.Text;
            btnPitchCircleDiameter.Text = lblPitchCircleDiameter.Text;
            btnShellDiameter.Text = lblShellDiameter.Text;
            btnSlagAllowance.Text = lblSlagAllowance.Text;
            btnTappingWeight.Text = lblTappingWeight.Text;

            btnElectrodePositionBottom.Text = lblElectrodePositionBottom.Text;
            btnElectrodePositionTop.Text = lblElectrodePositionTop.Text;
            btnElectrodeSpeedFilterHz.Text = lblElectrodeSpeedFilterHz.Text;

            // Either LMF product type counts as LMF; the property setter switches shell wording to
            // ladle wording.
            IsLMF = ((HmiClient.Instance.ProductType == ProductTypeEnum.LMF_AC || HmiClient.Instance.ProductType == ProductTypeEnum.LMF_DC));

            // The offset group and the span group share the same clamp and reset captions.
            btnOffsetClampMin.Text = Resources.ClampMinimum;
            btnOffsetClampMax.Text = Resources.ClampMaximum;
            btnResetOffset.Text = Resources.ResetK;
            btnMinDisplacement.Text = Resources.MinDisplacement;

            btnSpanClampMin.Text = Resources.ClampMinimum;
            btnSpanClampMax.Text = Resources.ClampMaximum;
            btnResetKSpan.Text = Resources.ResetK;

            // Overrides the designer colors of the top view and its group box with one flat
            // background.
            this.furnaceShellTopView1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.furnaceShellTopView1.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.furnaceShellTopView1.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.gpbShellTopView.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gpbShellTopView.BackColor2 = System.Drawing.Color.WhiteSmoke;

        }

        #endregion

        #region - Events -

        /// <summary>
        /// Shared handler for user edits on most inputs. It first checks that the larger magnitude
        /// of top and bottom positions, scaled by the chosen decimals, fits a 16-bit value.
        /// Example: top 40.5, bottom -12, decimals index 3 gives 40.5 × 1000 = 40500 &gt; 32767, so
        /// a warning shows. The edit is kept either way.
        /// </summary>
        private void DataInput_ValueChangedUI(object sender, EventArgs e)
        {
            if (!this.ValidateTargetUnits(Math.Max(Math.Abs(this.btnElectrodePositionTop.DoubleValue), Math.Abs(this.btnElectrodePositionBottom.DoubleValue)),
                                            this.cmbElectrodePositionDecimals.SelectedIndex))
            {
                MessagePopup.Show(this.Title, Messages.WarnUnitsConfigurationCauseOverflow, MessagePopupIcon.Warning, SystemSounds.Exclamation);
            }

            // Marks the screen active and modified, then pushes all five dimensions into the
            // drawing, not only the edited one.
            Active = true;
            toolBar1.ModelModified();
            this.furnaceShellTopView1.ElectrodeDiameter = this.btnElectrodeDiameter.DoubleValue;
            this.furnaceShellTopView1.ShellDiameter = this.btnShellDiameter.DoubleValue;
            this.furnaceShellTopView1.PitchCirleDiameter = this.btnPitchCircleDiameter.DoubleValue;
            this.furnaceShellTopView1.BrickThickness = this.btnBrickThickness.DoubleValue;
            this.furnaceShellTopView1.DeltaDiameter = this.btnDeltaDiameter.DoubleValue;
            this.UpdateUnits();

            this.UpdateLMF();
        }

        /// <summary>
        /// Raised when the metric flag changes in the model; user edits on the checkbox also pass
        /// through DataInput_ValueChangedUI.
        /// </summary>
        private void ckbMetricUnits_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateUnits();
        }

        private void cmbFullNamePh1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Full names allow 10 characters when typed through the keyboard.
            ProcessCmbIndexChanged(cmbFullNamePh1, dplyFullNamePh1, 10);
        }

        private void cmbFullNamePh2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessCmbIndexChanged(cmbFullNamePh2, dplyFullNamePh2, 10);
        }

        private void cmbFullNamePh3_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessCmbIndexChanged(cmbFullNamePh3, dplyFullNamePh3, 10);
        }

        private void cmbShortNamePh1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Short names allow 4 characters when typed through the keyboard.
            ProcessCmbIndexChanged(cmbShortNamePh1, dplyShortNamePh1, 4);
        }

        private void cmbShortNamePh2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessCmbIndexChanged(cmbShortNamePh2, dplyShortNamePh2, 4);
        }

        private void cmbShortNamePh3_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessCmbIndexChanged(cmbShortNamePh3, dplyShortNamePh3, 4);
        }

        /// <summary>
        /// Model-to-screen. A stored name missing from the list, such as a custom one saved
        /// earlier, is inserted at the top so it can be selected. The resulting
        /// SelectedIndexChanged reaches ProcessCmbIndexChanged, which finds the model equal to the
        /// selection and writes nothing.
        /// </summary>
        private void dplyFullNamePh1_ValueChanged(object sender, EventArgs e)
        {
            if (!this.cmbFullNamePh1.Items.Contains(this.dplyFullNamePh1.Value))
            {
                this.cmbFullNamePh1.Items.Insert(0, this.dplyFullNamePh1.Value);
            }

            this.cmbFullNamePh1.SelectedItem = this.dplyFullNamePh1.Value;
        }

        private void dplyFullNamePh2_ValueChanged(object sender, EventArgs e)
        {
            if (!this.cmbFullNamePh2.Items.Contains(this.dplyFullNamePh2.Value))
            {
                this.cmbFullNamePh2.Items.Insert(0, this.dplyFullNamePh2.Value);
            }

            this.cmbFullNamePh2.SelectedItem = this.dplyFullNamePh2.Value;
        }

        private void dplyFullNamePh3_ValueChanged(object sender, EventArgs e)
        {
            if (!this.cmbFullNamePh3.Items.Contains(this.dplyFullNamePh3.Value))
            {
                this.cmbFullNamePh3.Items.Insert(0, this.dplyFullNamePh3.Value);
            }

            this.cmbFullNamePh3.SelectedItem = this.dplyFullNamePh3.Value;
        }

        private void dplyShortNamePh1_ValueChanged(object sender, EventArgs e)
        {
            if (!this.cmbShortNamePh1.Items.Contains(this.dplyShortNamePh1.Value))
            {
                this.cmbShortNamePh1.Items.Insert(0, this.dplyShortNamePh1.Value);
            }

            this.cmbShortNamePh1.SelectedItem = this.dplyShortNamePh1.Value;
        }

        private void dplyShortNamePh2_ValueChanged(object sender, EventArgs e)
        {
            if (!this.cmbShortNamePh2.Items.Contains(this.dplyShortNamePh2.Value))
            {
                this.cmbShortNamePh2.Items.Insert(0, this.dplyShortNamePh2.Value);
            }

            this.cmbShortNamePh2.SelectedItem = this.dplyShortNamePh2.Value;
        }

        private void dplyShortNamePh3_ValueChanged(object sender, EventArgs e)
        {
            if (!this.cmbShortNamePh3.Items.Contains(this.dplyShortNamePh3.Value))
            {
                this.cmbShortNamePh3.Items.Insert(0, this.dplyShortNamePh3.Value);
            }

            this.cmbShortNamePh3.SelectedItem = this.dplyShortNamePh3.Value;
        }

        /// <summary>
        /// Acts only when the selection differs from the stored index. When
        /// dplyElectrodePositionUnits_ValueChanged sets the index from the model, the values match
        /// and nothing is written.
        /// </summary>
        private void cmbElectrodePositionUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox _cmb = sender as ComboBox;
            short _curVal = ModelManager.Instance.GetShortValue(this.dplyElectrodePositionUnits.DataSourcePath);

            if (_curVal != _cmb.SelectedIndex)
            {
                // The overflow check only warns; the new units are stored regardless.
                if (!this.ValidateTargetUnits(Math.Max(Math.Abs(this.btnElectrodePositionTop.DoubleValue), Math.Abs(this.btnElectrodePositionBottom.DoubleValue)), 
                                                this.cmbElectrodePositionDecimals.SelectedIndex))
                {
                    MessagePopup.Show(this.Title, Messages.WarnUnitsConfigurationCauseOverflow, MessagePopupIcon.Warning, SystemSounds.Exclamation);
                }

                ModelManager.Instance.SetValue(this.dplyElectrodePositionUnits.DataSourcePath, (short)_cmb.SelectedIndex);
                this.Active = true;
                this.toolBar1.ModelModified();
            }
        }

        /// <summary>
        /// Same compare-then-write pattern as the position units, without an overflow check.
        /// </summary>
        private void cmbElectrodeSpeedUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox _cmb = sender as ComboBox;
            short _curVal = ModelManager.Instance.GetShortValue(this.dplyElectrodeSpeedUnits.DataSourcePath);

            if (_curVal != _cmb.SelectedIndex)
            {
                ModelManager.Instance.SetValue(this.dplyElectrodeSpeedUnits.DataSourcePath, (short)_cmb.SelectedIndex);
                this.Active = true;
                this.toolBar1.ModelModified();
            }
        }

        /// <summary>
        /// The overflow check uses the newly chosen index as the decimal count, before it is
        /// stored.
        /// </summary>
        private void cmbElectrodePositionDecimals_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox _cmb = sender as ComboBox;
            short _curVal = ModelManager.Instance.GetShortValue(this.dplyElectrodePositionDecimals.DataSourcePath);

            if (_curVal != _cmb.SelectedIndex)
            {
                if (!this.ValidateTargetUnits(Math.Max(Math.Abs(this.btnElectrodePositionTop.DoubleValue), Math.Abs(this.btnElectrodePositionBottom.DoubleValue)),
                                                _cmb.SelectedIndex))
                {
                    MessagePopup.Show(this.Title, Messages.WarnUnitsConfigurationCauseOverflow, MessagePopupIcon.Warning, SystemSounds.Exclamation);
                }

                ModelManager.Instance.SetValue(this.dplyElectrodePositionDecimals.DataSourcePath, (short)_cmb.SelectedIndex);
                this.Active = true;
                this.toolBar1.ModelModified();
            }
        }

        /// <summary>
        /// Speed decimals are stored without any overflow check.
        /// </summary>
        private void cmbElectrodeSpeedDecimals_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox _cmb = sender as ComboBox;
            short _curVal = ModelManager.Instance.GetShortValue(this.dplyElectrodeSpeedDecimals.DataSourcePath);

            if (_curVal != _cmb.SelectedIndex)
            {
                ModelManager.Instance.SetValue(this.dplyElectrodeSpeedDecimals.DataSourcePath, (short)_cmb.SelectedIndex);
                this.Active = true;
                this.toolBar1.ModelModified();
            }
        }

        /// <summary>
        /// Model-to-screen. If the stored index is not yet in the list, "Unknown" is inserted at
        /// that index. Example: with the five units listed and a stored value of 5, Count 5 &lt;=
        /// 5, so "Unknown" becomes item 5 and can be selected. The SelectedIndexChanged this raises
        /// finds the model equal and writes nothing.
        /// </summary>
        private void dplyElectrodeSpeedUnits_ValueChanged(object sender, EventArgs e)
        {
            NumericDisplay _numeric = sender as NumericDisplay;

            if (this.cmbElectrodeSpeedUnits.Items.Count <= _numeric.ShortValue)
            {
                this.cmbElectrodeSpeedUnits.Items.Insert(_numeric.ShortValue, "Unknown");
            }

            this.cmbElectrodeSpeedUnits.SelectedIndex = _numeric.ShortValue;
        }

        /// <summary>
        /// Same Unknown-entry handling as the speed units, for position units.
        /// </summary>
        private void dplyElectrodePositionUnits_ValueChanged(object sender, EventArgs e)
        {
            NumericDisplay _numeric = sender as NumericDisplay;

            if (this.cmbElectrodePositionUnits.Items.Count <= _numeric.ShortValue)
            {
                this.cmbElectrodePositionUnits.Items.Insert(_numeric.ShortValue, "Unknown");
            }

            this.cmbElectrodePositionUnits.SelectedIndex = _numeric.ShortValue;
        }

        /// <summary>
        /// Same Unknown-entry handling, for position decimals.
        /// </summary>
        private void dplyElectrodePositionDecimals_ValueChanged(object sender, EventArgs e)
        {
            NumericDisplay _numeric = sender as NumericDisplay;

            if (this.cmbElectrodePositionDecimals.Items.Count <= _numeric.ShortValue)
            {
                this.cmbElectrodePositionDecimals.Items.Insert(_numeric.ShortValue, "Unknown");
            }

            this.cmbElectrodePositionDecimals.SelectedIndex = _numeric.ShortValue;
        }

        /// <summary>
        /// Same Unknown-entry handling, for speed decimals.
        /// </summary>
        private void dplyElectrodeSpeedDecimals_ValueChanged(object sender, EventArgs e)
        {
            NumericDisplay _numeric = sender as NumericDisplay;

            if (this.cmbElectrodeSpeedDecimals.Items.Count <= _numeric.ShortValue)
            {
                this.cmbElectrodeSpeedDecimals.Items.Insert(_numeric.ShortValue, "Unknown");
            }

            this.cmbElectrodeSpeedDecimals.SelectedIndex = _numeric.ShortValue;
        }

        /// <summary>
        /// After an import, rebinds to the model and lets the base screen refresh its child
        /// controls.
        /// </summary>
        private void toolBar1_ImportButtonPressed(object sender, EventArgs e)
        {
            Active = true;
            this.BindData();
            this.UpdateChildrenControlsState();
        }

        /// <summary>
        /// After saving, asks the model manager for a forced change notification on the TwinShell
        /// path's children.
        /// </summary>
        private void toolBar1_SaveButtonPressed(object sender, EventArgs e)
        {
            ModelManager.Instance.ForceNotifyChilds(ckbTwinShell.DataSourcePath);
        }

        // For FurnaceViewer

        private void btnElectrodeDiameter_ValueChanged(object sender, EventArgs e)
        {
            // Model-driven update of a single drawing dimension; the user-edit path in
            // DataInput_ValueChangedUI pushes all five at once.
            this.furnaceShellTopView1.ElectrodeDiameter = this.btnElectrodeDiameter.DoubleValue;
        }

        private void btnShellDiameter_ValueChanged(object sender, EventArgs e)
        {
            this.furnaceShellTopView1.ShellDiameter = this.btnShellDiameter.DoubleValue;
        }

        private void btnPitchCircleDiameter_ValueChanged(object sender, EventArgs e)
        {
            this.furnaceShellTopView1.PitchCirleDiameter = this.btnPitchCircleDiameter.DoubleValue;
        }

        private void btnBrickThickness_ValueChanged(object sender, EventArgs e)
        {
            this.furnaceShellTopView1.BrickThickness = this.btnBrickThickness.DoubleValue;
        }

        private void btnDeltaDiameter_ValueChanged(object sender, EventArgs e)
        {
            this.furnaceShellTopView1.DeltaDiameter = this.btnDeltaDiameter.DoubleValue;
        }

        private void dplyPhaseSequence_ValueChanged(object sender, EventArgs e)
        {
            // The stored int is compared with the PhaseSequence values: ACB checks the negative
            // button, ABC the positive one, and any other value leaves both unchecked.
            NumericDisplay _dplyVal = sender as NumericDisplay;
            rdbPhSequenceNegative.Checked = (_dplyVal.IntValue == (int)PhaseSequence.ACB);
            rdbPhSequencePositive.Checked = (_dplyVal.IntValue == (int)PhaseSequence.ABC);
        }

        /// <summary>
        /// Wired to Click in the designer despite its name. The checked button's Tag ("0" on
        /// negative, "1" on positive) is stored as the sequence.
        /// </summary>
        private void rdbPhSequence_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton _radBtn = sender as RadioButton;
            if (_radBtn.Checked)
            {
                int _val = Convert.ToInt32(_radBtn.Tag);
                ModelManager.Instance.SetValue("Edit.FurnaceType.PhaseSequence", _val);
                Active = true;
                toolBar1.ModelModified();
            }
        }

        /// <summary>
        /// For Furnace Viewer
        /// </summary>
        private void dplyElectrodesInTriangle_ValueChanged(object sender, EventArgs e)
        {
            // 1 means triangle and 0 means delta; any other value unchecks both, and the drawing
            // gets false.
            NumericDisplay _dplyVal = sender as NumericDisplay;
            rdbElectrodesInTriangle.Checked = (_dplyVal.IntValue == 1);
            rdbElectrodesInDelta.Checked = (_dplyVal.IntValue == 0);

            this.furnaceShellTopView1.ElectrodesInTriangle = rdbElectrodesInTriangle.Checked;
        }

        /// <summary>
        /// For Furnace Viewer
        /// </summary>
        private void rdbElecArrange_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to Click on both arrangement buttons. It reads the triangle button whatever
            // the sender, so the stored bool is simply whether triangle is checked.
            RadioButton _radBtn = rdbElectrodesInTriangle;
            bool _val = _radBtn.Checked;
            ModelManager.Instance.SetValue("Edit.FurnaceType.ElectrodesInTriangle", _val);
            this.furnaceShellTopView1.ElectrodesInTriangle = _val;
            // The phase sequence is derived, overriding any manual choice. When the slag-door flag
            // and the triangle flag are equal it becomes ACB, otherwise ABC. Example: triangle
            // true and phase A off the slag door gives ABC (positive).
            if ((this.furnaceShellTopView1.PhaseAonSlagDoor && this.furnaceShellTopView1.ElectrodesInTriangle)
                || (!this.furnaceShellTopView1.PhaseAonSlagDoor && !this.furnaceShellTopView1.ElectrodesInTriangle))
            {
                this.rdbPhSequenceNegative.Checked = true;
                this.rdbPhSequencePositive.Checked = false;
                ModelManager.Instance.SetValue("Edit.FurnaceType.PhaseSequence", (int)PhaseSequence.ACB);
            }
            else
            {
                this.rdbPhSequenceNegative.Checked = false;
                this.rdbPhSequencePositive.Checked = true;
                ModelManager.Instance.SetValue("Edit.FurnaceType.PhaseSequence", (int)PhaseSequence.ABC);
            }
            Active = true;
            toolBar1.ModelModified();
        }

        /// <summary>
        /// For Furnace Viewer
        /// </summary>
        private void dplyPhaseAOnSlagDoorSide_ValueChanged(object sender, EventArgs e)
        {
            // 1 checks Phase 1 (phase A on the slag door side) and 0 checks Phase 3; the drawing
            // follows Phase 1's state.
            NumericDisplay _dplyVal = sender as NumericDisplay;
            this.rdbPhase1.Checked = (_dplyVal.IntValue == 1);
            this.rdbPhase3.Checked = (_dplyVal.IntValue == 0);

            this.furnaceShellTopView1.PhaseAonSlagDoor = rdbPhase1.Checked;
        }

        /// <summary>
        /// For Furnace Viewer
        /// </summary>
        private void rdbPhaseOnSlagDoor_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to Click on both buttons; the stored flag is whether Phase 1 is checked, and
            // the sequence is then re-derived by the same equal/differ rule as the electrode
            // arrangement.
            RadioButton _radBtn = rdbPhase1;
            bool _val = _radBtn.Checked;
            ModelManager.Instance.SetValue("Edit.FurnaceType.PhaseAOnSlagDoorSide", _val);
            furnaceShellTopView1.PhaseAonSlagDoor = _val;

            if ((this.furnaceShellTopView1.PhaseAonSlagDoor && this.furnaceShellTopView1.ElectrodesInTriangle)
                || (!this.furnaceShellTopView1.PhaseAonSlagDoor && !this.furnaceShellTopView1.ElectrodesInTriangle))
            {
                this.rdbPhSequenceNegative.Checked = true;
                this.rdbPhSequencePositive.Checked = false;
                ModelManager.Instance.SetValue("Edit.FurnaceType.PhaseSequence", (int)PhaseSequence.ACB);
            }
            else
            {
                this.rdbPhSequenceNegative.Checked = false;
                this.rdbPhSequencePositive.Checked = true;
                ModelManager.Instance.SetValue("Edit.FurnaceType.PhaseSequence", (int)PhaseSequence.ABC);
            }

            Active = true;
            toolBar1.ModelModified();
        }

        /// <summary>
        /// The user-toggle path also marks the screen modified; the model-driven path below only
        /// updates the radios.
        /// </summary>
        private void ckbLimitSwitchEmulationEnabled_ValueChangedUI(object sender, EventArgs e)
        {
            limitSwitchEmulationEnable_ValueChanged();
            Active = true;
            toolBar1.ModelModified();
        }
        private void ckbLimitSwitchEmulationEnabled_ValueChanged(object sender, EventArgs e)
        {
            limitSwitchEmulationEnable_ValueChanged();
        }

        /// <summary>
        /// With emulation off, every source is forced to PLC. Checking a PLC button unchecks its
        /// emulation partner in the same panel, whose CheckedChanged handler then writes false to
        /// the model through SetRdbValue. The emulation buttons are then enabled only while
        /// emulation is on.
        /// </summary>
        private void limitSwitchEmulationEnable_ValueChanged()
        {
            var on = ckbLimitSwitchEmulationEnabled.Value;

            // Maybe it is not what user wants but since the user needs to open the page to see this value it is easier to use this way
            if (!on)
            {
                this.rdbTopPosPlc.Checked = true;
                this.rdbBottomPosPlc.Checked = true;
                this.rdbSD1Plc.Checked = true;
                this.rdbSD2Plc.Checked = true;
            }
            this.rdbTopPosEmu.Enabled = on;
            this.rdbBottomPosEmu.Enabled = on;
            this.rdbSD1Emu.Enabled = on;
            this.rdbSD2Emu.Enabled = on;
        }

        /// <summary>
        /// Model-to-screen for each emulated signal: picks the matching radio and enables the
        /// position input only when that signal is emulated.
        /// </summary>
        private void dplyTopPosEnabled_ValueChanged(object sender, EventArgs e)
        {
            SelectRadio(((bool)dplyTopPosEnabled.Value), rdbTopPosEmu, rdbTopPosPlc, btnLimitSwitchEmulationTopPosition);
        }
        private void dplyBottomPosEnabled_ValueChanged(object sender, EventArgs e)
        {
            SelectRadio((bool)dplyBottomPosEnabled.Value, rdbBottomPosEmu, rdbBottomPosPlc, btnLimitSwitchEmulationBottomPosition);
        }
        private void dplySlowDn1Enabled_ValueChanged(object sender, EventArgs e)
        {
            SelectRadio((bool)dplySlowDn1Enabled.Value, rdbSD1Emu, rdbSD1Plc, btnLimitSwitchEmulationSlowDownPosition1);
        }
        private void dplySlowDn2Enabled_ValueChanged(object sender, EventArgs e)
        {
            SelectRadio((bool)dplySlowDn2Enabled.Value, rdbSD2Emu, rdbSD2Plc, btnLimitSwitchEmulationSlowDownPosition2);
        }
        /// <summary>
        /// Checking one button of a pair unchecks the other, because each pair shares its own
        /// panel.
        /// </summary>
        private static void SelectRadio(bool emu, RadioButton rdbEmu, RadioButton rdbPlc, NumericInput btn)
        {
            if (emu)
                rdbEmu.Checked = true;
            else
                rdbPlc.Checked = true;
            btn.Enabled = emu;
        }

        /// <summary>
        /// Fires on both check and uncheck, storing whether the emulation button is checked as the
        /// model bool.
        /// </summary>
        private void rdbTopPosEmu_CheckedChanged(object sender, EventArgs e)
        {
            SetRdbValue(dplyTopPosEnabled, rdbTopPosEmu.Checked);
        }

        private void rdbBottomPosEmu_CheckedChanged(object sender, EventArgs e)
        {
            SetRdbValue(dplyBottomPosEnabled, rdbBottomPosEmu.Checked);
        }

        private void rdbSD1Emu_CheckedChanged(object sender, EventArgs e)
        {
            SetRdbValue(dplySlowDn1Enabled, rdbSD1Emu.Checked);
        }

        private void rdbSD2Emu_CheckedChanged(object sender, EventArgs e)
        {
            SetRdbValue(dplySlowDn2Enabled, rdbSD2Emu.Checked);
        }

        /// <summary>
        /// Marks the screen modified only when the new value differs from the display's current
        /// value, but always writes the value and sets Active.
        /// </summary>
        private void SetRdbValue(IDataDisplay dply, bool value)
        {
            if (!dply.Value.Equals(value))
            {
                this.toolBar1.ModelModified();
            }
            ModelManager.Instance.SetValue(dply.DataSourcePath, value);
            Active = true;
        }
        
        /// <summary>
        /// Wired to both "present" checkboxes and to the VmeIOConfiguration holder, so the offset
        /// and span inputs follow either source. Disabled inputs get gray labels.
        /// </summary>
        private void someControls_ValueChanged(object sender, EventArgs e)
        {
            bool enabled = this.ValidateOffsetAndSpan();
            this.btnOffsetClampMin.Enabled = this.btnOffsetClampMax.Enabled = this.btnResetOffset.Enabled = this.btnMinDisplacement.Enabled = enabled;
            this.btnSpanClampMin.Enabled = this.btnSpanClampMax.Enabled = this.btnResetKSpan.Enabled = enabled;

            this.lblOffsetClampMin.ForeColor = (enabled ? Color.Black : Color.Gray);
            this.lblOffsetClampMax.ForeColor = (enabled ? Color.Black : Color.Gray);
            this.lblResetOffset.ForeColor = (enabled ? Color.Black : Color.Gray);
            this.lblMinDisplacement.ForeColor = (enabled ? Color.Black : Color.Gray);

            this.lblSpanClampMin.ForeColor = (enabled ? Color.Black : Color.Gray);
            this.lblSpanClampMax.ForeColor = (enabled ? Color.Black : Color.Gray);
            this.lblResetKSpan.ForeColor = (enabled ? Color.Black : Color.Gray);
        }

        /// <summary>
        /// For a user toggle, enablement is refreshed first, then the common edit path runs its
        /// overflow check and marks the screen modified.
        /// </summary>
        private void ckbPositionOrSpeedPresent_ValueChangedUI(object sender, EventArgs e)
        {
            this.someControls_ValueChanged(sender, e);
            this.DataInput_ValueChangedUI(sender, e);

        }

        #endregion

        #region - Internal Methods -

        #region UI Methods

        /// <summary>
        /// Choosing "..." opens the keyboard. Accepted text that is non-empty and not "..." is
        /// inserted at the top and selected. That selection re-enters this method and writes the
        /// name, so the outer call then finds the model equal and writes nothing more.
        /// </summary>
        private void ProcessCmbIndexChanged(ComboBox cmb, IDataDisplay dply, int maxLen)
        {
            KeyboardResult _keyboard;

            if (cmb.SelectedItem.ToString() == "...")
            {
                _keyboard = Keyboard.CaptureString(Resources.PhaseName, maxLen);

                if (_keyboard.DialogResult == DialogResult.OK && _keyboard.GetStringValue().Length > 0 &&
                    _keyboard.GetStringValue() != "...")
                {
                    cmb.Items.Insert(0, _keyboard.GetStringValue());
                    cmb.SelectedIndex = 0;
                }
                else
                {
                    // On cancel or empty input, the stored name is reselected when it is in the
                    // list; if it is not, the combo stays on "...". This path returns without
                    // writing.
                    string _stored = ModelManager.Instance.GetStringValue(dply.DataSourcePath);
                    if (cmb.Items.Contains(_stored))
                    {
                        cmb.SelectedItem = _stored;
                    }
                    return;
                }
            }

            // Writes only when the selection differs from the stored name, so selections made from
            // model updates do not mark the screen modified.
            string _item = ModelManager.Instance.GetStringValue(dply.DataSourcePath);
            if (_item != (string)cmb.SelectedItem)
            {
                ModelManager.Instance.SetValue(dply.DataSourcePath, cmb.SelectedItem);
                Active = true;
                toolBar1.ModelModified();
            }
        }

        /// <summary>
        /// Metric shows centimeters for every dimension; otherwise the shell uses feet and all the
        /// others use inches.
        /// </summary>
        private void UpdateUnits()
        {
            bool _metricUnits = ckbMetricUnits.Value;

            lblShellDiamUnit.Text = (_metricUnits ? Resources.Centimeters : Resources.Feet);
            lblElectrodeDiamUnit.Text = (_metricUnits ? Resources.Centimeters : Resources.Inches);
            lblPitchDiamUnit.Text = (_metricUnits ? Resources.Centimeters : Resources.Inches);
            lblBrickThickUnit.Text = (_metricUnits ? Resources.Centimeters : Resources.Inches);
            lblSlagAllowUnit.Text = (_metricUnits ? Resources.Centimeters : Resources.Inches);
            lblDeltaDiameterUnits.Text = (_metricUnits ? Resources.Centimeters : Resources.Inches);
        }

        /// <summary>
        /// LMF shows the ladle label in place of the shell label, and the drawing uses the text of
        /// whichever label applies.
        /// </summary>
        private void UpdateLMF()
        {
            lblLadleDiameter.Visible = IsLMF;
            lblShellDiameter.Visible = !IsLMF;

            if (IsLMF == true)
            {
                furnaceShellTopView1.ShellDiameterLabel = lblLadleDiameter.Text;
                gpbShellTopView.Title = Resources.LadleTopView;
                lblPhaseNearSlagDoorSide.Text = Resources.PhaseNearPulpit;
            }
            else
            {
                furnaceShellTopView1.ShellDiameterLabel = lblShellDiameter.Text;
                gpbShellTopView.Title = Resources.ShellTopView;
                lblPhaseNearSlagDoorSide.Text = Resources.PhaseNearSlagDoor;
            }
        }

        /// <summary>
        /// Offset and span settings are enabled when counters or any resolver phase is enabled in
        /// the VME I/O configuration, or when speed is present without position. Example: position
        /// present with no counters or resolvers gives false.
        /// </summary>
        private bool ValidateOffsetAndSpan()
        {
            bool isPositionPresent = ckbElectrodePositionPresent.Checked;
            bool isSpeedPresent = ckbElectrodeSpeedPresent.Checked;

            bool hasCounters = ModelManager.Instance.GetBoolValue("VmeIOConfiguration.VmeCounters.Enabled");
            bool hasResolver1 = ModelManager.Instance.GetBoolValue("VmeIOConfiguration.VmeResolvers.Phase1.Enabled");
            bool hasResolver2 = ModelManager.Instance.GetBoolValue("VmeIOConfiguration.VmeResolvers.Phase2.Enabled");
            bool hasResolver3 = ModelManager.Instance.GetBoolValue("VmeIOConfiguration.VmeResolvers.Phase3.Enabled");

            return (hasResolver1 || hasResolver2 || hasResolver3 || hasCounters || (isSpeedPresent && !isPositionPresent));
        }

        /// <summary>
        /// Scales by 10^decimals and compares with Int16.MaxValue (32767). Example: 3.5 with 4
        /// decimals gives 35000, so the result is false.
        /// </summary>
        private bool ValidateTargetUnits(double topValue, int decimals)
        {
            topValue *= Math.Pow(10, Convert.ToDouble(decimals));

            return Math.Abs(topValue) <= Convert.ToDouble(Int16.MaxValue);
        }

        #endregion

        #region DataManager methods

        /// <summary>
        /// When Select returns false, the screen and the VmeIOConfiguration holder are subscribed
        /// and the wait state ends; otherwise the wait state is turned on. Unit labels are
        /// refreshed in both cases.
        /// </summary>
        public void BindData()
        {
            if (!ModelManager.Instance.Select("FurnaceType"))
            {
                ModelManager.Instance.Subscribe(this);
                ModelManager.Instance.Subscribe(this.dhVmeIOConfiguration);
                this.TurnoffWaitState();
            }
            else
            {
                this.TurnOnWaitState();
            }

            UpdateUnits();
        }

        #endregion

        #endregion

        #region IView Members

        /// <summary>
        /// Also drives visibility. Each true assignment restamps the activation time, so every edit
        /// handler that sets Active resets IdleTime.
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
                this.Visible = value;

                if (_active)
                {
                    this._activeStamp = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// The time passed since the last time the screen has been activated
        /// </summary>
        public TimeSpan IdleTime
        {
            get
            {
                return DateTime.Now.Subtract(this._activeStamp);
            }
        }

        /// <summary>
        /// Undoes the subscriptions made in BindData, and also passes the component container.
        /// </summary>
        public void Unload()
        {
            ModelManager.Instance.Unsubscribe(this);
            ModelManager.Instance.Unsubscribe(this.dhVmeIOConfiguration);
            ModelManager.Instance.Unsubscribe(this.components);
        }

        #endregion

        /// <summary>
        /// Runs after the constructor, so this shell label replaces the one UpdateLMF set there.
        /// The next UpdateLMF call, on any edit through DataInput_ValueChangedUI, sets it again
        /// from the shell or ladle label.
        /// </summary>
        private void FurnaceType_Load(object sender, EventArgs e)
        {
            this.furnaceShellTopView1.PitchCirleDiameterLabel = Resources.PitchCircle;
            this.furnaceShellTopView1.DeltaDiameterLabel = Resources.DeltaDiameter;
            this.furnaceShellTopView1.ElectrodeWallDistanceLabel = Resources.WallDistance;
            this.furnaceShellTopView1.ElectrodeDiameterLabel = Resources.Electrode;
            this.furnaceShellTopView1.ShellDiameterLabel = Resources.ShellDiameter;
        }

        /// <summary>
        /// The view takes the group box size and is centered within it. Example: group box 400 ×
        /// 300 with panel5 280 high gives x = 200 - 200 = 0 and y = 140 - 150 = -10.
        /// </summary>
        private void FurnaceType_Resize(object sender, EventArgs e)
        {
            this.furnaceShellTopView1.Size = new Size(this.gpbShellTopView.Width, this.gpbShellTopView.Height);
            this.furnaceShellTopView1.Location = new Point(this.gpbShellTopView.Width / 2 - this.furnaceShellTopView1.Width / 2, this.panel5.Height / 2 - this.furnaceShellTopView1.Height / 2);

        }

    }
}
