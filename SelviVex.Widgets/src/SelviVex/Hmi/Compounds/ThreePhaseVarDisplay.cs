using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// The three phase values of one measured variable of the regulator's IOFrame (written from its
    /// callers, beside VariableDisplay). ActualVar names the variable as the screens label it ("I",
    /// "V", "Z", "MW", "PF" ...); the three displays are bound to IOFrame.&lt;name&gt;1..3, so the
    /// screen's model subscription fills them. AvgVar adds the mean of the three, TotalVar the
    /// IOFrame total (MWTot, MVATot, MVARTot, TotPF).
    /// </summary>
    public class ThreePhaseVarDisplay : UserControl
    {
        protected readonly Label lblVariable = new Label();
        protected readonly NumericDisplay[] dplyPhases = { new NumericDisplay(), new NumericDisplay(), new NumericDisplay() };
        protected readonly NumericDisplay dplySummary = new NumericDisplay();
        private string _actualVar = string.Empty;
        private bool _avgVar;
        private bool _totalVar;

        public ThreePhaseVarDisplay()
        {
            lblVariable.TextAlign = ContentAlignment.MiddleCenter;
            lblVariable.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            Controls.Add(lblVariable);
            for (int i = 0; i < 3; i++)
            {
                dplyPhases[i].Name = "dplyPhase" + (i + 1);
                dplyPhases[i].ValueChanged += (s, e) => UpdateAverage();
                Controls.Add(dplyPhases[i]);
            }
            dplySummary.Name = "dplySummary";
            dplySummary.Visible = false;
            Controls.Add(dplySummary);
            Size = new Size(90, 150);
        }

        /// <summary>The variable shown, as labelled on the screens ("I", "V", "MW" ...).</summary>
        [DefaultValue("")]
        public string ActualVar
        {
            get { return _actualVar; }
            set
            {
                _actualVar = value ?? string.Empty;
                lblVariable.Text = _actualVar;
                string name = FrameName(_actualVar);
                for (int i = 0; i < 3; i++)
                    dplyPhases[i].DataSourcePath = name.Length == 0 ? string.Empty : "IOFrame." + name + (i + 1);
                UpdateSummary();
            }
        }

        /// <summary>Shows the mean of the three phases under them.</summary>
        [DefaultValue(false)]
        public bool AvgVar
        {
            get { return _avgVar; }
            set { _avgVar = value; UpdateSummary(); }
        }

        /// <summary>Shows the IOFrame total of the variable under the phases.</summary>
        [DefaultValue(false)]
        public bool TotalVar
        {
            get { return _totalVar; }
            set { _totalVar = value; UpdateSummary(); }
        }

        /// <summary>IOFrame name of a screen label.</summary>
        protected static string FrameName(string var)
        {
            switch (var)
            {
                case "I": return "Current";
                case "V": return "Voltage";
                case "Arc R": return "ArcResistance";
                default: return var.Replace(" ", string.Empty);
            }
        }

        private static string TotalName(string var)
        {
            switch (var)
            {
                case "MW": return "MWTot";
                case "MVA": return "MVATot";
                case "MVAR": return "MVARTot";
                case "PF": return "TotPF";
                default: return string.Empty;
            }
        }

        private void UpdateSummary()
        {
            dplySummary.Visible = _avgVar || _totalVar;
            dplySummary.DataSourcePath = _totalVar && TotalName(_actualVar).Length > 0 ? "IOFrame." + TotalName(_actualVar) : string.Empty;
            UpdateAverage();
            PerformLayout();
        }

        private void UpdateAverage()
        {
            if (!_avgVar || _totalVar) return;
            double sum = 0;
            foreach (NumericDisplay d in dplyPhases) sum += d.DoubleValue;
            dplySummary.Value = sum / 3;
        }

        /// <summary>Title on top, the phases stacked under it, then the summary.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int rows = dplySummary.Visible ? 5 : 4;
            int h = Math.Max(1, ClientSize.Height / rows);
            lblVariable.SetBounds(0, 0, ClientSize.Width, h);
            for (int i = 0; i < 3; i++) dplyPhases[i].SetBounds(0, h * (i + 1), ClientSize.Width, h - 2);
            dplySummary.SetBounds(0, h * 4, ClientSize.Width, h - 2);
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            lblVariable.ForeColor = ForeColor;
        }
    }

    /// <summary>The same three phase values side by side in one row, after the variable's name.</summary>
    public class ThreePhaseVarDisplay2 : ThreePhaseVarDisplay
    {
        public ThreePhaseVarDisplay2()
        {
            Size = new Size(300, 30);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            int cols = dplySummary.Visible ? 5 : 4;
            int w = Math.Max(1, ClientSize.Width / cols);
            lblVariable.SetBounds(0, 0, w, ClientSize.Height);
            for (int i = 0; i < 3; i++) dplyPhases[i].SetBounds(w * (i + 1), 0, w - 2, ClientSize.Height);
            dplySummary.SetBounds(w * 4, 0, w - 2, ClientSize.Height);
        }
    }
}
