using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Windows.Forms;
using Kernel.Message;
using SelviVex.Hmi.Screens;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Browses the heat sheets the web services serve: previous/next heat, a sub-report choice
    /// (the heat itself, then its ExtraReports) and an optional link button. A loaded heat sheet
    /// becomes SelectedHeatSheet and is announced through HeatSheetLoaded.
    /// </summary>
    public class HeatSheetBrowser : UserControl
    {
        public delegate void HeatSheetLoadedHandler(object sender, HeatSheetEventArg e);

        public event HeatSheetLoadedHandler HeatSheetLoaded;
        public event MessageEventHandler MessageEvent;
        public event EventHandler LinkToClick;
        /// <summary>Raised when the user picks a sub-report, with the combo as sender (the screens read its SelectedIndex).</summary>
        public event EventHandler SubReportSelected;

        protected Panel pnlButtons;
        private readonly Button btnPrev = new Button();
        private readonly Button btnNext = new Button();
        private readonly Button btnLinkTo = new Button();
        private readonly Button btnOpenFile = new Button();
        private readonly Button btnTimeline = new Button();
        private readonly Label lblHeat = new Label();
        private readonly Label lblTapsMissing = new Label { Text = "!", ForeColor = Color.Red, Dock = DockStyle.Left, Width = 16, Visible = false };
        private readonly ComboBox cbSubReport = new ComboBox();
        private readonly HeatSheetLoader _loader = new HeatSheetLoader();

        public HeatSheetBrowser()
        {
            pnlButtons = new Panel { Dock = DockStyle.Fill };
            btnPrev.Text = "<"; btnPrev.Width = 30; btnPrev.Dock = DockStyle.Left;
            btnNext.Text = ">"; btnNext.Width = 30; btnNext.Dock = DockStyle.Left;
            lblHeat.Dock = DockStyle.Left; lblHeat.Width = 120; lblHeat.TextAlign = ContentAlignment.MiddleCenter;
            cbSubReport.Dock = DockStyle.Left; cbSubReport.DropDownStyle = ComboBoxStyle.DropDownList;
            btnLinkTo.Dock = DockStyle.Right; btnLinkTo.Visible = false;
            btnOpenFile.Dock = DockStyle.Right; btnOpenFile.Text = "..."; btnOpenFile.Visible = false;
            btnTimeline.Dock = DockStyle.Right; btnTimeline.Visible = false;
            pnlButtons.Controls.AddRange(new Control[] { btnTimeline, btnOpenFile, btnLinkTo, lblTapsMissing, cbSubReport, btnNext, lblHeat, btnPrev });
            Controls.Add(pnlButtons);

            btnPrev.Click += (s, e) => PerformPrevHeatRequest();
            btnNext.Click += (s, e) => PerformNextHeatRequest();
            btnLinkTo.Click += (s, e) => { if (LinkToClick != null) LinkToClick(this, e); };
            cbSubReport.SelectionChangeCommitted += (s, e) => { if (SubReportSelected != null) SubReportSelected(s, e); };
            _loader.HeatSheetLoaded += Loader_HeatSheetLoaded;
        }

        public HeatSheet SelectedHeatSheet { get; private set; }

        public HeatSheetLoader HeatSheetLoader { get { return _loader; } }

        public object PowerCurvesScreen { get; set; }

        public string LinkToButtonText { get { return btnLinkTo.Text; } set { btnLinkTo.Text = value; } }
        public bool ShowLinkToButton { get { return btnLinkTo.Visible; } set { btnLinkTo.Visible = value; } }
        public bool ShowOpenFileButton { get { return btnOpenFile.Visible; } set { btnOpenFile.Visible = value; } }
        public bool ShowTimelineButton { get { return btnTimeline.Visible; } set { btnTimeline.Visible = value; } }
        public bool ShowSubReportFilter { get { return cbSubReport.Visible; } set { cbSubReport.Visible = value; } }

        public int SelectedSubReportIndex
        {
            get { return cbSubReport.SelectedIndex; }
            set { if (value < cbSubReport.Items.Count) cbSubReport.SelectedIndex = value; }
        }

        public object SelectedSubReportItem { get { return cbSubReport.SelectedItem; } }

        /// <summary>Asks for the heat after the selected one (the latest heat when none is selected).</summary>
        public void PerformNextHeatRequest()
        {
            if (SelectedHeatSheet != null)
                _loader.RequestHeatSheet(SelectedHeatSheet.StartTime, true, false);
        }

        /// <summary>Asks for the heat before the selected one.</summary>
        public void PerformPrevHeatRequest()
        {
            if (SelectedHeatSheet != null)
                _loader.RequestHeatSheet(SelectedHeatSheet.StartTime, false, false);
        }

        /// <summary>While working, the browser takes no new requests.</summary>
        public void SetWorkingState(bool working)
        {
            pnlButtons.Enabled = !working;
            Cursor = working ? Cursors.WaitCursor : Cursors.Default;
        }

        /// <summary>Marks that tap combinations of the heat are missing from the power curves.</summary>
        public void TapsMissing(bool flag)
        {
            lblTapsMissing.Visible = flag;
        }

        /// <summary>
        /// Turns a sub-report name such as "Melting,Charge2" into exact-match filters (the same rules
        /// as the older PowerCurves screen): heat stage, charge and tap numbers from trailing digits.
        /// </summary>
        public static Dictionary<string, double> GetFilters(string name)
        {
            Dictionary<string, double> result = new Dictionary<string, double>();
            string[] stages = { "borein", "melting", "refining" };
            string[] prefixes = { "charge", "furnace", "reactor", "substation" };
            string[] keys = { "Operation.Charges.ActualCharge", "TapStatus.FurnaceTapActual", "TapStatus.ReactorTapActual", "TapStatus.SubstationTapActual" };
            foreach (string filter in name.Split(','))
            {
                string lower = filter.ToLower();
                int stage = Array.IndexOf(stages, lower);
                if (stage >= 0) { result.Add("RegStatus.HeatStage", stage + 1); continue; }
                Match matcher = Regex.Match(lower, @"^(.*?)(\d+)$");
                if (!matcher.Success) continue;
                double value = Convert.ToDouble(matcher.Groups[2].Value, CultureInfo.InvariantCulture);
                for (int i = 0; i < prefixes.Length; i++)
                    if (lower.StartsWith(prefixes[i])) { result.Add(keys[i], value); break; }
            }
            return result;
        }

        private void Loader_HeatSheetLoaded(object sender, LoaderResponseEvenArg e)
        {
            // A load that ends after the browser is gone (its screen closed with the main screen) is dropped:
            // its message popup would open after the HMI was asked to end (Mono's modal loop then takes the quit).
            if (IsDisposed)
                return;
            Composite model = e.Response == null ? null : e.Response.Result as Composite;
            if (model == null)
            {
                if (MessageEvent != null)
                    MessageEvent(this, new MessageEventArg(MessageType.Fail, "Heat sheet not available", null));
                return;
            }
            SelectedHeatSheet = new HeatSheet(model);
            lblHeat.Text = SelectedHeatSheet.HeatNumber.ToString();
            cbSubReport.Items.Clear();
            cbSubReport.Items.Add(SelectedHeatSheet.HeatNumber);
            Composite extra = model.ContainsKey("ExtraReports") ? model["ExtraReports"] as Composite : null;
            if (extra != null)
                for (int i = 0; i < extra.Count; i++)
                {
                    Composite report = extra[i] as Composite;
                    cbSubReport.Items.Add(report != null && report.Properties.ContainsKey("Name") ? report.Properties["Name"] : i + 1);
                }
            cbSubReport.SelectedIndex = 0;
            RaiseHeatSheetLoaded(SelectedHeatSheet);
        }

        protected virtual void RaiseHeatSheetLoaded(HeatSheet heatSheet)
        {
            if (HeatSheetLoaded != null)
                HeatSheetLoaded(this, new HeatSheetEventArg(heatSheet));
        }
    }
}
