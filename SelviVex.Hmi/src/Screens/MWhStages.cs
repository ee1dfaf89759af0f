// MWhStages: one charge's row of the StagesParameters screen (its bore-in and refine MWh). No copy is in the tree;
// written from its caller (StagesParameters) and the model (SelviVex.Model StagesParametersModel: MWhBoreIn/MWhRefine.ChargeN).
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Screens
{
    public class MWhStages : UserControl
    {
        private readonly int _charge;

        /// <summary>Raised when the operator edits either value of this charge.</summary>
        public event EventHandler ValuesChanged;

        public MWhStages(int charge)
        {
            _charge = charge;
            Size = new Size(460, 44);
            CustomLabel lblCharge = new CustomLabel();
            lblCharge.Text = string.Format(CultureInfo.CurrentCulture, "{0} {1}", Properties.Resources.Charge, charge);
            lblCharge.Location = new Point(4, 10);
            lblCharge.Size = new Size(110, 24);
            Controls.Add(lblCharge);
            Controls.Add(NewInput("MWhBoreIn", 120));
            Controls.Add(NewInput("MWhRefine", 290));
        }

        private NumericInput NewInput(string collection, int x)
        {
            NumericInput input = new NumericInput();
            input.DataSourcePath = string.Format(CultureInfo.InvariantCulture,
                "Edit.StagesParameters.{0}.Charge{1}", collection, _charge);
            input.Format = "0.00";
            input.Location = new Point(x, 2);
            input.Size = new Size(160, 40);
            input.ValueChangedUI += delegate(object sender, EventArgs e)
            {
                if (ValuesChanged != null)
                {
                    ValuesChanged(this, EventArgs.Empty);
                }
            };
            return input;
        }

        public int Charge
        {
            get { return _charge; }
        }
    }
}
