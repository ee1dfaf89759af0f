using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using Kernel.Message;
using SelviVex.Hmi.Client;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Dialogs
{
    // The fields, constructor, Show and the handlers the other pieces and the designer name but no piece holds
    // (written from their callers).
    public partial class ErrorHistViewer : Form
    {
        private Composite _errorModel;
        private Composite _heatSheetModel;
        private long _selectedHeat;
        private string _selectedCharge = "1";
        // "" (the whole charge) or ".BoreIn", ".MeltDown", ".Refine": appended to "Charge<N>".
        private string _selectedStage = string.Empty;
        private string _selectedStep = string.Empty;
        // Bin totals of phases 1-3 (slots 0-2) and of the external error (slot 3) of the path last charted.
        private readonly float[] _acumError = new float[4];
        private bool _isLMF;
        // Sample-count displays by "<Heat|Charge|Steps|Custom>.<phase>" and "<...>.ExternalError".
        private readonly Dictionary<string, IDataDisplay> _dplys = new Dictionary<string, IDataDisplay>();

        public ErrorHistViewer()
        {
            InitializeComponent();

            AddSampleDisplays("Heat", dplyHeatSamplesPh1, dplyHeatSamplesPh2, dplyHeatSamplesPh3, dplyHeatExtErrorSamples);
            AddSampleDisplays("Charge", dplyChargesSamplesPh1, dplyChargesSamplesPh2, dplyChargesSamplesPh3, dplyChargeExternalErrorSamples);
            AddSampleDisplays("Steps", dplyStepsSamplesPh1, dplyStepsSamplesPh2, dplyStepsSamplesPh3, dplyStepsExternalErrorSamples);
            AddSampleDisplays("Custom", dplyCustomSamplesPh1, dplyCustomSamplesPh2, dplyCustomSamplesPh3, dplyCustomExternalErrorTotalSamples);

            // Opens on all three phases and the external error, the whole of charge 1.
            ckbHeatPh1.Checked = ckbHeatPh2.Checked = ckbHeatPh3.Checked = ckbExtError.Checked = true;
            rdbCharge1.Checked = true;
            rdbStagesAll.Checked = true;
        }

        /// <summary>
        /// Shows the error histograms of a heat. heatId comes back as the heat the viewer was moved to with
        /// Back/Next, or 0 when it stayed on the heat it opened on.
        /// </summary>
        public static void Show(Composite errorHist, Composite heatSheet, ref long heatId)
        {
            using (var viewer = new ErrorHistViewer())
            {
                viewer._errorModel = errorHist;
                viewer._heatSheetModel = heatSheet;
                viewer._selectedHeat = heatId;
                viewer.StartPosition = FormStartPosition.CenterParent;
                viewer.ShowDialog();
                heatId = viewer._selectedHeat != heatId ? viewer._selectedHeat : 0;
            }
        }

        private void AddSampleDisplays(string basePath, params IDataDisplay[] displays)
        {
            for (int ph = 1; ph <= 3; ph++)
                _dplys.Add(basePath + "." + ph, displays[ph - 1]);
            _dplys.Add(basePath + ".ExternalError", displays[3]);
        }

        private void ErrorHistViewer_Load(object sender, EventArgs e)
        {
            IsLMF = HmiClient.Instance.ProductType == ProductTypeEnum.LMF_AC || HmiClient.Instance.ProductType == ProductTypeEnum.LMF_DC;
            UpdateLMF();
            UpdateView();
        }

        #region Heat

        private void btnPrintHeat_Click(object sender, EventArgs e)
        {
            printDlg.Document = prtDocHeat;

            if (printDlg.ShowDialog() != DialogResult.OK) return;
            prtDocHeat.Print();
        }

        private void prtDocHeat_PrintPage(object sender, PrintPageEventArgs e)
        {
            PrintHeaderAndFooter(e);

            e.Graphics.TranslateTransform(80, 80);
            graphHeatError.DrawBackground(e.Graphics);
            graphHeatError.Draw(e.Graphics);
            PrintData(e.Graphics, "Heat");
            e.Graphics.DrawString(lblTotalSamples.Text, lblTotalSamples.Font, Brushes.Black, lblTotalSamples.Location);
            for (int ph = 1; ph <= 3; ph++)
                e.Graphics.DrawString(Convert.ToString(_dplys["Heat." + ph].Value, CultureInfo.CurrentCulture), lblTotalSamples.Font, Brushes.Black, ((Control)_dplys["Heat." + ph]).Location);

            if ((_errorModel["Heat"] as Composite).ContainsKey("ExternalError"))
            {
                e.Graphics.TranslateTransform(0, 500);
                graphExtErrorHeatPanel.DrawBackground(e.Graphics);
                graphExtErrorHeatPanel.Draw(e.Graphics);
                PrintExternalErrorData(e.Graphics, "Heat");
                e.Graphics.DrawString(lblTotalSamples.Text, lblTotalSamples.Font, Brushes.Black, lblTotalSamples.Location);
                e.Graphics.DrawString(Convert.ToString(_dplys["Heat.ExternalError"].Value, CultureInfo.CurrentCulture), lblTotalSamples.Font, Brushes.Black, dplyHeatSamplesPh1.Location);
            }
        }

        /// <summary>The title, heat and tab above the page's graphs, the print time below them.</summary>
        private void PrintHeaderAndFooter(PrintPageEventArgs e)
        {
            using (var title = new Font("Tahoma", 14, FontStyle.Bold))
            using (var small = new Font("Tahoma", 8))
            {
                string header = lblHeat.Text + " " + dplyHeatIdFormated.Text + " - " + tabControlHistograms.SelectedTab.Text;
                e.Graphics.DrawString(header, title, Brushes.Black, 80, 30);
                e.Graphics.DrawString(DateTime.Now.ToString(CultureInfo.CurrentCulture), small, Brushes.Black, 80, e.PageBounds.Bottom - 40);
            }
        }

        #endregion

        #region Charges

        private void rdbCharge_CheckedChanged(object sender, EventArgs e)
        {
            var rdb = (RadioButton)sender;
            if (!rdb.Checked) return;
            _selectedCharge = rdb.Tag.ToString();
            UpdateChargeView();
        }

        private void rdbStage_CheckedChanged(object sender, EventArgs e)
        {
            if (sender == rdbBore) _selectedStage = ".BoreIn";
            else if (sender == rdbMelt) _selectedStage = ".MeltDown";
            else if (sender == rdbRefine) _selectedStage = ".Refine";
            else _selectedStage = string.Empty;
            UpdateChargeView();
        }

        /// <summary>Charts the selected charge and stage and fills the charge tab's displays ("Charge{0}..." paths).</summary>
        private void UpdateChargeView()
        {
            if (_errorModel == null) return;

            string charge = _selectedCharge + _selectedStage;
            graphChargesError.Clear();
            UpdateErrorGraph(graphChargesError, "Charge" + charge);

            bool external = (_errorModel["Heat"] as Composite).ContainsKey("ExternalError");
            if (external)
            {
                graphChargesExternalError.Clear();
                UpdateExtErrorGraph(graphChargesExternalError, "Charge" + charge);
            }

            foreach (Control container in tabCharges.Controls)
            {
                var dplyCont = container as IDataDisplay;
                if (dplyCont != null && !string.IsNullOrEmpty(dplyCont.DataSourcePath) && dplyCont.DataSourcePath.Contains("{0}"))
                {
                    if (dplyCont.DataSourcePath.Contains("ExternalError") && !external)
                        dplyCont.Value = 0;
                    else
                        dplyCont.Value = _errorModel.GetValue(string.Format(CultureInfo.InvariantCulture, dplyCont.DataSourcePath, charge));
                }
            }
        }

        private void btnPrintCharges_Click(object sender, EventArgs e)
        {
            printDlg.Document = prtDocCharges;

            if (printDlg.ShowDialog() != DialogResult.OK) return;
            prtDocCharges.Print();
        }

        #endregion

        #region Check boxes

        private void ckbHeatPh_CheckedChanged(object sender, EventArgs e)
        {
            if (_errorModel != null) UpdateCharts();
        }

        private void ckbHeatShowValues_CheckedChanged(object sender, EventArgs e)
        {
            bool show = (sender as CustomCheckBox).Checked;

            foreach (GraphPanel graph in new[] { graphHeatError, graphChargesError, graphStepsError, graphCustomError })
            {
                graph.ShowXAxisTickValues = show;
                graph.ShowYAxisTickValues = show;
            }
        }

        private void ckbHeatShowGrid_CheckedChanged(object sender, EventArgs e)
        {
            bool show = (sender as CustomCheckBox).Checked;

            foreach (GraphPanel graph in new[] { graphHeatError, graphChargesError, graphStepsError, graphCustomError })
                graph.ShowGridlines = show;
        }

        #endregion
    }
}
