/*
 * Stage handling for the Shaper control. Auto-tune reads gains for every stage, phase and gain,
 * converts each to an output voltage and writes it into the model under `_basePath`. The path of
 * any value that failed the normal conversion goes into `_invalidVOutValuePaths` so it can be
 * highlighted. The stage radio buttons pick the stage name that `GetSelectedStage` supplies to
 * `SubscribeDisplays` and `UpdateInputsText`, which rebind the displays' model paths and rebuild
 * button captions. `UpdateLMF` switches the layout between one Refine column and three stage
 * columns, and `SetRunningStage` marks the running stage apart from the selected one.
 */
#region 

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Kernel.Message;
using Messages = SelviVex.Hmi.Properties.Messages;
using System.Globalization;
using SelviVex.Domain;
using Table = Kernel.Message.Table;

#endregion

namespace SelviVex.Hmi.Compounds
{
    public partial class Shaper : UserControl
    {
        #region Privates

        /// <summary>
        /// Visits 3 stages × 3 phases × 7 gains, which is 63 combinations. Worked example: if
        /// `_basePath` is "A.B.ShaperTest", `testName` is "ShaperTest" and the table checked is
        /// "A.B.GainTest.DataPackages.EventLog.ValveResponseData.Phase1". The gain is read from the
        /// cached "ShaperGainsSpeed" composite at "ShaperTest.BoreIn.FR2out_P.Phase1". The
        /// converted voltage is written to "A.B.ShaperTest.BoreIn.FR2out_P.Phase1".
        /// </summary>
        private void shaperGraph_AutoTune(ShaperGraph shaperGraph, Composite cachedTest)
        {
            string errorMessage = string.Empty;
            bool failed = false;
            string[] selectedPhasesPathItems = new string[] { "Phase1", "Phase2", "Phase3" };
            string[] gainsName = { "FR2out_P", "BP2out_P", "BP1out_P", "DBout_P", "DBout_N", "BP1out_N", "BP2out_N" };
            string[] stages = { "BoreIn", "MeltDown", "Refine" };
            var pathItems = _basePath.Split('.');
            var testName = pathItems[pathItems.Length - 1];
            // Clears the previous run's invalid paths and highlights so that only this run's
            // failures are highlighted again after the loop.
            _invalidVOutValuePaths.Clear();
            ClearHighLightInvalidFields();

            try
            {
                foreach(var stage in stages)
                {
                    foreach(var phase in selectedPhasesPathItems)
                    {
                        foreach(var gain in gainsName)
                        {
                            var gainsTestComposite = (Composite)cachedTest["GainTest"];
                            var shaperGainsComposite = (Composite)cachedTest["ShaperGainsSpeed"];
                            string gainsTestPath = _basePath.Replace(testName, "GainTest");
                            gainsTestPath += ".DataPackages.EventLog.ValveResponseData." + phase;

                            // A phase whose gain-test table is missing from the model, or has at
                            // most one row, is skipped silently, so its voltages keep their old
                            // values and add nothing to the message.
                            if(ModelManager.Instance.Contains(gainsTestPath))
                            {
                                var gainTestTable = (Table)ModelManager.Instance.GetValue(gainsTestPath);
                                if(gainTestTable.Count > 1)
                                {
                                    // This relative path, prefixed with `testName`, addresses the
                                    // cached composite. Removing `testName` and prepending
                                    // `_basePath` turns it into the absolute model path.
                                    string gainPath = string.Format(CultureInfo.InvariantCulture, "{0}.{1}.{2}.{3}", testName, stage, gain, phase);
                                    var gainVal = (double)shaperGainsComposite.GetValue(gainPath);

                                    // A NaN result marks a gain outside the converter's normal
                                    // range. Such gains take the fallback branch below instead of
                                    // being written directly.
                                    float convertedVOutVal = this.shaperGraph.ConvertToVOut((float)gainVal, (RegulatorPhase)Enum.Parse(typeof(RegulatorPhase), phase));                            
                                    if(!float.IsNaN(convertedVOutVal))
                                    {
                                        gainPath = _basePath + gainPath.Replace(testName, "");
                                        ModelManager.Instance.SetValue(gainPath, convertedVOutVal);
                                    }
                                    else
                                    {                                       
                                        // `gainPath` is still the relative
                                        // "testName.stage.gain.phase" form at this point. That
                                        // form is what is stored for highlighting and what the
                                        // warning lines show.
                                        _invalidVOutValuePaths.Add(gainPath);
                                        if(errorMessage == string.Empty)
                                            errorMessage = Messages.ShaperGainsAutoTuneWarning;

                                        errorMessage += "\n" + gainPath + " " + Messages.IsOutOfRange + ".";
                                        // Retries with the extended -10000 to 10000 range. A value
                                        // obtained here is still written, but the path stays in
                                        // the invalid list and its warning line remains, so the
                                        // user sees it highlighted.
                                        convertedVOutVal = this.shaperGraph.ExtConvertToVOut((float)gainVal, (RegulatorPhase)Enum.Parse(typeof(RegulatorPhase), phase), -10000f, 10000f);
                                        if(!float.IsNaN(convertedVOutVal))
                                        {
                                            gainPath = _basePath + gainPath.Replace(testName, "");
                                            ModelManager.Instance.SetValue(gainPath, convertedVOutVal);
                                        }
                                        else
                                        {
                                            // Reached only when both conversions give NaN. The
                                            // model value for this path is left unchanged.
                                            errorMessage += "\n" + gainPath + " " + Messages.HasInvalidValue + ".";
                                        }
                                    }
                                }
                            }
                        }
                    }                    
                }
            }
            catch(Exception eX)
            {
                // Any exception inside the loops stops the remaining combinations. Voltages
                // already written stay in the model, and the steps after the catch still run.
                Logger.Instance.Publish(Priority.Fatal, TimeClient.Instance.DateTimeUtcNow, "Shaper Gains", Hmi.Properties.Messages.AutoTuneError, eX);
                MessagePopup.Show(Hmi.Properties.Messages.AutoTuneFail);
                failed = true;
            }
            
           // Runs whether or not the loop failed: graphs are redrawn, inputs are revalidated, the
           // collected invalid paths are highlighted, and listeners are told the graph changed.
           this.shaperGraph.UpdateVoltageGraph();
           this.shaperGraph.UpdateSpeedGraph();
           ValidateInputs();
           ValidatePerStageInputs();
           HighLightInvalidFields();
           if(GraphChanged != null)
           {
               GraphChanged(this, EventArgs.Empty);
           }

           // An empty message means no gain failed, which includes the case where nothing was
           // converted at all. After a caught exception, only the gains' warnings gathered before
           // it follow the failure popup.
           if(errorMessage == string.Empty && !failed)
                errorMessage = Messages.ShaperGainsAutoTuneSucceed;
           // Once the success text has been substituted, a message shows whenever some gain warned
           // or the loop did not fail. Only a failure with no warnings shows the popup from the
           // catch alone.
           if(errorMessage != string.Empty)
                MessagePopup.Show(errorMessage);
        }

        /// <summary>
        /// Tints a radio button MistyRose when it becomes unchecked while
        /// `ValidSelectedStageInputs` is false. In every other case the tint is reset to
        /// transparent, including when the button is checked again.
        /// </summary>
        private void rdbStages_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton sdr = sender as RadioButton;
            if(!sdr.Checked && !ValidSelectedStageInputs)
            {
                sdr.BackColor = Color.MistyRose;
                return;
            }
            else
            {
                sdr.BackColor = Color.Transparent;
                return;
            }
            
        }

        /// <summary>
        /// `SubscribeDisplays` and `UpdateInputsText` read the radio buttons through
        /// `GetSelectedStage`, so this relies on the clicked button already being checked when
        /// Click fires. Highlights are cleared before being reapplied so that none are left over
        /// from the previous stage.
        /// </summary>
        private void rdbStages_Click(object sender, EventArgs e)
        {            
            SubscribeDisplays();
            UpdateInputsText();
            ClearHighLightInvalidFields();
            HighLightInvalidFields();
            BaseScreen.UpdateChildrenControlsState(gpbParameters);
            BaseScreen.UpdateChildrenControlsState(gpbFastRaise);
            // If no stage button is checked, the graph keeps its previous `SelectedStage`.
            if(rdbBore.Checked)
                shaperGraph.SelectedStage = HeatStage.BoreIn;
            else if(rdbMelt.Checked)
                shaperGraph.SelectedStage = HeatStage.MeltDown;
            else if(rdbRefine.Checked)
                shaperGraph.SelectedStage = HeatStage.Refine;

            
        }

        /// <summary>
        /// Keeps the graph view in step with `dhShaper` and hides the auto-tune button when the
        /// model has no GainTest node beside `_basePath`. Nothing here makes the button visible
        /// again. Any exception, including a missing "btnAutoTune" control, is ignored and leaves
        /// visibility as it was.
        /// </summary>
        private void dhShaper_ValueChanged(object sender, EventArgs e)
        {
            shaperGraph_ViewChanged(shaperGraph, e);
            try
            {
                var pathItems = _basePath.Split('.');
                var testName = pathItems[pathItems.Length - 1];
                string gainsTestPath = _basePath.Replace(testName, "GainTest");

                if(!ModelManager.Instance.Contains(gainsTestPath))
                {
                    var ctrl = shaperGraph.Controls["btnAutoTune"];
                    ctrl.Visible = false;
                    ctrl.Invalidate();
                    shaperGraph.Refresh();
                }
            }
            catch { }
        }

        /// <summary>
        /// When `IsLMF` is true, the Bore and Melt columns and the stage selector are hidden, the
        /// Refine column moves into Bore's place, and Refine is forced as the selected stage. When
        /// it is false, these are shown and Refine sits right after Melt, but the checked stage is
        /// left unchanged. Both branches then update the graph, rebind the displays to the stage
        /// now selected, and rebuild the captions.
        /// </summary>
        public void UpdateLMF()
        {
            lblBore.Visible = !IsLMF;
            lblMelt.Visible = !IsLMF;
            lblRefine.Visible = !IsLMF;
            btnBoreBP1n.Visible = !IsLMF;
            btnBoreBP1p.Visible = !IsLMF;
            btnBoreBP2n.Visible = !IsLMF;
            btnBoreBP2p.Visible = !IsLMF;
            btnBoreDBn.Visible = !IsLMF;
            btnBoreDBp.Visible = !IsLMF;
            btnBoreFR1p.Visible = !IsLMF;
            btnBoreFR2p.Visible = !IsLMF;
            btnMeltBP1n.Visible = !IsLMF;
            btnMeltBP1p.Visible = !IsLMF;
            btnMeltBP2n.Visible = !IsLMF;
            btnMeltBP2p.Visible = !IsLMF;
            btnMeltDBn.Visible = !IsLMF;
            btnMeltDBp.Visible = !IsLMF;
            btnMeltFR1p.Visible = !IsLMF;
            btnMeltFR2p.Visible = !IsLMF;
            lblStages.Visible = !IsLMF;
            rdbBore.Visible = !IsLMF;
            rdbMelt.Visible = !IsLMF;
            rdbRefine.Visible = !IsLMF;
            if(IsLMF) 
            {
                // The X position comes from `lblBore`, which keeps its Location while hidden.
                // Refine therefore occupies the first column.
                lblRefine.Location = new Point(lblBore.Location.X, lblRefine.Location.Y);
                btnRefineBP1n.Location = new Point(lblBore.Location.X, btnRefineBP1n.Location.Y);
                btnRefineBP1p.Location = new Point(lblBore.Location.X, btnRefineBP1p.Location.Y);
                btnRefineBP2n.Location = new Point(lblBore.Location.X, btnRefineBP2n.Location.Y);
                btnRefineBP2p.Location = new Point(lblBore.Location.X, btnRefineBP2p.Location.Y);
                btnRefineDBn.Location = new Point(lblBore.Location.X, btnRefineDBn.Location.Y);
                btnRefineDBp.Location = new Point(lblBore.Location.X, btnRefineDBp.Location.Y);
                btnRefineFR1p.Location = new Point(lblBore.Location.X, btnRefineFR1p.Location.Y);
                btnRefineFR2p.Location = new Point(lblBore.Location.X, btnRefineFR2p.Location.Y);
                // Each row label spans the single visible column plus 70 pixels. For example, a
                // Refine width of 80 gives 150.
                lblBP2n.Width =  lblRefine.Width + 70;
                lblBP1n.Width = lblRefine.Width + 70;
                lblBDn.Width = lblRefine.Width + 70;
                lblBDp.Width = lblRefine.Width + 70;
                lblBP1p.Width = lblRefine.Width + 70;
                lblBP2p.Width = lblRefine.Width + 70;
                lblFR1p.Width = lblRefine.Width + 70;
                lblFR2p.Width = lblRefine.Width + 70;
                shaperGraph.SelectedStage = HeatStage.Refine;
                rdbRefine.Checked = true;
            }
            else
            {
                // Restores the Refine column immediately right of Melt. This assumes Melt is the
                // column just before it.
                lblRefine.Location = new Point(lblMelt.Location.X + lblMelt.Width, lblRefine.Location.Y);
                btnRefineBP1n.Location = new Point(lblMelt.Location.X + lblMelt.Width, btnRefineBP1n.Location.Y);
                btnRefineBP1p.Location = new Point(lblMelt.Location.X + lblMelt.Width, btnRefineBP1p.Location.Y);
                btnRefineBP2n.Location = new Point(lblMelt.Location.X + lblMelt.Width, btnRefineBP2n.Location.Y);
                btnRefineBP2p.Location = new Point(lblMelt.Location.X + lblMelt.Width, btnRefineBP2p.Location.Y);
                btnRefineDBn.Location = new Point(lblMelt.Location.X + lblMelt.Width, btnRefineDBn.Location.Y);
                btnRefineDBp.Location = new Point(lblMelt.Location.X + lblMelt.Width, btnRefineDBp.Location.Y);
                btnRefineFR1p.Location = new Point(lblMelt.Location.X + lblMelt.Width, btnRefineFR1p.Location.Y);
                btnRefineFR2p.Location = new Point(lblMelt.Location.X + lblMelt.Width, btnRefineFR2p.Location.Y);
                // Row labels span all three stage columns plus 70 pixels. For example, a Melt
                // width of 80 gives 80 × 3 + 70 = 310, which assumes all three columns share
                // Melt's width.
                lblBP2n.Width = lblMelt.Width * 3 + 70;
                lblBP1n.Width = lblMelt.Width * 3 + 70; 
                lblBDn.Width = lblMelt.Width * 3 + 70;
                lblBDp.Width = lblMelt.Width * 3 + 70;
                lblBP1p.Width = lblMelt.Width * 3 + 70;
                lblBP2p.Width = lblMelt.Width * 3 + 70;
                lblFR1p.Width = lblMelt.Width * 3 + 70;
                lblFR2p.Width = lblMelt.Width * 3 + 70;
            }

            shaperGraph.IsLMF = IsLMF;
            shaperGraph.UpdateToLMF();
            SubscribeDisplays();
            UpdateInputsText();
        }

        /// <summary>
        /// Per-stage buttons are captioned as row label + " " + column label. Per-phase buttons use
        /// row label, selected stage and phase label. The K+ and K- rows use literal prefixes
        /// instead of a label.
        /// </summary>
        private void UpdateInputsText()
        {
            btnBoreBP2n.Text = lblBP2n.Text + " " + lblBore.Text;
            btnMeltBP2n.Text = lblBP2n.Text + " " + lblMelt.Text;
            btnRefineBP2n.Text = lblBP2n.Text + " " + lblRefine.Text;
            btnBoreBP1n.Text = lblBP1n.Text + " " + lblBore.Text;
            btnMeltBP1n.Text = lblBP1n.Text + " " + lblMelt.Text;
            btnRefineBP1n.Text = lblBP1n.Text + " " + lblRefine.Text;
            btnBoreDBn.Text = lblBDn.Text + " " + lblBore.Text;
            btnMeltDBn.Text = lblBDn.Text + " " + lblMelt.Text;
            btnRefineDBn.Text = lblBDn.Text + " " + lblRefine.Text;
            btnBoreDBp.Text = lblBDp.Text + " " + lblBore.Text;
            btnMeltDBp.Text = lblBDp.Text + " " + lblMelt.Text;
            btnRefineDBp.Text = lblBDp.Text + " " + lblRefine.Text;
            btnBoreBP1p.Text = lblBP1p.Text + " " + lblBore.Text;
            btnMeltBP1p.Text = lblBP1p.Text + " " + lblMelt.Text;
            btnRefineBP1p.Text = lblBP1p.Text + " " + lblRefine.Text;
            btnBoreBP2p.Text = lblBP2p.Text + " " + lblBore.Text;
            btnMeltBP2p.Text = lblBP2p.Text + " " + lblMelt.Text;
            btnRefineBP2p.Text = lblBP2p.Text + " " + lblRefine.Text;
            btnBoreFR1p.Text = lblFR1p.Text + " " + lblBore.Text;
            btnMeltFR1p.Text = lblFR1p.Text + " " + lblMelt.Text;
            btnRefineFR1p.Text = lblFR1p.Text + " " + lblRefine.Text;
            btnBoreFR2p.Text = lblFR2p.Text + " " + lblBore.Text;
            btnMeltFR2p.Text = lblFR2p.Text + " " + lblMelt.Text;
            btnRefineFR2p.Text = lblFR2p.Text + " " + lblRefine.Text;
            // Uses the radio buttons' display text rather than the stage key. When neither Melt
            // nor Refine is checked, including when no button is checked, Bore's text is used.
            var selectedStage = rdbBore.Text;
            if(rdbMelt.Checked) selectedStage = rdbMelt.Text;
            else if(rdbRefine.Checked) selectedStage = rdbRefine.Text;
            btnPhase1BP2outn.Text = lblBP2outn.Text + " " + selectedStage + " " + lblPh1.Text;
            btnPhase2BP2outn.Text = lblBP2outn.Text + " " + selectedStage + " " + lblPh2.Text;
            btnPhase3BP2outn.Text = lblBP2outn.Text + " " + selectedStage + " " + lblPh3.Text;
            btnPhase1BP1outn.Text = lblBP1outn.Text + " " + selectedStage + " " + lblPh1.Text;
            btnPhase2BP1outn.Text = lblBP1outn.Text + " " + selectedStage + " " + lblPh2.Text;
            btnPhase3BP1outn.Text = lblBP1outn.Text + " " + selectedStage + " " + lblPh3.Text;
            btnPhase1DBoutn.Text = lblDBoutn.Text + " " + selectedStage + " " + lblPh1.Text;
            btnPhase2DBoutn.Text = lblDBoutn.Text + " " + selectedStage + " " + lblPh2.Text;
            btnPhase3DBoutn.Text = lblDBoutn.Text + " " + selectedStage + " " + lblPh3.Text;
            btnPhase1DBoutp.Text = lblDBoutp.Text + " " + selectedStage + " " + lblPh1.Text;
            btnPhase2DBoutp.Text = lblDBoutp.Text + " " + selectedStage + " " + lblPh2.Text;
            btnPhase3DBoutp.Text = lblDBoutp.Text + " " + selectedStage + " " + lblPh3.Text;
            btnPhase1BP1outp.Text = lblBP1outp.Text + " " + selectedStage + " " + lblPh1.Text;
            btnPhase2BP1outp.Text = lblBP1outp.Text + " " + selectedStage + " " + lblPh2.Text;
            btnPhase3BP1outp.Text = lblBP1outp.Text + " " + selectedStage + " " + lblPh3.Text;
            btnPhase1BP2outp.Text = lblBP2outp.Text + " " + selectedStage + " " + lblPh1.Text;
            btnPhase2BP2outp.Text = lblBP2outp.Text + " " + selectedStage + " " + lblPh2.Text;
            btnPhase3BP2outp.Text = lblBP2outp.Text + " " + selectedStage + " " + lblPh3.Text;
            btnPhase1FR2outp.Text = lblFR2outp.Text + " " + selectedStage + " " + lblPh1.Text;
            btnPhase2FR2outp.Text = lblFR2outp.Text + " " + selectedStage + " " + lblPh2.Text;
            btnPhase3FR2outp.Text = lblFR2outp.Text + " " + selectedStage + " " + lblPh3.Text;
            btnPhase1Kp.Text = "K+ " + selectedStage + " " + lblPh1.Text;
            btnPhase2Kp.Text = "K+ " + selectedStage + " " + lblPh2.Text;
            btnPhase3Kp.Text = "K+ " + selectedStage + " " + lblPh3.Text;
            btnPhase1Kn.Text = "K- " + selectedStage + " " + lblPh1.Text;
            btnPhase2Kn.Text = "K- " + selectedStage + " " + lblPh2.Text;
            btnPhase3Kn.Text = "K- " + selectedStage + " " + lblPh3.Text;
        }

        /// <summary>
        /// Each label's Tag must render as a `HeatStage` name for it to match. The matching label
        /// turns green with white text, and the others return to their stage color by position:
        /// Teal for Bore, Chocolate for Melt, Purple for Refine.
        /// </summary>
        private void HighlightRunningStage(HeatStage value)
        {
            // The index must stay aligned with the `labels` array below, since colors are restored
            // by position.
            Color[] originalColors = { Color.Teal, Color.Chocolate, Color.Purple };           
           var labels = new CustomLabel[] { lblBore, lblMelt, lblRefine };
            for(int i=0;i<labels.Length;i++)
            {
                if(labels[i].Tag.ToString() == value.ToString())
                {                    
                    labels[i].BackColor = Color.DarkGreen;
                    labels[i].BackColor2 = Color.Green;
                    labels[i].ForeColor = Color.White;
                }
                else
                {                    
                    labels[i].BackColor = Color.WhiteSmoke;
                    labels[i].BackColor2 =  Color.WhiteSmoke;
                    labels[i].ForeColor = originalColors[i];
                }
            }         
        }

        /// <summary>
        /// The running stage is stored in `_runningStage` and shown on both the labels and the
        /// graph. It does not change which stage is selected for editing.
        /// </summary>
        public void SetRunningStage(HeatStage value)
        {
            _runningStage = value;
            HighlightRunningStage(_runningStage);
            shaperGraph.SetRunningStage(_runningStage);
        }

        /// <summary>
        /// For each of the three parameter groups, every `IDataDisplay` child gets `_basePath` +
        /// "." + its `_pathManager` format with the selected stage name filled in. For example, a
        /// format "X.{0}" with Refine selected yields `_basePath` + ".X.Refine". Each group is
        /// unsubscribed before rebinding so that it does not stay subscribed under the previous
        /// stage's paths.
        /// </summary>
        private void SubscribeDisplays()
        {           
            ModelManager.Instance.Unsubscribe(gpbParameters);
            foreach (Control c in gpbParameters.Controls)
            {
                IDataDisplay display = c as IDataDisplay;
                if (display != null)
                {
                  display.DataSourcePath = _basePath + "." + string.Format(CultureInfo.InvariantCulture, _pathManager[display], GetSelectedStage());
                  ModelManager.Instance.Subscribe(display);
                }
            }
            ModelManager.Instance.Unsubscribe(gpbSpeedParameters);
            foreach(Control c in gpbSpeedParameters.Controls)
            {
                IDataDisplay display = c as IDataDisplay;
                if (display != null)
                {
                    display.DataSourcePath = _basePath + "." + string.Format(CultureInfo.InvariantCulture, _pathManager[display], GetSelectedStage());
                    // Speed displays share the gain formats, but their "Edit.ShaperGains" segment
                    // is redirected to "ShaperGainsSpeed". This is the same node auto-tune reads
                    // from the cached test.
                    display.DataSourcePath = display.DataSourcePath.Replace("Edit.ShaperGains", "ShaperGainsSpeed");
                    ModelManager.Instance.Subscribe(display);
                }
            }
            ModelManager.Instance.Unsubscribe(gpbFastRaise);
            foreach (Control c in gpbFastRaise.Controls)
            {
                IDataDisplay display = c as IDataDisplay;
                if (display != null)
                {
                    display.DataSourcePath = _basePath + "." + string.Format(CultureInfo.InvariantCulture, _pathManager[display], GetSelectedStage());
                    ModelManager.Instance.Subscribe(display);
                }
            }
            // `dhShaper`'s path is not changed here; it is only subscribed again alongside the
            // groups.
            ModelManager.Instance.Unsubscribe(dhShaper);
            ModelManager.Instance.Subscribe(dhShaper);
        }

        /// <summary>
        /// Checks the radio button that matches a stage key, the inverse of `GetSelectedStage`. An
        /// unknown key leaves the selection unchanged. Setting Checked in code does not raise
        /// Click, so the displays are not rebound here.
        /// </summary>
        private void SetSelectStage(string stage)
        {
            switch(stage)
            {
                case "BoreIn":
                    rdbBore.Checked = true;
                    break;
                case "MeltDown":
                    rdbMelt.Checked = true;
                    break;
                case "Refine":
                    rdbRefine.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns the stage key used in model paths. If neither Bore nor Melt is checked, which
        /// includes no button being checked, the result is "Refine".
        /// </summary>
        private string GetSelectedStage()
        {
            if(rdbBore.Checked)
                return "BoreIn";
            if(rdbMelt.Checked)
                return "MeltDown";
            return "Refine";
        }
         
        #endregion

        #region Events
        #endregion
    }
}
