/*
 * Exports the error histograms to CSV text and draws their statistics onto a Graphics surface for
 * printing, with the external error shown separately from the three phases. It also steps to the
 * next or previous heat sheet on a background thread, sums histogram bins into totals shown on
 * displays, and handles the check boxes that change chart labels, tick values and gridlines. Every
 * value is read from _errorModel through a dotted path that starts with a base path such as bp or
 * basePath. RequestHeatSheet replaces _errorModel and _heatSheetModel off the UI thread and then
 * runs UpdateView on the UI thread.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Kernel.Message;

using ZedGraph;
using SelviVex.Hmi.Client;
using SelviVex.Model;
using SelviVex.Data;
using SelviVex.Hmi.Compounds;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Properties;

namespace SelviVex.Hmi.Dialogs
{
  public partial class ErrorHistViewer : Form
  {
    #region ADD INFO TO .CSV

    /// <summary>
    /// Appends one CSV section headed by [tg]. It holds a header row of the three phase captions,
    /// one row each for mean, mean square, standard deviation and zero crossings, then a Bins label
    /// row and one 40-value row per phase. Each value is read from the path bp + ".PhaseN." +
    /// statistic.
    /// </summary>
    private void WriteHistogram(StringBuilder sb, string bp, string tg)
    {
      sb.AppendLine("[" + tg + "]");
      sb.AppendFormat("{0},{1},{2},{3}\r\n", string.Empty, ckbHeatPh1.Text, ckbHeatPh2.Text, ckbHeatPh3.Text);
      // The mean is appended as the raw model value with no number format, unlike the rows below
      // it.
      sb.AppendFormat("{0},{1},{2},{3}\r\n", lblMean.Text, _errorModel.GetValue(bp + ".Phase1.MeanError"), _errorModel.GetValue(bp + ".Phase2.MeanError"), _errorModel.GetValue(bp + ".Phase3.MeanError"));
      sb.AppendFormat(System.Globalization.CultureInfo.CurrentUICulture.NumberFormat, "{0},{1:0.00},{2:0.00},{3:0.00}\r\n", lblMeanSq.Text, Convert.ToDouble(_errorModel.GetValue(bp + ".Phase1.SquareError")), Convert.ToDouble(_errorModel.GetValue(bp + ".Phase2.SquareError")), Convert.ToDouble(_errorModel.GetValue(bp + ".Phase3.SquareError")));
      sb.AppendFormat(System.Globalization.CultureInfo.CurrentUICulture.NumberFormat, "{0},{1:0.00},{2:0.00},{3:0.00}\r\n", lblSDev.Text, Convert.ToDouble(_errorModel.GetValue(bp + ".Phase1.SDevError")), Convert.ToDouble(_errorModel.GetValue(bp + ".Phase2.SDevError")), Convert.ToDouble(_errorModel.GetValue(bp + ".Phase3.SDevError")));
      // The values are passed boxed, so the 0.00 format is applied by the stored value's own type.
      sb.AppendFormat(System.Globalization.CultureInfo.CurrentUICulture.NumberFormat, "{0},{1:0.00},{2:0.00},{3:0.00}\r\n", lblZeroCross.Text, _errorModel.GetValue(bp + ".Phase1.ZeroCrossTimes"), _errorModel.GetValue(bp + ".Phase2.ZeroCrossTimes"), _errorModel.GetValue(bp + ".Phase3.ZeroCrossTimes"));
      sb.AppendLine();
      sb.Append("Bins");
      for (short i = 1; i <= 40; i++)
      {
        // Labels run in half steps: i = 1 gives -10.00, i = 2 gives -9.50 and i = 40 gives -10 +
        // 39 * 0.5 = 9.50.
        double val = -10 + (i - 1) * 0.5;
        sb.Append("," + val.ToString("0.00"));
      }

      sb.AppendLine();

      // Each row starts with the caption of the matching phase check box, so its columns line up
      // under the Bins header.
      for (short i = 1; i <= 3; i++)
      {
        if (i == 1) sb.Append(ckbHeatPh1.Text);
        if (i == 2) sb.Append(ckbHeatPh2.Text);
        if (i == 3) sb.Append(ckbHeatPh3.Text);

        for (short j = 1; j <= 40; j++)
        {
          // A bin whose lookup or formatting throws is left out with no placeholder, so that row
          // ends up with fewer than 40 values.
          try
          {
            // For bp "Heat", i = 2 and j = 7 the path is "Heat.Phase2.Bin7".
            sb.AppendFormat(", {0:0.00}", _errorModel.GetValue(bp + ".Phase" + i + ".Bin" + j));
          }
          catch
          {
          }
        }

        sb.AppendLine();
      }

      // AppendLine with Environment.NewLine writes two line breaks, which leaves a blank line
      // before the next section.
      sb.AppendLine(Environment.NewLine);
    }

    /// <summary>
    /// Same layout as WriteHistogram, with a single ExternalError column and its own bin scale.
    /// </summary>
    private void WriteExternalErrorHistogram(StringBuilder sb, string bp, string tg)
    {
      // The section is written only when the "Heat" node holds an ExternalError key. The check
      // always looks under "Heat", whatever bp is.
      if ((_errorModel["Heat"] as Composite).ContainsKey("ExternalError"))
      {
        sb.AppendLine("[" + tg + "]");
        sb.AppendFormat("{0},{1}\r\n", string.Empty, ckbExtError.Text);
        sb.AppendFormat("{0},{1}\r\n", lblMean.Text, _errorModel.GetValue(bp + ".ExternalError.MeanError"));
        sb.AppendFormat(System.Globalization.CultureInfo.CurrentUICulture.NumberFormat, "{0},{1:0.00}\r\n", lblMeanSq.Text, Convert.ToDouble(_errorModel.GetValue(bp + ".ExternalError.SquareError")));
        sb.AppendFormat(System.Globalization.CultureInfo.CurrentUICulture.NumberFormat, "{0},{1:0.00}\r\n", lblSDev.Text, Convert.ToDouble(_errorModel.GetValue(bp + ".ExternalError.SDevError")));
        sb.AppendFormat(System.Globalization.CultureInfo.CurrentUICulture.NumberFormat, "{0},{1:0.00}\r\n", lblZeroCross.Text, _errorModel.GetValue(bp + ".ExternalError.ZeroCrossTimes"));
        sb.AppendLine();
        sb.Append("Bins");
        for (short i = 1; i <= 40; i++)
        {
          // Whole-unit steps: i = 1 gives -20.00 and i = 40 gives 19.00, twice the span of the
          // phase bins.
          double val = -20 + (i - 1);
          sb.Append("," + val.ToString("0.00"));
        }
        sb.AppendLine();
        sb.Append(ckbExtError.Text);
        for (short i = 1; i <= 40; i++)
        {
          // As for the phase bins, a failing bin is skipped and the row gets shorter.
          try
          {
            sb.AppendFormat(", {0:0.00}", _errorModel.GetValue(bp + ".ExternalError.Bin" + i));
          }
          catch
          {
          }
        }

        sb.AppendLine();
        sb.AppendLine(Environment.NewLine);
      }
    }

    #endregion

    #region PRINT HISTOGRAM LABELS

    /// <summary>
    /// Draws the statistics at the on-screen positions of the form's labels and display controls,
    /// so the form layout serves as the print layout. Each phase caption goes 30 pixels above that
    /// phase's mean display.
    /// </summary>
    private void PrintData(Graphics g, string bp)
    {
      string data = string.Empty;

      g.DrawString(ckbHeatPh1.Text, ckbHeatPh1.Font, new SolidBrush(ckbHeatPh1.ForeColor), new Point(dplyMeanPh1.Location.X, dplyMeanPh1.Location.Y - 30));
      g.DrawString(ckbHeatPh2.Text, ckbHeatPh2.Font, new SolidBrush(ckbHeatPh2.ForeColor), new Point(dplyMeanPh2.Location.X, dplyMeanPh2.Location.Y - 30));
      g.DrawString(ckbHeatPh3.Text, ckbHeatPh3.Font, new SolidBrush(ckbHeatPh3.ForeColor), new Point(dplyMeanPh3.Location.X, dplyMeanPh3.Location.Y - 30));

      g.DrawString(lblMean.Text, lblMean.Font, Brushes.Black, lblMean.Location);

      // The (double) cast unboxes and throws unless the stored value is a boxed double. One try
      // covers all three phases, so a failure on phase 2 also skips phase 3 of that statistic,
      // while the next statistic is still drawn.
      try
      {
        data = ((double)_errorModel.GetValue(bp + ".Phase1.MeanError")).ToString("0.00", System.Globalization.CultureInfo.CurrentUICulture);
        g.DrawString(data, lblMean.Font, Brushes.Black, dplyMeanPh1.Location);

        data = ((double)_errorModel.GetValue(bp + ".Phase2.MeanError")).ToString("0.00", System.Globalization.CultureInfo.CurrentUICulture);
        g.DrawString(data, lblMean.Font, Brushes.Black, dplyMeanPh2.Location);

        data = ((double)_errorModel.GetValue(bp + ".Phase3.MeanError")).ToString("0.00", System.Globalization.CultureInfo.CurrentUICulture);
        g.DrawString(data, lblMean.Font, Brushes.Black, dplyMeanPh3.Location);
      }
      catch
      {
      }

      g.DrawString(lblMeanSq.Text, lblMeanSq.Font, Brushes.Black, lblMeanSq.Location);

      try
      {
        data = ((double)_errorModel.GetValue(bp + ".Phase1.SquareError")).ToString("0.00", System.Globalization.CultureInfo.CurrentUICulture);
        g.DrawString(data, lblMeanSq.Font, Brushes.Black, dplyMSqPh1.Location);

        data = ((double)_errorModel.GetValue(bp + ".Phase2.SquareError")).ToString("0.00", System.Globalization.CultureInfo.CurrentUICulture);
        g.DrawString(data, lblMeanSq.Font, Brushes.Black, dplyMSqPh2.Location);

        data = ((double)_errorModel.GetValue(bp + ".Phase3.SquareError")).ToString("0.00", System.Globalization.CultureInfo.CurrentUICulture);
        g.DrawString(data, lblMeanSq.Font, Brushes.Black, dplyMSqPh3.Location);
      }
      catch
      {
      }

      g.DrawString(lblSDev.Text, lblSDev.Font, Brushes.Black, lblSDev.Location);

      try
      {
        data = ((double)_errorModel.GetValue(bp + ".Phase1.SDevError")).ToString("0.00", System.Globalization.CultureInfo.CurrentUICulture);
        g.DrawString(data, lblSDev.Font, Brushes.Black, dplySDevPh1.Location);

        data = ((double)_errorModel.GetValue(bp + ".Phase2.SDevError")).ToString("0.00", System.Globalization.CultureInfo.CurrentUICulture);
        g.DrawString(data, lblSDev.Font, Brushes.Black, dplySDevPh2.Location);

        data = ((double)_errorModel.GetValue(bp + ".Phase3.SDevError")).ToString("0.00", System.Globalization.CultureInfo.CurrentUICulture);
        g.DrawString(data, lblSDev.Font, Brushes.Black, dplySDevPh3.Location);
      }
      catch
      {
      }

      // Labels are drawn outside the try blocks, so they appear even when every value fails.
      g.DrawString(lblZeroCross.Text, lblZeroCross.Font, Brushes.Black, lblZeroCross.Location);

      try
      {
        // Zero crossings use plain ToString with no cast, so any stored type prints. A null value
        // throws and is swallowed, which leaves the remaining phases blank.
        data = _errorModel.GetValue(bp + ".Phase1.ZeroCrossTimes").ToString();
        g.DrawString(data, lblZeroCross.Font, Brushes.Black, dplyZCrossPh1.Location);

        data = _errorModel.GetValue(bp + ".Phase2.ZeroCrossTimes").ToString();
        g.DrawString(data, lblZeroCross.Font, Brushes.Black, dplyZCrossPh2.Location);

        data = _errorModel.GetValue(bp + ".Phase3.ZeroCrossTimes").ToString();
        g.DrawString(data, lblZeroCross.Font, Brushes.Black, dplyZCrossPh3.Location);
      }
      catch
      {
      }

    }

    /// <summary>
    /// Uses the same positions as PrintData but only the phase 1 column. The external error caption
    /// borrows the phase 1 check box font and color.
    /// </summary>
    private void PrintExternalErrorData(Graphics g, string bp)
    {
      string data = string.Empty;

      //MEAN/SQUARE/SD ERROR
      g.DrawString(ckbExtError.Text, ckbHeatPh1.Font, new SolidBrush(ckbHeatPh1.ForeColor), new Point(dplyMeanPh1.Location.X, dplyMeanPh1.Location.Y - 30));

      g.DrawString(lblMean.Text, lblMean.Font, Brushes.Black, lblMean.Location);
      try
      {
        data = ((double)_errorModel.GetValue(bp + ".ExternalError.MeanError")).ToString("0.00", System.Globalization.CultureInfo.CurrentUICulture);
        g.DrawString(data, lblMean.Font, Brushes.Black, dplyMeanPh1.Location);
      }
      catch
      {
      }

      g.DrawString(lblMeanSq.Text, lblMeanSq.Font, Brushes.Black, lblMeanSq.Location);
      try
      {
        data = ((double)_errorModel.GetValue(bp + ".ExternalError.SquareError")).ToString("0.00", System.Globalization.CultureInfo.CurrentUICulture);
        g.DrawString(data, lblMeanSq.Font, Brushes.Black, dplyMSqPh1.Location);
      }
      catch
      {
      }

      g.DrawString(lblSDev.Text, lblSDev.Font, Brushes.Black, lblSDev.Location);
      try
      {
        data = ((double)_errorModel.GetValue(bp + ".ExternalError.SDevError")).ToString("0.00", System.Globalization.CultureInfo.CurrentUICulture);
        g.DrawString(data, lblSDev.Font, Brushes.Black, dplySDevPh1.Location);
      }
      catch
      {
      }

      g.DrawString(lblZeroCross.Text, lblZeroCross.Font, Brushes.Black, lblZeroCross.Location);

      try
      {
        data = _errorModel.GetValue(bp + ".ExternalError.ZeroCrossTimes").ToString();
        g.DrawString(data, lblZeroCross.Font, Brushes.Black, dplyZCrossPh1.Location);
      }
      catch
      {
      }

    }

    #endregion

    #region HISTORY NAVIGATION

    /// <summary>
    /// Shows the busy indicator and runs the loader through the delegate's BeginInvoke, so the UI
    /// thread is not blocked while the web client loads data.
    /// </summary>
    private void RequestHeatSheet(bool next)
    {
      workingStateControl1.Show();
      MethodInvoker runner = delegate()
      {
        if (_heatSheetModel != null)
        {
          HeatSheetParser heat = new HeatSheetParser(_heatSheetModel);

          // The query time is the current heat's start moved one second forward or back, and next
          // also goes to LoadHeatSheet as the direction. When the client is not connected,
          // heatSheet is null and the failure branch runs.
          Composite heatSheet = WebClient.Instance.Connected ? WebClient.Instance.LoadHeatSheet(next ? heat.HeatStartTime.AddSeconds(1) : heat.HeatStartTime.AddSeconds(-1), false, next) : null;

          if (heatSheet != null)
          {
            HeatSheetParser parser = new HeatSheetParser(heatSheet);

            try
            {
              // The connection is checked again before the error histogram is loaded. When it is
              // lost, or the load throws, the accumulated model from Misc is shown instead.
              if (WebClient.Instance.Connected)
              {
                // These fields are written on the worker thread. If LoadHeatErrorHist then throws,
                // _heatSheetModel and _selectedHeat already point to the new heat while
                // _errorModel falls back to the accumulated model.
                _heatSheetModel = heatSheet;

                _selectedHeat = parser.HeatNumber;

                _errorModel = WebClient.Instance.LoadHeatErrorHist(parser.HeatNumber, parser.HeatEndTime);
              }
              else
                _errorModel = Misc.AccumErrorHistogramModel;
            }
            catch
            {
              _errorModel = Misc.AccumErrorHistogramModel;
            }

            // Invoke is synchronous, so the worker waits until UpdateView has finished on the UI
            // thread.
            Invoke(new MethodInvoker(UpdateView));
          }
          else
          {
            // The indicator belongs to the UI thread, so it is hidden through Invoke.
            Invoke(new MethodInvoker(delegate { workingStateControl1.Hide(); }));

            if (next)
              MessagePopup.Show(Hmi.Properties.Messages.CannotLoadNextHeatSheet);
            else
              MessagePopup.Show(Hmi.Properties.Messages.CannotLoadPreviousHeatSheet);
          }
        }
      };

      // The runner itself is passed as the async state, so ProcessorCallback can call EndInvoke on
      // the same delegate.
      runner.BeginInvoke(new AsyncCallback(ProcessorCallback), runner);
    }

    #endregion

    /// <summary>
    /// EndInvoke completes the async call and rethrows any exception raised inside the runner. It
    /// is logged at high priority so it is not lost on the worker thread.
    /// </summary>
    private void ProcessorCallback(IAsyncResult result)
    {
      try
      {
        MethodInvoker invoker = result.AsyncState as MethodInvoker;

        invoker.EndInvoke(result);
      }
      catch (Exception ex)
      {
        Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ErrorHistViewer", ex, false, true);
      }
    }

    /// <summary>
    /// Sums the 40 external error bins into slot 3 of _acumError and writes that total to the
    /// matching end-of-heat display.
    /// </summary>
    private void UpdateAcumExtErrorChart(string basePath)
    {
      float total = 0;

      for (short i = 1; i <= 40; i++)
        total += Convert.ToSingle(_errorModel.GetValue(basePath + ".ExternalError.Bin" + i));

      // Slots 0 to 2 hold the phase totals from UpdateAcumErrorChart, and slot 3 holds the
      // external error.
      _acumError[3] = total;

      // for end of heat display
      IDataDisplay dply = null;

      string path = basePath + ".ExternalError";
      // A display keyed by the full path takes priority. Otherwise, step paths drop the bracketed
      // step index of basePath before adding the suffix, and charge paths use a single shared key.
      if (_dplys.ContainsKey(path))
        dply = _dplys[path];
      else if (basePath.StartsWith("Steps.["))
      {
        // For example, "Steps.[12]" keeps "Steps." and "ExternalError" is appended.
        path = basePath.Substring(0, basePath.LastIndexOf('[')) + "ExternalError";
      }
      else if (basePath.StartsWith("Charge"))
      {
        path = "Charge.ExternalError";
      }

      // When no display matches either key, the total stays stored in _acumError but is not shown
      // anywhere.
      if (dply == null && _dplys.ContainsKey(path))
        dply = _dplys[path];

      if (dply != null)
        dply.Value = _acumError[3];
    }

    /// <summary>
    /// For each phase 1 to 3, sums its 40 bins into _acumError[i - 1] and pushes the total to a
    /// display chosen the same way as for the external error.
    /// </summary>
    private void UpdateAcumErrorChart(string basePath)
    {
      for (int i = 1; i <= 3; i++)
      {
        float total = 0;

        for (short j = 1; j <= 40; j++)
          total += Convert.ToSingle(_errorModel.GetValue(basePath + ".Phase" + i + ".Bin" + j));

        _acumError[i - 1] = total;

        // for end of heat display
        IDataDisplay dply = null;

        // For basePath "Heat" and phase 2 the first key tried is "Heat.2". A step path
        // "Steps.[12]" falls back to "Steps.2", and a charge path falls back to "Charge.2".
        string path = basePath + "." + i;
        if (_dplys.ContainsKey(path))
          dply = _dplys[path];
        else if (basePath.StartsWith("Steps.["))
        {
          // This drops the step index as for the external error path, followed by the phase
          // number.
          path = basePath.Substring(0, basePath.LastIndexOf('[')) + i;
        }
        else if (basePath.StartsWith("Charge"))
        {
          path = "Charge." + i;
        }

        if (dply == null && _dplys.ContainsKey(path))
          dply = _dplys[path];

        if (dply != null)
          dply.Value = _acumError[i - 1];
      }

    }

    #region CHECK BOXES

    /// <summary>
    /// The axis name is reset to the base text before " %" is added, so switching the box back and
    /// forth never stacks the suffix.
    /// </summary>
    private void ckbPercentage_CheckedChanged(object sender, EventArgs e)
    {
      graphHeatError.AxisYName = Hmi.Properties.Resources.Frequency;
      graphChargesError.AxisYName = Hmi.Properties.Resources.Frequency;
      graphCustomError.AxisYName = Hmi.Properties.Resources.Frequency;

      if (ckbPercentage.Checked)
      {
        graphHeatError.AxisYName += " %";
        graphChargesError.AxisYName += " %";
        graphCustomError.AxisYName += " %";
      }

      UpdateCharts();
    }

    #endregion

    #region LMF CONF

    /// <summary>
    /// The setter only stores the flag; UpdateLMF is what applies it to the tabs.
    /// </summary>
    public bool IsLMF
    {
      get { return _isLMF; }
      set { _isLMF = value; }
    }

    private void UpdateLMF()
    {
      // Nothing happens before the form is created. The ContainsKey guard makes later calls
      // harmless once the Charges tab has been removed.
      if (Created && IsLMF && tabControlHistograms.TabPages.ContainsKey("tabCharges"))
        tabControlHistograms.TabPages.RemoveByKey("tabCharges");
    }

    #endregion

    #region CHECK BOX - EXTERNAL ERROR

    /// <summary>
    /// Resets and suffixes the external error axis names the same way ckbPercentage_CheckedChanged
    /// does, then redraws through UpdateCharts.
    /// </summary>
    private void ckbExtErrorPercentage_CheckedChanged(object sender, EventArgs e)
    {
      graphExtErrorHeatPanel.AxisYName = Hmi.Properties.Resources.Frequency;
      graphChargesExternalError.AxisYName = Hmi.Properties.Resources.Frequency;
      graphCustomExternalError.AxisYName = Hmi.Properties.Resources.Frequency;

      if (ckbPercentage.Checked)
      {
        graphExtErrorHeatPanel.AxisYName += " %";
        graphChargesExternalError.AxisYName += " %";
        graphCustomExternalError.AxisYName += " %";
      }

      UpdateCharts();
    }

    /// <summary>
    /// Applies the sender's state to the tick values of all four external error graphs, including
    /// the steps graph.
    /// </summary>
    private void ckbExtErrorShowValuesHeat_CheckedChanged(object sender, EventArgs e)
    {
      bool show = (sender as CustomCheckBox).Checked;

      graphExtErrorHeatPanel.ShowXAxisTickValues = show;
      graphExtErrorHeatPanel.ShowYAxisTickValues = show;
      graphChargesExternalError.ShowXAxisTickValues = show;
      graphChargesExternalError.ShowYAxisTickValues = show;
      graphStepsExternalError.ShowXAxisTickValues = show;
      graphStepsExternalError.ShowYAxisTickValues = show;
      graphCustomExternalError.ShowXAxisTickValues = show;
      graphCustomExternalError.ShowYAxisTickValues = show;
    }

    /// <summary>
    /// The sender's state is applied to the gridlines of the same four graphs.
    /// </summary>
    private void ckbExtErrorShowGridHeat_CheckedChanged(object sender, EventArgs e)
    {
      bool show = (sender as CustomCheckBox).Checked;

      graphExtErrorHeatPanel.ShowGridlines = show;
      graphChargesExternalError.ShowGridlines = show;
      graphStepsExternalError.ShowGridlines = show;
      graphCustomExternalError.ShowGridlines = show;
    }
    #endregion

    private void dplyHeatId_ValueChanged(object sender, EventArgs e)
    {
      // The heat number is formatted using the prefix and digit count from ModelManager.
      // Convert.ToInt64 throws if the display value is not numeric.
      dplyHeatIdFormated.Text = SYNOLIO.CommonUtilities.Misc.GetFormatedHeatId(ModelManager.Instance.HeatNumberPrefix, ModelManager.Instance.HeatNumberDigits, Convert.ToInt64(dplyHeatId.Value));
    }

    #region SetDplyText

    /// <summary>
    /// Can be called from any thread. When the call comes from another thread, the value is set
    /// synchronously on the display's own thread through Invoke.
    /// </summary>
    private void SetDplyText(StringDisplay dply, string value)
    {
      if (dply.InvokeRequired)
        dply.Invoke(new MethodInvoker(delegate { dply.Value = value; }));
      else
        dply.Value = value;
    }
    #endregion

    #region  Dispose
    #endregion
  }
}
