/*
 * Draws the phase-error histograms of the selected heat onto graph panels, prints them per tab and
 * exports them to a CSV file. UpdateView refreshes the form from _errorModel and _heatSheetModel,
 * rebuilds the step radio buttons and ends in UpdateCharts, which feeds each GraphPanel through
 * UpdateErrorGraph or UpdateExtErrorGraph. Whether a heat carries external-error data is tested
 * the same way everywhere, by the "ExternalError" key of the "Heat" composite. That test gates the
 * second graph in updates, printing and the step displays. The print handlers read shared form
 * state (selected charge, stage and step, checkbox states, on-screen control locations), so they
 * reflect whatever the last update left.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Kernel.Message;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Represents a form that contains controls to visualize the histogram 
    /// of the phase error, for heat, charges, steps and heat sheet recipe.
    /// </summary>    
    public partial class ErrorHistViewer : Form
    {
        #region Print Charges

        /// <summary>
        /// Prints the charge tab: header and footer, then the error graph, its data and the sample
        /// labels. The data path joins "Charge", _selectedCharge and _selectedStage with no
        /// separator, so any separator must come from the field values themselves. On-screen
        /// locations of the sample displays are reused as print coordinates.
        /// </summary>
        private void prtDocCharges_PrintPage(object sender, PrintPageEventArgs e)
        {
            PrintHeaderAndFooter(e);

            // Moves the origin to (80,80) for everything drawn after this, so form-relative
            // locations land inside the page margin.
            e.Graphics.TranslateTransform(80, 80);
            graphChargesError.DrawBackground(e.Graphics);
            graphChargesError.Draw(e.Graphics);
            PrintData(e.Graphics, "Charge" + _selectedCharge + _selectedStage);
            e.Graphics.DrawString(lblTotalSamples.Text, lblTotalSamples.Font, Brushes.Black, lblTotalSamples.Location);


            // A missing _dplys key or a null Value throws here and the empty catch swallows it, so
            // the remaining labels in this block are not printed.
            try
            {
                e.Graphics.DrawString(_dplys["Charge.1"].Value.ToString(), lblTotalSamples.Font, Brushes.Black, dplyHeatSamplesPh1.Location);
                e.Graphics.DrawString(_dplys["Charge.2"].Value.ToString(), lblTotalSamples.Font, Brushes.Black, dplyHeatSamplesPh2.Location);
                e.Graphics.DrawString(_dplys["Charge.3"].Value.ToString(), lblTotalSamples.Font, Brushes.Black, dplyHeatSamplesPh3.Location);

            }
            catch
            {
            }

            if ((_errorModel["Heat"] as Composite).ContainsKey("ExternalError"))
            {
                // Translations add up: the origin is now (80,580), so the external-error graph
                // prints 500 units below the phase graph and reuses the same control locations.
                e.Graphics.TranslateTransform(0, 500);
                graphChargesExternalError.DrawBackground(e.Graphics);
                graphChargesExternalError.Draw(e.Graphics);
                PrintExternalErrorData(e.Graphics, "Charge" + _selectedCharge + _selectedStage);
                e.Graphics.DrawString(lblTotalSamples.Text, lblTotalSamples.Font, Brushes.Black, lblTotalSamples.Location);


                try
                {
                    // The external-error total is placed at the phase-1 sample position, since
                    // there is only one series.
                    e.Graphics.DrawString(_dplys["Charge.ExternalError"].Value.ToString(), lblTotalSamples.Font, Brushes.Black, dplyHeatSamplesPh1.Location);                    
                }
                catch
                {
                }
                
            }
        }

        #endregion

        #region Print Steps

        /// <summary>
        /// Handles a step radio button. Its Tag is the step index set in UpdateStepsRadioButtons,
        /// so _selectedStep becomes text such as "2". The handler then redraws the step graphs for
        /// "Steps.[2]" and reloads the step tab's displays.
        /// </summary>
        private void rdbStep_CheckedChanged(object sender, EventArgs e)
        {            
            var rdb = sender as RadioButton;
            lblStepSetpoint.Text = rdb.Text;
            _selectedStep = rdb.Tag.ToString();
            graphStepsError.Clear();
            UpdateErrorGraph(graphStepsError, "Steps.[" + _selectedStep + "]");

            if ((_errorModel["Heat"] as Composite).ContainsKey("ExternalError"))
            {
                graphStepsExternalError.Clear();
                // With no step selected the external graph stays empty instead of reading
                // "Steps.[]".
                if (!string.IsNullOrEmpty(_selectedStep))
                {
                    UpdateExtErrorGraph(graphStepsExternalError, "Steps.[" + _selectedStep + "]");
                }
            }
            
            foreach (Control container in tabSteps.Controls)
            {
                var dplyCont = container as IDataDisplay;
                if (dplyCont != null && (!string.IsNullOrEmpty(dplyCont.DataSourcePath)))
                {
                    // Displays bound to external-error paths are zeroed when the heat has no such
                    // data, so those paths are never looked up.
                    if (dplyCont.DataSourcePath.Contains("ExternalError") && ((!(_errorModel["Heat"] as Composite).ContainsKey("ExternalError"))))
                    {
                        dplyCont.Value = 0;
                    }
                    else
                    {
                        // Here DataSourcePath is a format string, and {0} is replaced by the step
                        // index, so one display serves every step.
                        dplyCont.Value = _errorModel.GetValue(string.Format(CultureInfo.InvariantCulture, dplyCont.DataSourcePath, _selectedStep));   
                    }
                    
                }
            }
        }

        /// <summary>
        /// Printing starts only if the user confirms the print dialog. Print() then raises
        /// prtDocSteps_PrintPage.
        /// </summary>
        private void btnPrintSteps_Click(object sender, EventArgs e)
        {
            printDlg.Document = prtDocSteps;

            if (printDlg.ShowDialog() != DialogResult.OK) return;
            prtDocSteps.Print();
        }

        /// <summary>
        /// Same layout as the charge print, using the selected step's path "Steps.[n]" and the
        /// "Steps.*" entries of _dplys.
        /// </summary>
        private void prtDocSteps_PrintPage(object sender, PrintPageEventArgs e)
        {
            PrintHeaderAndFooter(e);

            e.Graphics.TranslateTransform(80, 80);
            graphStepsError.DrawBackground(e.Graphics);
            graphStepsError.Draw(e.Graphics);
            PrintData(e.Graphics, "Steps.[" + _selectedStep + "]");
            e.Graphics.DrawString(lblTotalSamples.Text, lblTotalSamples.Font, Brushes.Black, lblTotalSamples.Location);

            try
            {
                e.Graphics.DrawString(_dplys["Steps.1"].Value.ToString(), lblTotalSamples.Font, Brushes.Black, dplyHeatSamplesPh1.Location);
                e.Graphics.DrawString(_dplys["Steps.2"].Value.ToString(), lblTotalSamples.Font, Brushes.Black, dplyHeatSamplesPh2.Location);
                e.Graphics.DrawString(_dplys["Steps.3"].Value.ToString(), lblTotalSamples.Font, Brushes.Black, dplyHeatSamplesPh3.Location);
            }
            catch
            {
            }

            if ((_errorModel["Heat"] as Composite).ContainsKey("ExternalError"))
            {
                // Offsets the origin to (80,580), as in the charge print, for the external-error
                // block.
                e.Graphics.TranslateTransform(0, 500);
                graphStepsExternalError.DrawBackground(e.Graphics);
                graphStepsExternalError.Draw(e.Graphics);
                PrintExternalErrorData(e.Graphics, "Steps.[" + _selectedStep + "]");
                e.Graphics.DrawString(lblTotalSamples.Text, lblTotalSamples.Font, Brushes.Black, lblTotalSamples.Location);


                try
                {
                    e.Graphics.DrawString(_dplys["Steps.ExternalError"].Value.ToString(), lblTotalSamples.Font, Brushes.Black, dplyHeatSamplesPh1.Location);
                }
                catch
                {
                }
            }
        }

        #endregion

        #region Print Custom

        /// <summary>
        /// Prints the custom tab after dialog confirmation, through prtDocCustom_PrintPage.
        /// </summary>
        private void btnPrintCustom_Click(object sender, EventArgs e)
        {
            printDlg.Document = prtDocCustom;

            if (printDlg.ShowDialog() != DialogResult.OK) return;
            prtDocCustom.Print();
        }

        /// <summary>
        /// Same layout as the other prints, with the fixed data path "Custom" and the "Custom.*"
        /// display entries.
        /// </summary>
        private void prtDocCustom_PrintPage(object sender, PrintPageEventArgs e)
        {
            PrintHeaderAndFooter(e);

            e.Graphics.TranslateTransform(80, 80);
            graphCustomError.DrawBackground(e.Graphics);
            graphCustomError.Draw(e.Graphics);
            PrintData(e.Graphics, "Custom");
            e.Graphics.DrawString(lblTotalSamples.Text, lblTotalSamples.Font, Brushes.Black, lblTotalSamples.Location);

            try
            {
                e.Graphics.DrawString(_dplys["Custom.1"].Value.ToString(), lblTotalSamples.Font, Brushes.Black, dplyHeatSamplesPh1.Location);
                e.Graphics.DrawString(_dplys["Custom.2"].Value.ToString(), lblTotalSamples.Font, Brushes.Black, dplyHeatSamplesPh2.Location);
                e.Graphics.DrawString(_dplys["Custom.3"].Value.ToString(), lblTotalSamples.Font, Brushes.Black, dplyHeatSamplesPh3.Location);
            }
            catch
            {
            }

            if ((_errorModel["Heat"] as Composite).ContainsKey("ExternalError"))
            {
                // Second block 500 units lower; the translation adds to the earlier (80,80).
                e.Graphics.TranslateTransform(0, 500);
                graphCustomExternalError.DrawBackground(e.Graphics);
                graphCustomExternalError.Draw(e.Graphics);
                PrintExternalErrorData(e.Graphics, "Custom");
                e.Graphics.DrawString(lblTotalSamples.Text, lblTotalSamples.Font, Brushes.Black, lblTotalSamples.Location);


                try
                {
                    e.Graphics.DrawString(_dplys["Custom.ExternalError"].Value.ToString(), lblTotalSamples.Font, Brushes.Black, dplyHeatSamplesPh1.Location);
                }
                catch
                {
                }
            }
        }

        #endregion

        #region UI Event Handlers

        /// <summary>
        /// Close the form
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Captured at click time; only Shift alone counts, so Ctrl+Shift leaves the popup off.
            bool openFileLocation = ModifierKeys == Keys.Shift;

            using (var saveFileDlg = new SaveFileDialog())
            {
                saveFileDlg.DefaultExt = "csv";
                // Suggests a name built from the formatted heat id. DefaultExt appends ".csv" when
                // the user types none.
                saveFileDlg.FileName = "ErrorHistogramsData_" + dplyHeatIdFormated.Text;
                saveFileDlg.Filter = "Comma-separated values File (.csv)|*.csv";
                saveFileDlg.Title = "Error Histograms Data";

                if (saveFileDlg.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        using (var stream = new StreamWriter(saveFileDlg.FileName))
                        {
                            stream.WriteLine(lblHeat.Text.ToUpperInvariant() + "," + dplyHeatId.Value);
                            // WriteLine of a NewLine emits two line breaks, leaving two empty
                            // lines between the heat header and the first histogram.
                            stream.WriteLine(Environment.NewLine);

                            // All histograms are built in memory and written in one Write. If
                            // building fails, the file already exists with only the header, and
                            // the general catch reports it.
                            var builder = new StringBuilder();
                            WriteHistogram(builder, "Heat", Resources.Heat);
                            WriteExternalErrorHistogram(builder, "Heat", Resources.Heat + " External Error");
                            // Charges run from 1 to the configured maximum; a value of 0 or less
                            // writes no charge sections.
                            int maxCharges = ModelManager.Instance.GetIntValue("GeneralSettings.System.MaxNumOfCharges");
                            for (int i = 1; i <= maxCharges; i++)
                            {
                                WriteHistogram(builder, "Charge" + i, Resources.Charge + " " + i);
                                WriteExternalErrorHistogram(builder, "Charge" + i, Resources.Charge + " " + i + " External Error");
                                // Per-stage histograms are exported only when the model has a
                                // "ModelVersion" property, the same test UpdateView uses to enable
                                // the stage buttons.
                                if (_errorModel.Properties.ContainsKey("ModelVersion"))
                                {
                                    WriteHistogram(builder, "Charge" + i + ".BoreIn", Resources.BoreIn);
                                    WriteExternalErrorHistogram(builder, "Charge" + i + ".BoreIn", Resources.BoreIn + " External Error");

                                    WriteHistogram(builder, "Charge" + i + ".MeltDown", Resources.MeltDown);
                                    WriteExternalErrorHistogram(builder, "Charge" + i + ".MeltDown", Resources.MeltDown + " External Error");

                                    WriteHistogram(builder, "Charge" + i + ".Refine", Resources.Refine);
                                    WriteExternalErrorHistogram(builder, "Charge" + i + ".Refine", Resources.Refine + " External Error");
                                }
                            }

                            // The cast unboxes the count, so it must be stored as an int. Anything
                            // else throws InvalidCastException, which ends in the general handler
                            // below.
                            int totalSteps = (int)_errorModel.GetValue("Steps.@Count");
                            for (int i = 0; i < totalSteps; i++)
                            {
                                // Step labels use the step names from the model, one phase section
                                // and one external-error section per step index 0..count-1.
                                WriteHistogram(builder, "Steps.[" + i + "]", Resources.Step + " " + _errorModel.GetValue("Steps.[" + i + "].Name"));
                                WriteExternalErrorHistogram(builder, "Steps.[" + i + "]", Resources.Step + " " + _errorModel.GetValue("Steps.[" + i + "].Name") + " External Error");
                            }

                            WriteHistogram(builder, "Custom", "Custom");
                            WriteExternalErrorHistogram(builder, "Custom", "Custom External Error");

                            stream.Write(builder.ToString());
                        }

                    }
                    catch (IOException)
                    {
                        // Specific handlers must precede the general one. Each shows its own
                        // message and returns, so the location popup is skipped on failure.
                        MessagePopup.Show(Messages.CannotCreateFile);
                        return;
                    }
                    catch (UnauthorizedAccessException)
                    {
                        MessagePopup.Show(Messages.FileAccessProblem);
                        return;
                    }
                    catch (Exception)
                    {
                        MessagePopup.Show(Messages.ErrorTryingCreateFile);
                        return;
                    }

                    // Reached only after a successful write; offers the saved file's location when
                    // Shift was held at click time.
                    if (openFileLocation)
                    {
                        OpenFilePopup.Show(
                            string.Format(CultureInfo.InvariantCulture,
                                          Messages.ExportDone,
                                          Path.GetFileName(saveFileDlg.FileName)),
                            saveFileDlg.FileName);
                    }
                }
            }
        }

        /// <summary>
        /// Move to the previous heat sheet.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Navigation needs a loaded heat sheet. RequestHeatSheet(false) goes back and true
            // goes forward.
            if (_heatSheetModel != null)
            {
                RequestHeatSheet(false);
            }
        }

        /// <summary>
        /// Move to the next heat sheet.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (_heatSheetModel != null)
            {
                RequestHeatSheet(true);
            }
        }

        /// <summary>
        /// Recursively zeroes every IDataDisplay under the container except dplyHeatId, so the heat
        /// id stays visible while all other values reset.
        /// </summary>
        private void ClearDisplayValues(Control container)
        {
            foreach (Control control in container.Controls)
            {
                var dply = control as IDataDisplay;

                if (dply != null && dply != dplyHeatId) dply.Value = 0;
                if (control.HasChildren) ClearDisplayValues(control);
            }
        }

        #endregion

        #region Update

        /// <summary>
        /// Refreshes the whole form for _selectedHeat. A null _errorModel clears all graphs and
        /// displays and returns early. Otherwise the order is: stage and charge buttons, the charge
        /// graph through the stage handler, step buttons, tab values, heat-sheet values, control
        /// mode, then all charts.
        /// </summary>
        private void UpdateView()
        {
            dplyHeatId.Value = _selectedHeat;

            if (_errorModel == null)
            {
                // The working-state indicator is hidden on the early-return path too.
                workingStateControl1.Hide();

                rdbBore.Enabled = rdbMelt.Enabled = rdbRefine.Enabled = false;
                graphHeatError.Clear();
                graphChargesError.Clear();
                graphCustomError.Clear();
                graphStepsError.Clear();

                graphExtErrorHeatPanel.Clear();
                graphChargesExternalError.Clear();
                graphCustomExternalError.Clear();
                graphStepsExternalError.Clear();

                ClearDisplayValues(this);
                return;
            }

            // The stage buttons depend on the same "ModelVersion" property the export uses for
            // per-stage histograms.
            rdbBore.Enabled = rdbMelt.Enabled = rdbRefine.Enabled = _errorModel.Properties.ContainsKey("ModelVersion");

            var maxCharge =  ModelManager.Instance.GetIntValue("GeneralSettings.System.MaxNumOfCharges");
            foreach (Control container in pnlCharges.Controls)
            {
                var rdb = container as CustomRadioButton;
                if (rdb != null)
                {
                    // Charge buttons carry their charge number in Tag. With a maximum of 3, tags 1
                    // to 3 are shown and tag 4 is hidden.
                    rdb.Visible = Convert.ToInt32(rdb.Tag, CultureInfo.InvariantCulture) <= maxCharge;
                }
            }
            // Re-runs the stage handler with whichever stage button is checked, falling back to
            // rdbStagesAll, so the charge view follows the new heat without a user click.
            if (rdbBore.Checked)
            {
                rdbStage_CheckedChanged(rdbBore, EventArgs.Empty);
            }
            else if (rdbMelt.Checked)
            {
                rdbStage_CheckedChanged(rdbMelt, EventArgs.Empty);
            }
            else if (rdbRefine.Checked)
            {
                rdbStage_CheckedChanged(rdbRefine, EventArgs.Empty);
            }
            else
            {
                rdbStage_CheckedChanged(rdbStagesAll, EventArgs.Empty);
            }

            // Rebuilding the step buttons checks the last step, which runs rdbStep_CheckedChanged
            // and fills the step tab.
            UpdateStepsRadioButtons();
            foreach (Control container in tabHeat.Controls)
            {
                var dplyCont = container as IDataDisplay;
                if (dplyCont != null && (!string.IsNullOrEmpty(dplyCont.DataSourcePath)))
                {
                    if (dplyCont.DataSourcePath.Contains("ExternalError") && ((!(_errorModel["Heat"] as Composite).ContainsKey("ExternalError"))))
                    {
                        dplyCont.Value = 0;
                    }
                    else
                    {
                        // Heat and custom displays use their DataSourcePath as a literal model
                        // path, unlike the step tab's format strings.
                        dplyCont.Value = _errorModel.GetValue(dplyCont.DataSourcePath);
                    }
                    
                }
            }
            foreach (Control container in tabCustom.Controls)
            {
                var dplyCont = container as IDataDisplay;
                if (dplyCont != null && (!string.IsNullOrEmpty(dplyCont.DataSourcePath)))
                {
                    if (dplyCont.DataSourcePath.Contains("ExternalError") && ((!(_errorModel["Heat"] as Composite).ContainsKey("ExternalError"))))
                    {
                        dplyCont.Value = 0;
                    }
                    else
                    {
                        dplyCont.Value = _errorModel.GetValue(dplyCont.DataSourcePath);
                    }

                }
            }

            foreach (Control container in panel1.Controls)
            {
                var dplyCont = container as IDataDisplay;
                if (dplyCont != null && (!string.IsNullOrEmpty(dplyCont.DataSourcePath)))
                {
                    // The panel1 displays read the heat-sheet model, not the error model.
                    dplyCont.Value = _heatSheetModel.GetValue(dplyCont.DataSourcePath);
                }
            }


            // Reads the shadow-mode percentage and the control mode from the heat sheet, passing 0
            // as the third argument of each lookup.
            double shadowMode = Convert.ToDouble(KernelMessageUtils.GetValue(_heatSheetModel, "General.ShadowModePwrOnPercent", 0), CultureInfo.InvariantCulture);
            var powerMode = (ControlMode) Convert.ToInt32(KernelMessageUtils.GetValue(_heatSheetModel, "General.ControlMode", 0), CultureInfo.InvariantCulture);

            // A shadow percentage below 1 shows the control mode name. Otherwise the text is
            // Resources.Other plus the floored percentage, e.g. 37.8 gives " 37%".
            if (shadowMode < 1)
            {
                switch (powerMode)
                {
                    case ControlMode.PowerProgram:
                        SetDplyText(dplyControlMode, Resources.PowerProgram);
                        break;
                    case ControlMode.SmartArc:
                        SetDplyText(dplyControlMode, "SmartARC");
                        break;
                    case ControlMode.Manual:
                        SetDplyText(dplyControlMode, Resources.Manual);
                        break;
                    case ControlMode.None:
                        SetDplyText(dplyControlMode, Resources.None);
                        break;
                    default:
                        // Control modes without a dedicated label fall back to the enum's
                        // ToString.
                        SetDplyText(dplyControlMode, powerMode.ToString());
                        break;
                }
            }
            else
            {
                SetDplyText(dplyControlMode, Resources.Other + string.Format(" {0}%",Math.Floor(shadowMode)));
            }

            // Charts are drawn last because they use the stage and step selections set above.
            UpdateCharts();
            workingStateControl1.Hide();
        }

        /// <summary>
        /// Each graph is cleared before it is refilled, because the update methods add bars and
        /// curves to whatever the panel already holds. The steps graphs stay empty when no step is
        /// selected.
        /// </summary>
        private void UpdateCharts()
        {
            graphHeatError.Clear();
            UpdateErrorGraph(graphHeatError, "Heat");

            graphChargesError.Clear();
            UpdateErrorGraph(graphChargesError, "Charge" + _selectedCharge+_selectedStage);

            graphCustomError.Clear();
            UpdateErrorGraph(graphCustomError, "Custom");

            graphStepsError.Clear();
            if (!string.IsNullOrEmpty(_selectedStep))
            {
                UpdateErrorGraph(graphStepsError, "Steps.[" + _selectedStep + "]");
            }

            // External error graphs are refreshed only when the heat has external error data;
            // otherwise they are emptied.
            if ((_errorModel["Heat"] as Composite).ContainsKey("ExternalError"))
            {
                graphExtErrorHeatPanel.Clear();
                UpdateExtErrorGraph(graphExtErrorHeatPanel, "Heat");

                graphChargesExternalError.Clear();
                UpdateExtErrorGraph(graphChargesExternalError, "Charge" + _selectedCharge + _selectedStage);

                graphCustomExternalError.Clear();
                UpdateExtErrorGraph(graphCustomExternalError, "Custom");

                graphStepsExternalError.Clear();
                if (!string.IsNullOrEmpty(_selectedStep))
                {
                    UpdateExtErrorGraph(graphStepsExternalError, "Steps.[" + _selectedStep + "]");
                }
            }
            else
            {
                graphExtErrorHeatPanel.Clear();
                graphChargesExternalError.Clear();
                graphCustomExternalError.Clear();
                graphStepsExternalError.Clear();
            }
        }

        /// <summary>
        /// Replaces the step buttons with one per step in the model, tagged with its index. The
        /// handler is attached before the last button is checked, so that check selects the last
        /// step and refreshes the step tab. With zero steps no button is checked and _selectedStep
        /// keeps its earlier value.
        /// </summary>
        private void UpdateStepsRadioButtons()
        {
            fpanelSteps.Controls.Clear();
            var totalSteps = (int)_errorModel.GetValue("Steps.@Count");
            for (int i = 0; i < totalSteps; i++)
            {
                var rdbStep = new CustomRadioButton
                                  {
                                      Text = _errorModel.GetValue("Steps.[" + i + "].Name").ToString(),
                                      Tag = i,
                                      AutoSize = true
                                  };

                rdbStep.CheckedChanged += rdbStep_CheckedChanged;
                fpanelSteps.Controls.Add(rdbStep);

                if (i + 1 == totalSteps)
                {
                    rdbStep.Checked = true;
                }
            }
        }

        /// <summary>
        /// Updates the error histogram chart.
        /// </summary>
        private void UpdateErrorGraph(GraphPanel graph, string basePath)
        {
            // These checkboxes drive every phase-error graph, not just the heat one.
            var isPercentage = ckbPercentage.Checked;
            var isShowBars = ckbShowBarsHeat.Checked;

            var showPh1 = ckbHeatPh1.Checked;
            var showPh2 = ckbHeatPh2.Checked;
            var showPh3 = ckbHeatPh3.Checked;

            // Default axis top: 5 for percentages, 120 for raw counts. It only grows when a
            // plotted value is higher.
            var maxY = isPercentage ? 5.0f : 120.0f;

            // A step path with no step buttons clears the step tab instead of computing totals.
            // Otherwise the totals are updated before the bins are read.
            if (basePath.Contains("Step") && fpanelSteps.Controls.Count == 0)
            {
                ClearStepsInfo();
            }
            else
            {
                UpdateAcumErrorChart(basePath);
            }

            // Hidden phases are skipped whole, so their bins never raise maxY.
            for (short ph = 1; ph <= 3; ph++)
            {
                if (ph == 1 && !showPh1)
                    continue;

                if (ph == 2 && !showPh2)
                    continue;

                if (ph == 3 && !showPh3)
                    continue;

                // Phase colours: 1 blue, 2 red, 3 green.
                var color = Color.MediumBlue;
                if (ph == 2)
                {
                    color = Color.Firebrick;
                }
                else if (ph == 3)
                {
                    color = Color.Green;
                }

                var points = new List<PointF>();
                // 40 bins are spread over x = -10 + (bin-1)*0.5. Bin 1 sits at -10, bin 21 at 0
                // and bin 40 at 9.5, each 0.5 wide.
                for (short bin = 1; bin <= 40; bin++)
                {
                    try
                    {
                        // Reads paths such as "Heat.Phase2.Bin7". A missing or non-numeric bin
                        // throws and is skipped by the empty catch, leaving a gap in the series.
                        var y = Convert.ToSingle(_errorModel.GetValue(basePath + ".Phase" + ph + ".Bin" + bin));
                        if (isPercentage)
                        {
                            // Converts a count into its share of that phase's total in _acumError
                            // (index ph-1). For example, 30 of 600 gives 5.
                            y = (y / _acumError[ph - 1] * 100f);
                        }

                        var point = new PointF(-10f + ((bin - 1) * 0.5f), y);
                        if (isShowBars)
                        {
                            // Bar names like "Ph2.7" are unique per phase and bin within one
                            // graph.
                            graph.AddBar("Ph" + ph + "." + bin, point, color, 0.5f);
                        }
                        else
                        {
                            points.Add(point);
                        }

                        if (y > maxY)
                        {
                            maxY = y;
                        }
                    }
                    catch{}                    
                }

                // In curve mode each phase becomes a single curve of the points collected above.
                if (!isShowBars)
                {
                    graph.AddCurve("Ph" + ph, points, color);
                }
            }

            // Picks the axis top and tick spacing. For percentages above 5, maxY rounds up to the
            // next multiple of 5 (an exact multiple still gains 5), then the first odd step giving
            // at most 10 ticks is chosen: 23 becomes 25, and 25/3 ≈ 8.3 gives a step of 3.
            float yTickMarkSpan = 1.0f;

            if (isPercentage)
            {
                if (maxY > 5.0f)
                {
                    maxY += 5.0f - maxY % 5.0f;
                    for (float i = 1f; i < maxY; i += 2.0f)
                    {
                        if (maxY / i <= 10.0)
                        {
                            yTickMarkSpan = i;
                            break;
                        }
                    }
                }
            }
            else
            {
                // For counts above 120, maxY rounds up to the next multiple of 10 (exact multiples
                // gain 10), then steps of 20, 30 and so on are tried: 257 becomes 260, 260/20 = 13
                // is rejected and 260/30 ≈ 8.7 gives 30. At 120 or below the axis stays 0 to 120
                // with a step of 20.
                yTickMarkSpan = 20.0f;
                if (maxY > 120)
                {
                    maxY += 10 - maxY % 10;
                    for (float i = 20f; i < maxY; i += 10.0f)
                    {
                        if (maxY / i <= 10.0)
                        {
                            yTickMarkSpan = i;
                            break;
                        }
                    }
                }
            }

            graph.AxisYTickMarkSpan = yTickMarkSpan;
            graph.MaxY = maxY;
        }

        /// <summary>
        /// Draws the single external-error series. It has its own percentage, bars and visibility
        /// checkboxes, uses the fourth _acumError entry for percentages, and stores the raw bin
        /// total in the matching _dplys display when one is registered.
        /// </summary>
        private void UpdateExtErrorGraph(GraphPanel graph, string basePath)
        {
            var isPercentage = ckbExtErrorPercentage.Checked;
            var isShowBars = ckbExtErrorShowBarsHeat.Checked;

            // ckbExtError acts as the visibility switch for the one series.
            var showPh1 = ckbExtError.Checked;
            float acumError = 0.0f;

            var maxY = isPercentage ? 5.0f : 120.0f;

            if (basePath.Contains("Step") && fpanelSteps.Controls.Count == 0)
            {
                ClearStepsInfo();
            }
            else
            {
                UpdateAcumExtErrorChart(basePath);
            }

            var color = Color.MediumBlue;
            var points = new List<PointF>();
            for (short bin = 1; bin <= 40; bin++)
            {
                try
                {
                    var y = Convert.ToSingle(_errorModel.GetValue(basePath + ".ExternalError.Bin" + bin));
                    // Summed before the percentage conversion, so acumError is the raw count total
                    // whichever mode is shown.
                    acumError += y;
                    if (isPercentage)
                    {
                        y = (y / _acumError[3]) * 100f;
                    }

                    // External bins use unit spacing: bin 1 at x = -20, bin 40 at 19, with bars
                    // still 0.5 wide.
                    var point = new PointF(-20f + (bin - 1), y);
                    if (isShowBars && showPh1)
                    {
                        graph.AddBar("ExternalError." + bin, point, color, 0.5f);
                    }
                    else if (showPh1)
                    {
                        points.Add(point);
                    }

                    // maxY grows even when the series is hidden, so the axis still scales to the
                    // data.
                    if (y > maxY)
                    {
                        maxY = y;
                    }
                }
                catch{}
            }

            // Bars mode adds no curve, and a hidden series adds neither bars nor curve.
            if (!isShowBars)
            {
                if (showPh1) graph.AddCurve("ExternalError", points, color);                
            }

            // Same axis rounding and tick search as in UpdateErrorGraph.
            float yTickMarkSpan = 1.0f;

            if (isPercentage)
            {
                if (maxY > 5.0f)
                {
                    maxY += 5.0f - maxY % 5.0f;
                    for (float i = 1f; i < maxY; i += 2.0f)
                    {
                        if (maxY / i <= 10.0)
                        {
                            yTickMarkSpan = i;
                            break;
                        }
                    }
                }
            }
            else
            {
                yTickMarkSpan = 20.0f;
                if (maxY > 120)
                {
                    maxY += 10 - maxY % 10;
                    for (float i = 20f; i < maxY; i += 10.0f)
                    {
                        if (maxY / i <= 10.0)
                        {
                            yTickMarkSpan = i;
                            break;
                        }
                    }
                }
            }

            graph.AxisYTickMarkSpan = yTickMarkSpan;
            graph.MaxY = maxY;
           
            // Only display keys registered as basePath + ".ExternalError" receive the total; other
            // paths leave _dplys unchanged.
            if (_dplys.ContainsKey(basePath + ".ExternalError"))
            {
                _dplys[basePath + ".ExternalError"].Value = acumError;
            }
                
        }

        /// <summary>
        /// Empties the step label and zeroes direct children of tabSteps whose exact type is
        /// NumericDisplay. Subclasses and nested controls are left as they are.
        /// </summary>
        private void ClearStepsInfo()
        {
            lblStepSetpoint.Text = string.Empty;
            foreach (Control container in tabSteps.Controls)
            {
                if (container.GetType().Equals(typeof(NumericDisplay)))
                {
                    ((NumericDisplay) container).Value = 0;
                }
            }
        }

        #endregion
    }
}
