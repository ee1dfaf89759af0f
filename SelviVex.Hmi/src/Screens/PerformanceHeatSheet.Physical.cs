using System.Drawing;
using System.Windows.Forms;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Screens
{
    public partial class PerformanceHeatSheet
    {
        /// <summary>
        /// The controls of the Physical group (charge weights and their total, shell, ladle, pig iron, DRI, steel
        /// temperature, foamy slag index) and the sheet's update timer, which the other pieces use but no designer
        /// part makes. Written from their users: one row per label and display, top to bottom.
        /// </summary>
        private void InitializeComponentPhysical()
        {
            this.tmrUpdateSheet = new System.Windows.Forms.Timer(this.components);
            this.gpbPhysical.Name = "gpbPhysical";
            this.gpbPhysical.Title = "Physical";
            this.gpbPhysical.Location = new Point(305, 0);
            this.gpbPhysical.Size = new Size(300, 455);
            this.lblHeatFceTapChanges = new Label { Name = "lblHeatFceTapChanges", Text = "Heat fce tap changes", AutoSize = true };

            NumericDisplay[] weights =
            {
                dplyChargeWeight1 = new NumericDisplay(), dplyChargeWeight2 = new NumericDisplay(), dplyChargeWeight3 = new NumericDisplay(),
                dplyChargeWeight4 = new NumericDisplay(), dplyChargeWeight5 = new NumericDisplay(), dplyChargeWeight6 = new NumericDisplay(),
                dplyChargeWeight7 = new NumericDisplay(), dplyChargeWeight8 = new NumericDisplay(), dplyChargeWeight9 = new NumericDisplay(),
                dplyChargeWeight10 = new NumericDisplay(), dplyChargeWeight11 = new NumericDisplay(), dplyChargeWeight12 = new NumericDisplay()
            };
            int y = 20;
            for (int i = 1; i <= 12; i++)
            {
                weights[i - 1].Name = "dplyChargeWeight" + i;
                weights[i - 1].DataSourcePath = "Edit.HeatSheet.Physical.Charge" + i + "Weight";
                AddPhysicalRow(new Label { Name = "lblChargeWeight" + i, Text = "Charge " + i }, weights[i - 1], ref y);
            }
            this.lblChWeigntTons1 = new Label { Name = "lblChWeigntTons1", Text = "t", AutoSize = true, Location = new Point(300, 20) };
            this.lblChWeigntTons2 = new Label { Name = "lblChWeigntTons2", Text = "t", AutoSize = true, Location = new Point(300, y) };
            this.pnlPositionTotalEAFlbl = new Panel { Name = "pnlPositionTotalEAFlbl", Location = new Point(10, y), Size = Size.Empty };
            this.pnlPositionTotalEAFdply = new Panel { Name = "pnlPositionTotalEAFdply", Location = new Point(160, y), Size = Size.Empty };
            this.pnlPositionTotalLMFlbl = new Panel { Name = "pnlPositionTotalLMFlbl", Location = new Point(10, 20), Size = Size.Empty };
            this.pnlPositionTotalLMFdply = new Panel { Name = "pnlPositionTotalLMFdply", Location = new Point(160, 20), Size = Size.Empty };
            this.gpbPhysical.Controls.AddRange(new Control[] { lblChWeigntTons1, lblChWeigntTons2, pnlPositionTotalEAFlbl, pnlPositionTotalEAFdply, pnlPositionTotalLMFlbl, pnlPositionTotalLMFdply });

            AddPhysicalRow(this.lblTotal = new Label { Name = "lblTotal" }, this.dplyChargeWeightTotal = new NumericDisplay { Name = "dplyChargeWeightTotal", DataSourcePath = "Edit.HeatSheet.Physical.ChargesTotalWeight" }, ref y);
            AddPhysicalRow(this.lblShellNumber = new Label { Name = "lblShellNumber", Text = "Shell" }, this.dplyShellNumber = new NumericDisplay { Name = "dplyShellNumber" }, ref y);
            AddPhysicalRow(this.lblLadleNumber = new Label { Name = "lblLadleNumber", Text = "Ladle" }, this.dplyLadleNumber = new NumericDisplay { Name = "dplyLadleNumber" }, ref y);
            AddPhysicalRow(this.lblPigIronWeight = new Label { Name = "lblPigIronWeight", Text = "Pig iron" }, this.dplyPigIronWeight = new NumericDisplay { Name = "dplyPigIronWeight" }, ref y);
            AddPhysicalRow(this.lblDRIWeight = new Label { Name = "lblDRIWeight", Text = "DRI" }, this.dplyDRIWeight = new NumericDisplay { Name = "dplyDRIWeight" }, ref y);
            AddPhysicalRow(this.lblSteelTemperature = new Label { Name = "lblSteelTemperature", Text = "Steel temperature" }, this.dplySteelTemperature = new NumericDisplay { Name = "dplySteelTemperature", DataSourcePath = "Edit.HeatSheet.Physical.SteelTemperature" }, ref y);
            AddPhysicalRow(this.lblFoamySlagIndex = new Label { Name = "lblFoamySlagIndex", Text = "Foamy slag index" }, this.dplySlagIndex = new NumericDisplay { Name = "dplySlagIndex", DataSourcePath = "Edit.HeatSheet.Physical.FoamySlagIndex" }, ref y);
        }

        private void AddPhysicalRow(Label label, NumericDisplay display, ref int y)
        {
            label.ForeColor = Color.Black;
            label.Location = new Point(10, y);
            label.Size = new Size(145, 22);
            display.Location = new Point(160, y);
            display.Size = new Size(130, 22);
            this.gpbPhysical.Controls.Add(label);
            this.gpbPhysical.Controls.Add(display);
            y += 23;
        }
    }
}
