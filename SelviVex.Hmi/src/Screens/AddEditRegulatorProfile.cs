using System;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Hmi.Compounds;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Asks for a regulator profile's name, description and the profile numbers of its blocks (shaper, external
    /// loop, integral, NCC, IO filters, cave-in, ramps, auto lower, advanced control).
    /// </summary>
    public class AddEditRegulatorProfile : Form
    {
        private static readonly string[] BlockNames = { "Shaper", "ExtLoop", "Integral", "NCC", "IOFilters", "CaveIn", "Ramps", "AutoLower", "AdvancedControl" };
        private readonly TextBox txtName = new TextBox();
        private readonly TextBox txtDescription = new TextBox();
        private readonly NumericUpDown[] nudBlocks = new NumericUpDown[BlockNames.Length];
        private RegulatorProfileValues _values;

        private AddEditRegulatorProfile(RegulatorProfileValues values)
        {
            _values = values;
            Text = string.Format("Profile {0}", values.Number);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 90 + 28 * BlockNames.Length);
            AddRow("Name", txtName, 0);
            AddRow("Description", txtDescription, 1);
            txtName.Text = values.Name;
            txtDescription.Text = values.Description;
            int[] blocks = { values.Shaper, values.ExtLoop, values.Integral, values.Ncc, values.Filters, values.CaveIn, values.Ramps, values.AutoLower, values.AdvancedControl };
            for (int i = 0; i < BlockNames.Length; i++)
            {
                nudBlocks[i] = new NumericUpDown { Minimum = 0, Maximum = 99, Value = Math.Max(0, Math.Min(99, blocks[i])) };
                AddRow(BlockNames[i], nudBlocks[i], i + 2);
            }
            Button btnOk = new Button { Text = "OK", Location = new Point(190, ClientSize.Height - 32), DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Text = "Cancel", Location = new Point(275, ClientSize.Height - 32), DialogResult = DialogResult.Cancel };
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        private void AddRow(string caption, Control input, int row)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(10, 12 + 28 * row), AutoSize = true });
            input.Location = new Point(130, 8 + 28 * row);
            input.Width = 220;
            Controls.Add(input);
        }

        private AddEditProfileResult Run()
        {
            AddEditProfileResult result = new AddEditProfileResult();
            result.DialogResult = ShowDialog();
            _values.Name = txtName.Text;
            _values.Description = txtDescription.Text;
            int[] b = Array.ConvertAll(nudBlocks, n => (int)n.Value);
            _values.Shaper = b[0]; _values.ExtLoop = b[1]; _values.Integral = b[2]; _values.Ncc = b[3]; _values.Filters = b[4];
            _values.CaveIn = b[5]; _values.Ramps = b[6]; _values.AutoLower = b[7]; _values.AdvancedControl = b[8];
            result.Values = _values;
            return result;
        }

        /// <summary>A new profile with the given number; its blocks start at profile 1.</summary>
        public static AddEditProfileResult Add(int number)
        {
            RegulatorProfileValues values = new RegulatorProfileValues
            {
                Number = number, Shaper = 1, ExtLoop = 1, Integral = 1, Ncc = 1, Filters = 1, CaveIn = 1, Ramps = 1, AutoLower = 1, AdvancedControl = 1
            };
            using (AddEditRegulatorProfile dlg = new AddEditRegulatorProfile(values))
            {
                return dlg.Run();
            }
        }

        public static AddEditProfileResult Edit(RegulatorProfileValues values)
        {
            using (AddEditRegulatorProfile dlg = new AddEditRegulatorProfile(values))
            {
                return dlg.Run();
            }
        }
    }
}
