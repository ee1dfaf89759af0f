using System;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// One row of RegulatorOverview's profile list: the profile's number, name and description from
    /// "RegulatorProfiles.Profile.[Number=n]", and buttons to make it the active profile, edit it or delete it.
    /// </summary>
    public class RegulatorProfile : UserControl
    {
        private readonly int _profileNumber;
        private readonly Label lblNumber = new Label();
        private readonly Label lblName = new Label();
        private readonly Label lblDescription = new Label();
        private readonly Button btnSet = new Button();
        private readonly Button btnEdit = new Button();
        private readonly Button btnDelete = new Button();

        public event EventHandler DeleteConfirmed;
        public event EventHandler SetConfirmed;
        public event EventHandler ValuesChanged;

        public RegulatorProfile(int profileNumber)
        {
            _profileNumber = profileNumber;
            Size = new Size(700, 32);
            lblNumber.SetBounds(4, 8, 30, 20);
            lblName.SetBounds(40, 8, 160, 20);
            lblDescription.SetBounds(205, 8, 270, 20);
            btnSet.SetBounds(480, 3, 70, 26);
            btnEdit.SetBounds(555, 3, 70, 26);
            btnDelete.SetBounds(630, 3, 66, 26);
            btnSet.Text = "Set";
            btnEdit.Text = "Edit";
            btnDelete.Text = "Delete";
            btnSet.Click += delegate { if (SetConfirmed != null) SetConfirmed(this, EventArgs.Empty); };
            btnDelete.Click += btnDelete_Click;
            btnEdit.Click += btnEdit_Click;
            Controls.AddRange(new Control[] { lblNumber, lblName, lblDescription, btnSet, btnEdit, btnDelete });
            ShowValues();
        }

        public int ProfileNumber
        {
            get { return _profileNumber; }
        }

        /// <summary>Whether the profile can be made the active one.</summary>
        public bool CanSet
        {
            get { return btnSet.Enabled; }
            set { btnSet.Enabled = value; }
        }

        /// <summary>Whether the profile can be edited or deleted.</summary>
        public bool Editable
        {
            get { return btnEdit.Enabled; }
            set { btnEdit.Enabled = btnDelete.Enabled = value; }
        }

        private string Path(string name)
        {
            return string.Format("RegulatorProfiles.Profile.[Number={0}].{1}", _profileNumber, name);
        }

        private void ShowValues()
        {
            lblNumber.Text = _profileNumber.ToString();
            lblName.Text = ModelManager.Instance.GetStringValue(Path("Name"));
            lblDescription.Text = ModelManager.Instance.GetStringValue(Path("Description"));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, string.Format("Delete profile {0}?", _profileNumber), Text, MessageBoxButtons.YesNo) == DialogResult.Yes
                && DeleteConfirmed != null)
            {
                DeleteConfirmed(this, EventArgs.Empty);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            RegulatorProfileValues values = new RegulatorProfileValues
            {
                Number = _profileNumber,
                Name = ModelManager.Instance.GetStringValue(Path("Name")),
                Description = ModelManager.Instance.GetStringValue(Path("Description")),
                Shaper = ModelManager.Instance.GetIntValue(Path("Shaper")),
                ExtLoop = ModelManager.Instance.GetIntValue(Path("ExtLoop")),
                Integral = ModelManager.Instance.GetIntValue(Path("Integral")),
                Ncc = ModelManager.Instance.GetIntValue(Path("NCC")),
                Filters = ModelManager.Instance.GetIntValue(Path("IOFilters")),
                CaveIn = ModelManager.Instance.GetIntValue(Path("CaveIn")),
                Ramps = ModelManager.Instance.GetIntValue(Path("Ramps")),
                AutoLower = ModelManager.Instance.GetIntValue(Path("AutoLower")),
                AdvancedControl = ModelManager.Instance.GetIntValue(Path("AdvancedControl")),
            };
            AddEditProfileResult result = AddEditRegulatorProfile.Edit(values);
            if (result.DialogResult != DialogResult.OK)
            {
                return;
            }
            RegulatorProfileValues v = result.Values;
            ModelManager.Instance.SetValue(Path("Name"), v.Name);
            ModelManager.Instance.SetValue(Path("Description"), v.Description);
            ModelManager.Instance.SetValue(Path("Shaper"), v.Shaper);
            ModelManager.Instance.SetValue(Path("ExtLoop"), v.ExtLoop);
            ModelManager.Instance.SetValue(Path("Integral"), v.Integral);
            ModelManager.Instance.SetValue(Path("NCC"), v.Ncc);
            ModelManager.Instance.SetValue(Path("IOFilters"), v.Filters);
            ModelManager.Instance.SetValue(Path("CaveIn"), v.CaveIn);
            ModelManager.Instance.SetValue(Path("Ramps"), v.Ramps);
            ModelManager.Instance.SetValue(Path("AutoLower"), v.AutoLower);
            ModelManager.Instance.SetValue(Path("AdvancedControl"), v.AdvancedControl);
            ShowValues();
            if (ValuesChanged != null)
            {
                ValuesChanged(this, EventArgs.Empty);
            }
        }
    }
}
