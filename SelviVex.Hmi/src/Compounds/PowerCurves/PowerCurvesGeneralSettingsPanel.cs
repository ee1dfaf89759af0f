/*
 * Edits a PowerCurvesScreenPreferences object through the panel's controls. UpdateView copies the
 * preference values into the cursor check boxes, colour swatches, limit inputs and Xop radio
 * buttons. Each click or value-change handler writes one value back into the same _preferences
 * instance and raises PreferenceValueChanged with it. SetPreferences stores the caller's object
 * itself rather than a copy, so the handlers change that object in place and GetPreferences
 * returns it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Compounds.PowerCurves
{
    public partial class PowerCurvesGeneralSettingsPanel : UserControl
    {
        /// <summary>
        /// Working preferences that every handler edits in place and that
        /// PerformPreferenceValueChanged sends out.
        /// </summary>
        private Models.PowerCurvesScreenPreferences _preferences = Models.PowerCurvesScreenPreferences.Default;
        /// <summary>
        /// Holds a clone of the preferences that were active before the most recent SetPreferences
        /// call.
        /// </summary>
        private Models.PowerCurvesScreenPreferences _lastPreferences = Models.PowerCurvesScreenPreferences.Default;

        public delegate void PowerCurvePreferencesHandler(object sender, PowerCurvesScreenPreferencesEventArgs e);
        public event PowerCurvePreferencesHandler PreferenceValueChanged;


        private DataSet _selectedTaps = new DataSet();

        public PowerCurvesGeneralSettingsPanel()
        {
            InitializeComponent();
            // The data set starts with one table from PowerCurveService, added after the designer
            // controls exist.
            _selectedTaps.Tables.Add(PowerCurveService.GetTapsCombinationTable());
        }


        public DataSet SelectedTaps
        {
            get { return _selectedTaps; }
            // Replacing the data set re-runs SetPreferences with the current object, which
            // refreshes the view and also overwrites _lastPreferences with a clone of those same
            // preferences.
            set{ _selectedTaps=value; SetPreferences(_preferences);}
        }

        public void SetPreferences(Models.PowerCurvesScreenPreferences preferences)
        {
            // The clone is taken before the assignment, so it keeps the old values, not the
            // incoming ones.
            _lastPreferences = (Models.PowerCurvesScreenPreferences)this._preferences.Clone();
            _preferences=preferences;
            UpdateView();
        }
        public Models.PowerCurvesScreenPreferences GetPreferences()
        {
            return _preferences;
        }


        public void UpdateView()
        {
            //Cursors
            ckbUserCursor.Checked = _preferences.UserCursor;
            ckbIMax.Checked = _preferences.IMaxCursor;
            ckbIMaxOverload.Checked = _preferences.IMaxOverloadCursor;
            ckbSetPointCursor.Checked = _preferences.SetPointCursor;
            bvlUserCursor.BackColor = _preferences.UserCursorColor;
            bvlIMax.BackColor = _preferences.IMaxCursorColor;
            bvlIMaxOverload.BackColor = _preferences.IMaxOverloadCursorColor;
            bvlSetPointCursor.BackColor = _preferences.SetPointCursorColor;

            //Limits
            btnPFStart.Value = _preferences.PFStart;
            btnPFStop.Value = _preferences.PFStop;
            btnPFStep.Value = _preferences.PFStep;
            btnMVAStep.Value = _preferences.MVAStep;
            //Xop option
            string opt = Enum.GetName(typeof(Models.XopOption), _preferences.Xop);
            foreach (Control c in pnlXop.Controls)
            {
                // lblXop also sits in pnlXop; the cast gives null for it, so it is skipped.
                CustomRadioButton rad = c as CustomRadioButton;
                if(rad!=null){
                    rad.Checked = opt.Equals(rad.Tag.ToString()); 
                }
            }
         
        }
        private void PerformPreferenceValueChanged()
        {
            if (PreferenceValueChanged != null)
            {
                // Subscribers receive the live _preferences instance, not a snapshot.
                PreferenceValueChanged(this, new PowerCurvesScreenPreferencesEventArgs(_preferences));
            }
        }

        private void bvlUserCursor_Click(object sender, EventArgs e)
        {
            BevelControl bvl = sender as BevelControl;
            // The dialog opens on the swatch's current colour. Only OK changes the swatch and the
            // preference and raises the event; Cancel leaves both as they were.
            colorDialog.Color = bvl.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                bvl.BackColor = colorDialog.Color;
                _preferences.UserCursorColor = bvl.BackColor;
                PerformPreferenceValueChanged();
            }
        }

        private void bvlIMax_Click(object sender, EventArgs e)
        {
            BevelControl bvl = sender as BevelControl;
            colorDialog.Color = bvl.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                bvl.BackColor = colorDialog.Color;
                _preferences.IMaxCursorColor = bvl.BackColor;
                PerformPreferenceValueChanged();
            }
        }

        private void bvlIMaxOverload_Click(object sender, EventArgs e)
        {
            BevelControl bvl = sender as BevelControl;
            colorDialog.Color = bvl.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                bvl.BackColor = colorDialog.Color;
                _preferences.IMaxOverloadCursorColor = bvl.BackColor;
                PerformPreferenceValueChanged();
            }
        }

        private void bvlSetPointCursor_Click(object sender, EventArgs e)
        {
            BevelControl bvl = sender as BevelControl;
            colorDialog.Color = bvl.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                bvl.BackColor = colorDialog.Color;
                _preferences.SetPointCursorColor = bvl.BackColor;
                PerformPreferenceValueChanged();
            }
        }

        private void ckbUserCursor_Click(object sender, EventArgs e)
        {
            // The preference gets the inverse of the box's state as read at click time. When the
            // sender is a Label, the box is flipped here so it matches. For example, Checked true
            // sets UserCursor to false and, for a Label sender, Checked becomes false.
            _preferences.UserCursor = !ckbUserCursor.Checked;
            if (sender is Label)
            {
                ckbUserCursor.Checked = !ckbUserCursor.Checked;
            }
            PerformPreferenceValueChanged();
        }

        private void ckbIMax_Click(object sender, EventArgs e)
        {
            // Same inverse-and-flip rule as ckbUserCursor_Click, applied to the IMax cursor.
            _preferences.IMaxCursor = !ckbIMax.Checked;
            if (sender is Label)
            {
                ckbIMax.Checked = !ckbIMax.Checked;
            }
            PerformPreferenceValueChanged();
        }

        private void ckbIMaxOverload_Click(object sender, EventArgs e)
        {
            // Same inverse-and-flip rule, applied to the IMax overload cursor.
            _preferences.IMaxOverloadCursor = !ckbIMaxOverload.Checked;
            if (sender is Label)
            {
                ckbIMaxOverload.Checked = !ckbIMaxOverload.Checked;
            }
            PerformPreferenceValueChanged();
        }

        private void ckbSetPointCursor_Click(object sender, EventArgs e)
        {
            // Same inverse-and-flip rule, applied to the set-point cursor.
            _preferences.SetPointCursor = !ckbSetPointCursor.Checked;
            if (sender is Label)
            {
                ckbSetPointCursor.Checked = !ckbSetPointCursor.Checked;
            }
            PerformPreferenceValueChanged();
        }

        private void btnPFStart_ValueChangedUI(object sender, EventArgs e)
        {
            _preferences.PFStart = btnPFStart.DoubleValue;
            PerformPreferenceValueChanged();

        }

        private void btnPFStop_ValueChangedUI(object sender, EventArgs e)
        {
            // The stored stop value is the entered value plus 0.00001. For example, an input of
            // 0.95 stores 0.95001.
            _preferences.PFStop = btnPFStop.DoubleValue+0.00001;
            PerformPreferenceValueChanged();

        }

        private void btnPFStep_ValueChangedUI(object sender, EventArgs e)
        {
            _preferences.PFStep = btnPFStep.DoubleValue;
            PerformPreferenceValueChanged();

        }

        private void btnMVAStep_ValueChangedUI(object sender, EventArgs e)
        {
            // The designer sets the minimum for this input to 1; other limits come from the
            // NumericInput itself.
            _preferences.MVAStep = btnMVAStep.DoubleValue;
            PerformPreferenceValueChanged();
        }

        private void rdbXop_Click(object sender, EventArgs e)
        {
            CustomRadioButton rdb = sender as CustomRadioButton;
            if(rdb.Checked){
                // Tags None, BoreIn, Melting, Refining and AllStages must name XopOption members,
                // or Enum.Parse throws. Nothing is stored or raised unless the clicked button ends
                // up checked.
                _preferences.Xop = (Models.XopOption) Enum.Parse(typeof(Models.XopOption),rdb.Tag.ToString());
                PerformPreferenceValueChanged();
            }

        }


    }
}
