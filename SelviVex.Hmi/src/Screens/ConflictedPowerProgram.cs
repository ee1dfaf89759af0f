using System;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// One power program that the regulator's validation found in conflict (ModelValidation lists
    /// one per program): a button with the program number; pressing it selects the program. Its
    /// conflicts are the "Conficts" text of the program's row in PowerProgramValidation.ppValidation.
    /// </summary>
    public class ConflictedPowerProgram : UserControl
    {
        private readonly int _powerProgram;
        private readonly Button _button = new Button();

        public event EventHandler SelectedProfile;

        public ConflictedPowerProgram(int powerProgram)
        {
            _powerProgram = powerProgram;
            Size = new Size(140, 40);
            _button.Dock = DockStyle.Fill;
            _button.Text = "Program " + powerProgram;
            _button.Click += delegate
            {
                if (SelectedProfile != null)
                    SelectedProfile(this, EventArgs.Empty);
            };
            Controls.Add(_button);
        }

        public int PowerProgram
        {
            get { return _powerProgram; }
        }

        public string Conflicts
        {
            get
            {
                Kernel.Message.Table validations = (Kernel.Message.Table)ModelManager.Instance.GetValue("PowerProgramValidation.ppValidation");
                foreach (Kernel.Message.DataLine dl in validations)
                {
                    if ((int)dl["PPProfile"] == _powerProgram)
                        return Convert.ToString(dl["Conficts"]);
                }
                return string.Empty;
            }
        }
    }
}
