using System.Drawing;
using System.Windows.Forms;
using SelviVex.Hmi.Compounds.ElectricalSystem;

namespace SelviVex.Hmi.Dialogs.ElectricalSystem
{
    /// <summary>
    /// The window the ElectricalSystem screen's short-circuit report button opens: the
    /// ShortCircuitCurrentReport (variables per tap combination, export, PDF report).
    /// </summary>
    public class ShortCircuitCurrentReportDialog : Form
    {
        private readonly ShortCircuitCurrentReport _report = new ShortCircuitCurrentReport();

        public ShortCircuitCurrentReportDialog()
        {
            Text = "Short circuit current report";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(800, 600);
            _report.Dock = DockStyle.Fill;
            Controls.Add(_report);
        }

        /// <summary>The report the window shows.</summary>
        public ShortCircuitCurrentReport Report
        {
            get { return _report; }
        }
    }
}
