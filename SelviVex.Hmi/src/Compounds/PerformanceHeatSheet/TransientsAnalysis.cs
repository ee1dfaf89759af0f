using System;
using System.Data;
using System.Windows.Forms;
using Kernel.Message;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// The transients tab of the heat sheet: one grid row per transient the heat sheet holds under
    /// "Transients" (one column per property of a transient).
    /// </summary>
    public class TransientsAnalysis : UserControl
    {
        public event EventHandler TransientHistogram_Closed;

        private readonly GridGroupingControl _grid = new GridGroupingControl();

        public TransientsAnalysis()
        {
            _grid.Dock = DockStyle.Fill;
            Controls.Add(_grid);
        }

        public Composite HeatSheet { get; set; }

        public GridGroupingControl TransientsGrid { get { return _grid; } }

        /// <summary>The heat a transient histogram asked to open; 0 when none.</summary>
        public long HeatIdFromHistograms { get; set; }

        public void UpdateView()
        {
            DataTable table = new DataTable("Transients");
            Composite transients = HeatSheet != null && HeatSheet.ContainsKey("Transients") ? HeatSheet["Transients"] as Composite : null;
            if (transients != null)
                foreach (FrameBase item in transients)
                {
                    Composite transient = item as Composite;
                    if (transient == null) continue;
                    DataRow row = table.NewRow();
                    foreach (FrameBase field in transient)
                    {
                        if (!table.Columns.Contains(field.Name)) table.Columns.Add(field.Name, typeof(object));
                        row[field.Name] = KernelMessageUtils.GetValue(transient, field.Name);
                    }
                    table.Rows.Add(row);
                }
            _grid.DataSource = table;
        }
    }
}
