/*
 * Event handlers that tie the pencil widgets (radio buttons, check boxes, colour bevels, marker
 * panels and configurator buttons) to the trend graph graphCustomTrendings. Pencil radios add
 * their series to the graph. Row 3 also points the Z colour axis at that series and takes the axis
 * colours from the radio's fore colour. Check boxes show or hide per-phase or aggregate curves,
 * and row toggles copy one state to every pencil. The configurator buttons select, remove, load,
 * save and scale pencil variables, then refresh the controls through CheckVarsControls and
 * UpdateCheckBoxes. Per-chart-type PencilConfig fields are read and written through
 * GetPencilConfig and SetPencilConfig.
 */
namespace SelviVex.Hmi.Compounds {
  using System;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Data;
  using System.Windows.Forms;
  using System.Globalization;

  using ZedGraph;

  using SelviVex.Domain;
  using SelviVex.Hmi.Dialogs;
  using SelviVex.Hmi.Client;
  using SelviVex.Hmi.Properties;
  using SelviVex.Widgets;
  using SelviVex.Widgets.Data;

  public partial class DataHandling : UserControl {

    #region Pencil Row 3

    /// <summary>
    /// Manage the changes to and from the phases selection and the value selection
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void rdbPencil2A_CheckedChanged(object sender, EventArgs e) {
      // CheckedChanged also fires when the radio is unchecked, so only the newly checked state
      // adds series.
      if (rdbPencil2A.Checked) {
        // Whether the phase radio is visible decides the mode: three phase series when it is
        // shown, otherwise the single aggregate series.
        if (rdbPencil2Ph1.Visible) {
          Util.AddSeriesToGraph(//
            this.graphCustomTrendings,//
            dplyP2Ph1.DataSourcePath,//
            dplyP2Ph2.DataSourcePath,//
            dplyP2Ph3.DataSourcePath);
        }
        else {
          Util.AddSeriesToGraph(this.graphCustomTrendings, dplyP2A.DataSourcePath);
        }
      }
    }

    /// <summary>
    /// Create a Z scale axis to mode the colours depending on the scale
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void rdbPencil3_CheckedChanged(object sender, EventArgs e) {
      // Shared by the row 3 radios. The Tag carries the variable name, so a radio without a Tag,
      // or one being unchecked, changes nothing.
      RadioButton radio = sender as RadioButton;
      if (radio.Tag != null && radio.Checked) {
        String varName = radio.Tag.ToString();
        Util.AddSeriesToGraph(this.graphCustomTrendings, varName);
        // The Z colour axis follows the same series that was just added, so the point colours
        // track this variable.
        graphCustomTrendings.SetZAxisSerieRef(varName);
        // The colour scale runs from the Util.InvertColor result of the radio's fore colour at the
        // minimum to the fore colour itself at the maximum.
        graphCustomTrendings.ZColorAxisScaleMinColor = Util.InvertColor(radio.ForeColor);
        graphCustomTrendings.ZColorAxisScaleMaxColor = radio.ForeColor;
      }
    }
    /// <summary>
    /// Manage the changes to and from the phases selection and the value selection
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void rdbPencil3A_CheckedChanged(object sender, EventArgs e) {
      // Works like the row 2 handler, but also sets the Z colour axis to the same series. That
      // means three references in phase mode and one in aggregate mode.
      if (rdbPencil3A.Checked) {
        if (rdbPencil3Ph1.Visible) {
          Util.AddSeriesToGraph(//
            this.graphCustomTrendings,//
            dplyP3Ph1.DataSourcePath,//
            dplyP3Ph2.DataSourcePath,//
            dplyP3Ph3.DataSourcePath);
          this.graphCustomTrendings.SetZAxisSerieRef(
            dplyP3Ph1.DataSourcePath,//
            dplyP3Ph2.DataSourcePath,//
            dplyP3Ph3.DataSourcePath);
        }
        else {
          Util.AddSeriesToGraph(this.graphCustomTrendings, dplyP3A.DataSourcePath);
          this.graphCustomTrendings.SetZAxisSerieRef(dplyP3A.DataSourcePath);
        }
        // Both branches take the scale colours from rdbPencil3A, not from the phase radios.
        graphCustomTrendings.ZColorAxisScaleMinColor = Util.InvertColor(rdbPencil3A.ForeColor);
        graphCustomTrendings.ZColorAxisScaleMaxColor = rdbPencil3A.ForeColor;
      }
    }
    #endregion

    #region Pencil Row 2

    #region External Var
    #region Trays

    #region Ph3
    /// <summary>
    /// Each phase check box hands itself and its pencil's label text to ShowHideCurvePh.
    /// </summary>
    private void ckbPhasesPencil1_CheckedChanged(object sender, EventArgs e) {
      ShowHideCurvePh(sender as CustomCheckBox, lblPencil1.Text);
    }
    #endregion

    #region Ph2
    private void ckbPhasesPencil2_CheckedChanged(object sender, EventArgs e) {
      ShowHideCurvePh(sender as CustomCheckBox, lblPencil2.Text);
    }
    #endregion

    #region Ph1
    private void ckbPhasesPencil3_CheckedChanged(object sender, EventArgs e) {
      ShowHideCurvePh(sender as CustomCheckBox, lblPencil3.Text);
    }

    private void ckbPhasesPencil4_CheckedChanged(object sender, EventArgs e) {
      ShowHideCurvePh(sender as CustomCheckBox, lblPencil4.Text);
    }
    #endregion

    #region Ph_NA
    /// <summary>
    /// Each aggregate box passes its own pencil's A box and all three phase boxes, so
    /// ShowHideCurveA can weigh the aggregate against the phases of that pencil only.
    /// </summary>
    private void ckbPencil1A_CheckedChanged(object sender, EventArgs e) {
      ShowHideCurveA(ckbPencil1A, ckbPencil1Ph1, ckbPencil1Ph2, ckbPencil1Ph3, lblPencil1.Text);
    }

    private void ckbPencil2A_CheckedChanged(object sender, EventArgs e) {
      ShowHideCurveA(ckbPencil2A, ckbPencil2Ph1, ckbPencil2Ph2, ckbPencil2Ph3, lblPencil2.Text);
    }

    private void ckbPencil3A_CheckedChanged(object sender, EventArgs e) {
      ShowHideCurveA(ckbPencil3A, ckbPencil3Ph1, ckbPencil3Ph2, ckbPencil3Ph3, lblPencil3.Text);
    }

    private void ckbPencil4A_CheckedChanged(object sender, EventArgs e) {
      ShowHideCurveA(ckbPencil4A, ckbPencil4Ph1, ckbPencil4Ph2, ckbPencil4Ph3, lblPencil4.Text);
    }
    #endregion

    #endregion

    #endregion

    #endregion

    #region Colors

    /// <summary>
    /// Changes the color of the pencil
    /// </summary>
    /// <remarks>By clicking the control this will change the color of only the selected bevel.
    /// By clicking it with the Shift key pressed, the pencils of the same row
    /// will be affected too.</remarks>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void bvlPencil_Click(object sender, EventArgs e) {
      // Keys.Shift must be the only modifier held, because Shift combined with Ctrl or Alt does
      // not compare equal and falls back to single mode.
      BevelControl bvl = sender as BevelControl;
      bool fill = (Control.ModifierKeys == Keys.Shift);
      // The dialog opens on the bevel's current colour. Cancelling leaves everything unchanged.
      colorDialog.Color = bvl.BackColor;
      if (colorDialog.ShowDialog() == DialogResult.OK) {
        // ChangePencilColor indexes _mapBvlCkb directly, so bevels missing from the map are
        // skipped here, even after OK.
        if (_mapBvlCkb.ContainsKey(bvl)) {
          // In fill mode only the Ph1 to Ph3 bevels of the clicked pencil are recoloured together.
          // A mapped bevel outside these four groups changes nothing when Shift is held.
          if (fill) {
            if (bvl == bvlPencil1Ph1 || bvl == bvlPencil1Ph2 || bvl == bvlPencil1Ph3)
              ChangePencilColor(colorDialog.Color, bvlPencil1Ph1, bvlPencil1Ph2, bvlPencil1Ph3);

            if (bvl == bvlPencil2Ph1 || bvl == bvlPencil2Ph2 || bvl == bvlPencil2Ph3)
              ChangePencilColor(colorDialog.Color, bvlPencil2Ph1, bvlPencil2Ph2, bvlPencil2Ph3);

            if (bvl == bvlPencil3Ph1 || bvl == bvlPencil3Ph2 || bvl == bvlPencil3Ph3)
              ChangePencilColor(colorDialog.Color, bvlPencil3Ph1, bvlPencil3Ph2, bvlPencil3Ph3);

            if (bvl == bvlPencil4Ph1 || bvl == bvlPencil4Ph2 || bvl == bvlPencil4Ph3)
              ChangePencilColor(colorDialog.Color, bvlPencil4Ph1, bvlPencil4Ph2, bvlPencil4Ph3);
          }
          else {
            // Without Shift only the clicked bevel and its mapped controls change.
            ChangePencilColor(colorDialog.Color, bvl);
          }
        }
      }
    }

    /// <summary>
    /// Changes the color of the pencil
    /// </summary>
    /// <param name="color"></param>
    /// <param name="bvls"></param>
    private void ChangePencilColor(Color color, params BevelControl[] bvls) {
      // Every bevel passed must be a key in _mapBvlCkb, or the lookup throws. A radio mapping in
      // _mapBvlRdb is optional.
      foreach (BevelControl bvl in bvls) {
        bvl.BackColor = color;
        CustomCheckBox ckb = _mapBvlCkb[bvl];
        ckb.ForeColor = color;
        // Unchecking and rechecking raises CheckedChanged twice, so the box's handler runs again
        // after ForeColor has taken the new colour. Unchecked boxes are left as they are.
        if (ckb.Checked) {
          ckb.Checked = false;
          ckb.Checked = true;
        }
        if (_mapBvlRdb.ContainsKey(bvl)) {
          _mapBvlRdb[bvl].ForeColor = color;
        }
      }
    }

    #endregion

    #region Toggle Rows

    /// <summary>
    /// Changes the visualized data when the bevels which shows the tendencies are marked
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ckbRow_CheckedChanged(object sender, EventArgs e) {
      // The row box's Tag holds its row number, 1 to 4. A null Tag converts to 0 and matches no
      // case.
      CustomCheckBox ckb = sender as CustomCheckBox;
      int ckbActive = Convert.ToInt32(ckb.Tag);
      // The Tag is zeroed while the row state is copied out and restored at the end. A nested run
      // of this handler for the same box during that time matches no case and does nothing.
      ckb.Tag = 0;
      switch (ckbActive) {
      // In aggregate mode, where the Ph1 box is hidden, the Ph1 row drives the A box instead, but
      // only if that box is visible and enabled. Example: pencil 2 with hidden phase boxes and an
      // enabled A box gets ckbPencil2A set here.
      case 1: // Ph1
        if (ckbPencil1Ph1.Visible) ckbPencil1Ph1.Checked = ckb.Checked;
        else if (ckbPencil1A.Visible && ckbPencil1A.Enabled) ckbPencil1A.Checked = ckb.Checked;
        if (ckbPencil2Ph1.Visible) ckbPencil2Ph1.Checked = ckb.Checked;
        else if (ckbPencil2A.Visible && ckbPencil2A.Enabled) ckbPencil2A.Checked = ckb.Checked;
        if (ckbPencil3Ph1.Visible) ckbPencil3Ph1.Checked = ckb.Checked;
        else if (ckbPencil3A.Visible && ckbPencil3A.Enabled) ckbPencil3A.Checked = ckb.Checked;
        if (ckbPencil4Ph1.Visible) ckbPencil4Ph1.Checked = ckb.Checked;
        else if (ckbPencil4A.Visible && ckbPencil4A.Enabled) ckbPencil4A.Checked = ckb.Checked;
        break;
      // The Ph2 and Ph3 rows only touch visible phase boxes and never fall back to the A box.
      case 2: // Ph2
        if (ckbPencil1Ph2.Visible) ckbPencil1Ph2.Checked = ckb.Checked;
        if (ckbPencil2Ph2.Visible) ckbPencil2Ph2.Checked = ckb.Checked;
        if (ckbPencil3Ph2.Visible) ckbPencil3Ph2.Checked = ckb.Checked;
        if (ckbPencil4Ph2.Visible) ckbPencil4Ph2.Checked = ckb.Checked;
        break;
      case 3: // Ph3
        if (ckbPencil1Ph3.Visible) ckbPencil1Ph3.Checked = ckb.Checked;
        if (ckbPencil2Ph3.Visible) ckbPencil2Ph3.Checked = ckb.Checked;
        if (ckbPencil3Ph3.Visible) ckbPencil3Ph3.Checked = ckb.Checked;
        if (ckbPencil4Ph3.Visible) ckbPencil4Ph3.Checked = ckb.Checked;
        break;
      // The Amp row only changes A boxes of pencils in phase mode, where Ph1 is visible.
      // Aggregate-mode A boxes follow the Ph1 row instead.
      case 4: // Amp
        if (ckbPencil1A.Visible && ckbPencil1Ph1.Visible) ckbPencil1A.Checked = ckb.Checked;
        if (ckbPencil2A.Visible && ckbPencil2Ph1.Visible) ckbPencil2A.Checked = ckb.Checked;
        if (ckbPencil3A.Visible && ckbPencil3Ph1.Visible) ckbPencil3A.Checked = ckb.Checked;
        if (ckbPencil4A.Visible && ckbPencil4Ph1.Visible) ckbPencil4A.Checked = ckb.Checked;
        break;
      }
      ckb.Tag = ckbActive;
    }

    /// <summary>
    /// Changes the state of the tree-phasic view button if all the pencils state are invalid
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ckbPencilRow1_CheckedChanged(object sender, EventArgs e) {
      // Each row box only re-evaluates the variable controls through CheckVarsControls.
      CheckVarsControls();
    }

    /// <summary>
    /// Changes the state of the tree-phasic view button if all the pencils state are invalid
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ckbPencilRow2_CheckedChanged(object sender, EventArgs e) {
      CheckVarsControls();
    }

    /// <summary>
    /// Changes the state of the tree-phasic view button if all the pencils state are invalid
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ckbPencilRow3_CheckedChanged(object sender, EventArgs e) {
      CheckVarsControls();

    }

    /// <summary>
    /// Changes the state of the tree-phasic view button if all the pencils state are invalid
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ckbPencilRow4_CheckedChanged(object sender, EventArgs e) {
      CheckVarsControls();
    }
    #endregion

    #region Configurator

    #region Buttons

    /// <summary>
    /// Select a variable for the appended naraph
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnChangePencil_Click(object sender, EventArgs e) {
      CustomButton btn = sender as CustomButton;
      // The button Tag is the pencil number, 1 to 4, parsed with the invariant culture.
      int ph = int.Parse(btn.Tag.ToString(), CultureInfo.InvariantCulture);
      // The selector is always requested with true.
      bool cbPh3Checked = true;
      TrendVariableSelectorResult selected = TrendVariableSelector.Request(cbPh3Checked);
      if (selected.DialogResult == DialogResult.OK) {
        // In Scatter and XYColor modes pencil 1 cannot be set to "None". The message is shown and
        // the pencil keeps its variable.
        if ((_mode == ChartType.Scatter || _mode == ChartType.XYColor) && ph == 1 && selected.Variable == "None") {
          MessagePopup.Show(Messages.MustSelectPencil1);
        }
        else {
          SelectVariable(selected.Variable, ph);
        }
      }
      // Both refreshes run even when the dialog was cancelled or the choice was rejected.
      CheckVarsControls();
      UpdateCheckBoxes();
    }

    /// <summary>
    /// Removes the variable of the pencil
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnRemovePencil_Click(object sender, EventArgs e) {
      CustomButton btn = sender as CustomButton;
      int ph = int.Parse(btn.Tag.ToString(), CultureInfo.InvariantCulture);
      // Removing a pencil means selecting "None". Unlike the change button, this path has no
      // Scatter or XYColor check for pencil 1.
      SelectVariable("None", ph);
      CheckVarsControls();
      UpdateCheckBoxes();
    }

    /// <summary>
    /// Loads a variable pencil set
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnLoadPencilSet_Click(object sender, EventArgs e) {
      // Loading needs a web client connection; without one, only a message is shown.
      if (WebClient.Instance.Connected) {
        LoadPencilSetResult result = LoadPencilSet.SelectSet(LoadPencilSet.DataHandlingTarget);
        if (result.DialogResult == DialogResult.OK) {
          // The graph is unzoomed before the new set is applied.
          this.graphCustomTrendings.UnzoomAll();
          // The set is read as at least four entries, with index 0 to 3 feeding pencils 1 to 4.
          PencilConfig[] pencils = result.Pencils;
          // Colours are reset before the variables are selected.
          ResetColors(pencils[0], pencils[1], pencils[2], pencils[3]);
          SelectVariable(pencils[0].Variable, 1, pencils[0].IsAdditionalDataEmpty);
          SelectVariable(pencils[1].Variable, 2, pencils[1].IsAdditionalDataEmpty);
          SelectVariable(pencils[2].Variable, 3, pencils[2].IsAdditionalDataEmpty);
          // XYColor charts use three pencils, so pencil 4 is cleared to "None" whatever the set
          // stores for it.
          if (result.ChartMode != ChartType.XYColor) {
            SelectVariable(pencils[3].Variable, 4, pencils[3].IsAdditionalDataEmpty);
          }
          else {
            SelectVariable("None", 4);
          }
          // Set symbols
          pnlMarker1.Tag = string.Format("1|{0}|{1}", pencils[0].SymbolType, pencils[0].SymbolSize);
          pnlMarker2.Tag = string.Format("2|{0}|{1}", pencils[1].SymbolType, pencils[1].SymbolSize);
          pnlMarker3.Tag = string.Format("3|{0}|{1}", pencils[2].SymbolType, pencils[2].SymbolSize);
          pnlMarker4.Tag = string.Format("4|{0}|{1}", pencils[3].SymbolType, pencils[3].SymbolSize);

          // The chart type combo is only touched when the loaded mode differs from the current
          // one.
          if (_mode != result.ChartMode) { // Only changes if mode is other

            // The three-phase button is clicked before the chart type changes, so this happens
            // while the old mode is still active.
            if (_threePhaseView && result.ChartMode == ChartType.Scatter) {
              btn3Phasic.PerformClick(); // We need 4 pencils in scatter mode.
            }

            cmbChartType.SelectedItem = result.ChartMode;
          }

          // A pencil passes its scaling only when it has additional data and a variable other
          // than "None". Otherwise null goes to SetScaling in its place.
          bool p1selected = !(pencils[0].IsAdditionalDataEmpty) && pencils[0].Variable != "None";
          bool p2selected = !(pencils[1].IsAdditionalDataEmpty) && pencils[1].Variable != "None";
          bool p3selected = !(pencils[2].IsAdditionalDataEmpty) && pencils[2].Variable != "None";
          // Pencil 4 also passes null in XYColor mode, matching its variable being cleared above.
          // For example, a pencil with variable "None" sends null even if it has additional data.
          bool p4selected = !(pencils[3].IsAdditionalDataEmpty) && pencils[3].Variable != "None"
              && result.ChartMode != ChartType.XYColor;

          SetScaling(//
            p1selected ? pencils[0] : null,//
            p2selected ? pencils[1] : null,//
            p3selected ? pencils[2] : null,//
            p4selected ? pencils[3] : null);

          // The shown curves are reset after scaling, from the same four configs.
          this.ResetShownCurves(pencils[0], pencils[1], pencils[2], pencils[3]);

          UpdateCheckBoxes();
        }
      }
      else {
        MessagePopup.Show(Messages.WebServerNotAvailable);
      }
    }

    /// <summary>
    /// Saves current pencil set
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnSavePencilSet_Click(object sender, EventArgs e) {
      if (WebClient.Instance.Connected) {
        // InstancePencilConfig may give null for a pencil. Null pencils are skipped below and
        // still passed on to the save calls.
        PencilConfig pencil1 = InstancePencilConfig(1);
        PencilConfig pencil2 = InstancePencilConfig(2);
        PencilConfig pencil3 = InstancePencilConfig(3);
        PencilConfig pencil4 = InstancePencilConfig(4);

        // Any failure while reading the markers is swallowed, such as a null Tag, fewer than three
        // fields, or a size that is not a float. Pencils handled before the failure keep their
        // parsed symbol; later ones keep what InstancePencilConfig set. float.Parse uses the
        // current culture, as does the string.Format that writes the Tag on load.
        try {
          var sym1 = pnlMarker1.Tag.ToString().Split('|');
          var sym2 = pnlMarker2.Tag.ToString().Split('|');
          var sym3 = pnlMarker3.Tag.ToString().Split('|');
          var sym4 = pnlMarker4.Tag.ToString().Split('|');
          if (pencil1 != null) {
            pencil1.SymbolType = sym1[1];
            pencil1.SymbolSize = float.Parse(sym1[2]);
          }
          if (pencil2 != null) {
            pencil2.SymbolType = sym2[1];
            pencil2.SymbolSize = float.Parse(sym2[2]);
          }
          if (pencil3 != null) {
            pencil3.SymbolType = sym3[1];
            pencil3.SymbolSize = float.Parse(sym3[2]);
          }
          if (pencil4 != null) {
            pencil4.SymbolType = sym4[1];
            pencil4.SymbolSize = float.Parse(sym4[2]);
          }
        } catch {
        }

        // SavePencilConfig runs on the unzoomed graph. The last zoom state is put back afterwards,
        // so the user's zoom survives the save.
        CustomZedGraph.CustomZoomState zoomState = null;
        if (graphCustomTrendings.Zoomed) {
          zoomState = this.graphCustomTrendings.LastZoomState;
          this.graphCustomTrendings.UnzoomAll();
        }
        SavePencilConfig(_mode, pencil1, pencil2, pencil3, pencil4);
        if (zoomState != null) {
          this.graphCustomTrendings.LastZoomState = zoomState;
        }
        // The set is offered for saving only after the configs are stored for the current mode.
        SavePencilSet.Ask(_mode, LoadPencilSet.DataHandlingTarget, pencil1, pencil2, pencil3, pencil4);
      }
      else {
        MessagePopup.Show(Messages.WebServerNotAvailable);
      }
    }

    /// <summary>
    /// Changes the pencil axis scales
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnScaling_Click(object sender, EventArgs e) {
      // The current configs are stored for the mode before the dialog opens, so they are kept even
      // if scaling is cancelled.
      PencilConfig pencil1 = InstancePencilConfig(1);
      PencilConfig pencil2 = InstancePencilConfig(2);
      PencilConfig pencil3 = InstancePencilConfig(3);
      PencilConfig pencil4 = InstancePencilConfig(4);
      SavePencilConfig(_mode, pencil1, pencil2, pencil3, pencil4);
      // The first argument is true only for Trend charts. In XYColor mode pencil 4 is hidden from
      // the dialog by passing null.
      if (ScaleSelector.SelectConfig(_mode == ChartType.Trend, pencil1, pencil2, pencil3,
          _mode == ChartType.XYColor ? null : pencil4) == DialogResult.OK) {
        // SetScaling still receives pencil4 here, including in XYColor mode.
        this.SetScaling(pencil1, pencil2, pencil3, pencil4);
        // SamplingFreq
        try {
          // The sampling frequency comes from the user preference. Any read or conversion failure
          // is ignored and keeps the previous value, for example a value outside the Int16 range,
          // which throws OverflowException.
          graphCustomTrendings.SamplingFreq = Convert.ToInt16(ModelManager.Instance.GetValue("Edit.UserPreferences.TrendsFreq"));
        }
        catch (Exception) {
        }
        // Update View
        graphCustomTrendings.UpdateView();
      }
    }

    /// <summary>
    /// Exports the data in the main graph.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnExport_Click(object sender, EventArgs e) {
      // if shift key is pressed, it asks whether to open the exported file.
      bool askForOpen = (Control.ModifierKeys == Keys.Shift);
      // Shift held alone makes the export ask whether to open the file.
      IDictionary<String, double[]> series = graphCustomTrendings.GetSeriesItems();
      // Timestamps are added only when at least one series exists and none is named "Timestamps".
      // An empty graph exports an empty dictionary.
      if (series.Count > 0 && !series.ContainsKey("Timestamps")) {
        series.Add("Timestamps", SerieCollection.Instance["Timestamps"].Items);
      }
      Util.ExportTrends(series, askForOpen);
    }
    #endregion
    #endregion

    #region PencilConfigs

    /// <summary>
    /// Returns the stored config for the chart type and pencil number. If that field is null, a new
    /// one is built from the current controls with InstancePencilConfig. A pencil number outside 1
    /// to 4, or an unlisted type, breaks out to the final fallback. Example: Scatter with ph 2 and
    /// a null _scatterPencil2 returns InstancePencilConfig(2).
    /// </summary>
    private PencilConfig GetPencilConfig(ChartType type, int ph) {
      switch (type) {
      case ChartType.Trend:
        switch (ph) {
        case 1: return (_trendsPencil1 != null) ? _trendsPencil1 : InstancePencilConfig(1);
        case 2: return (_trendsPencil2 != null) ? _trendsPencil2 : InstancePencilConfig(2);
        case 3: return (_trendsPencil3 != null) ? _trendsPencil3 : InstancePencilConfig(3);
        case 4: return (_trendsPencil4 != null) ? _trendsPencil4 : InstancePencilConfig(4);
        }
        break;
      case ChartType.Scatter:
        switch (ph) {
        case 1: return (_scatterPencil1 != null) ? _scatterPencil1 : InstancePencilConfig(1);
        case 2: return (_scatterPencil2 != null) ? _scatterPencil2 : InstancePencilConfig(2);
        case 3: return (_scatterPencil3 != null) ? _scatterPencil3 : InstancePencilConfig(3);
        case 4: return (_scatterPencil4 != null) ? _scatterPencil4 : InstancePencilConfig(4);
        }
        break;
      case ChartType.Histogram:
        switch (ph) {
        case 1: return (_histogramPencil1 != null) ? _histogramPencil1 : InstancePencilConfig(1);
        case 2: return (_histogramPencil2 != null) ? _histogramPencil2 : InstancePencilConfig(2);
        case 3: return (_histogramPencil3 != null) ? _histogramPencil3 : InstancePencilConfig(3);
        case 4: return (_histogramPencil4 != null) ? _histogramPencil4 : InstancePencilConfig(4);
        }
        break;
      case ChartType.XYColor:
        switch (ph) {
        case 1: return (_xyColorPencil1 != null) ? _xyColorPencil1 : InstancePencilConfig(1);
        case 2: return (_xyColorPencil2 != null) ? _xyColorPencil2 : InstancePencilConfig(2);
        case 3: return (_xyColorPencil3 != null) ? _xyColorPencil3 : InstancePencilConfig(3);
        case 4: return (_xyColorPencil4 != null) ? _xyColorPencil4 : InstancePencilConfig(4);
        }
        break;
      }
      return InstancePencilConfig(ph);
    }

    /// <summary>
    /// Overwrites all four stored configs of the given chart type, nulls included, so a null here
    /// makes GetPencilConfig rebuild that pencil from the controls. An unlisted type stores
    /// nothing.
    /// </summary>
    private void SetPencilConfig(ChartType type, PencilConfig pencil1, PencilConfig pencil2, PencilConfig pencil3, PencilConfig pencil4) {
      switch (type) {
      case ChartType.Trend:
        _trendsPencil1 = pencil1;
        _trendsPencil2 = pencil2;
        _trendsPencil3 = pencil3;
        _trendsPencil4 = pencil4;
        break;
      case ChartType.Scatter:
        _scatterPencil1 = pencil1;
        _scatterPencil2 = pencil2;
        _scatterPencil3 = pencil3;
        _scatterPencil4 = pencil4;
        break;
      case ChartType.Histogram:
        _histogramPencil1 = pencil1;
        _histogramPencil2 = pencil2;
        _histogramPencil3 = pencil3;
        _histogramPencil4 = pencil4;
        break;
      case ChartType.XYColor:
        _xyColorPencil1 = pencil1;
        _xyColorPencil2 = pencil2;
        _xyColorPencil3 = pencil3;
        _xyColorPencil4 = pencil4;
        break;
      }
      ;
    }

    #endregion
  }
}
