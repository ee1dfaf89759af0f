/*
 * Keeps the event log chart and its pen controls in step: it restores each pen's phase, average
 * and sum selectors from that pen's scale settings, and highlights the matching curve and Y-axis
 * title while the mouse rests on a selector. Pens 1 to 4 map to YAxisName, YAxis2Name, Y2AxisName
 * and Y2Axis2Name respectively. The click-action combo switches the chart between plain
 * interaction and range selection. Range selection subscribes RangeSelected and opens the
 * statistics view; any other action unsubscribes it and disposes the view. The same combo is
 * owner-drawn with a gradient, a bevel and shadowed text. Every hover and leave handler does
 * nothing for wave logs unless chbOverrideHighlight is checked.
 */
#region NameSpaces

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SelviVex.Widgets;
using ZedGraph;

#endregion

namespace SelviVex.Hmi.Dialogs
{
  public partial class EventLogViewer : Form
  {
    /// <summary>
    /// Copies one pen's stored phase and average flags from its scale's AdditionalData onto that
    /// pen's checkboxes or radio buttons; pencil values other than 1 to 4 fall through the switch
    /// and change nothing.
    /// </summary>
    private void ResetShownCurves(int pencil)
    {
      // A pen counts as configured only when its scale exists and its Variable is neither null,
      // empty nor the literal "None"; unconfigured pens leave their controls untouched.
      bool existsPencil1 = _scalePencil1 != null && !string.IsNullOrEmpty(_scalePencil1.Variable) && _scalePencil1.Variable != "None";
      bool existsPencil2 = _scalePencil2 != null && !string.IsNullOrEmpty(_scalePencil2.Variable) && _scalePencil2.Variable != "None";
      bool existsPencil3 = _scalePencil3 != null && !string.IsNullOrEmpty(_scalePencil3.Variable) && _scalePencil3.Variable != "None";
      bool existsPencil4 = _scalePencil4 != null && !string.IsNullOrEmpty(_scalePencil4.Variable) && _scalePencil4.Variable != "None";

      switch (pencil)
      {
        case 1:
          // Pen 1 uses checkboxes in every mode except Scatter and XYColor, while pens 2 and 3
          // switch to radio buttons only in XYColor.
          if (existsPencil1 && _mode != ChartType.Scatter && _mode != ChartType.XYColor)
          {
            ckbPencil1Ph1.Checked = _scalePencil1.AdditionalData.Phase1;
            ckbPencil1Ph2.Checked = _scalePencil1.AdditionalData.Phase2;
            ckbPencil1Ph3.Checked = _scalePencil1.AdditionalData.Phase3;
            if (ckbPencil1A.Visible)
            {
              ckbPencil1A.Checked = _scalePencil1.AdditionalData.Average;
            }
            if (ckbPencil1S.Visible)
            {
              ckbPencil1S.Checked = _scalePencil1.AdditionalData.Average;
            }
            // With both the average and the sum box hidden, the sum box is still checked when
            // Average is set, so the flag survives until the box is shown again.
            if (!ckbPencil1A.Visible && !ckbPencil1S.Visible)
            {
              if (_scalePencil1.AdditionalData.Average)
              {
                ckbPencil1S.Checked = _scalePencil1.AdditionalData.Average;
              }
            }
          }
          else if (existsPencil1)
          {
            if (_mode == ChartType.XYColor || _mode == ChartType.Scatter)
            {
              // All radio buttons are cleared first so a pen with no flags set ends with none
              // checked; when several flags are true and the buttons share a container, the last
              // true assignment wins, for example Phase1 and Phase3 true leaves only Ph3 checked.
              rdbPencil1Ph1.Checked = rdbPencil1Ph2.Checked = rdbPencil1Ph3.Checked = rdbPencil1A.Checked = false;
              rdbPencil1Ph1.Checked = _scalePencil1.AdditionalData.Phase1;
              rdbPencil1Ph2.Checked = _scalePencil1.AdditionalData.Phase2;
              rdbPencil1Ph3.Checked = _scalePencil1.AdditionalData.Phase3;
              if (rdbPencil1A.Visible)
              {
                rdbPencil1A.Checked = _scalePencil1.AdditionalData.Average;
              }
            }
          }
          break;
        case 2:
          if (existsPencil2 && _mode != ChartType.XYColor)
          {
            ckbPencil2Ph1.Checked = _scalePencil2.AdditionalData.Phase1;
            ckbPencil2Ph2.Checked = _scalePencil2.AdditionalData.Phase2;
            ckbPencil2Ph3.Checked = _scalePencil2.AdditionalData.Phase3;
            if (ckbPencil2A.Visible)
            {
              ckbPencil2A.Checked = _scalePencil2.AdditionalData.Average;
            }
            if (ckbPencil2S.Visible)
            {
              ckbPencil2S.Checked = _scalePencil2.AdditionalData.Average;
            }
            if (!ckbPencil2A.Visible && !ckbPencil2S.Visible)
            {
              if (_scalePencil2.AdditionalData.Average)
              {
                ckbPencil2S.Checked = _scalePencil2.AdditionalData.Average;
              }
            }
          }
          else if (existsPencil2 && _mode == ChartType.XYColor)
          {
            // Same clear-then-assign order as pen 1, so only the last true flag stays checked when
            // the buttons share a container.
            rdbPencil2Ph1.Checked = rdbPencil2Ph2.Checked = rdbPencil2Ph3.Checked = rdbPencil2A.Checked = false;
            rdbPencil2Ph1.Checked = _scalePencil2.AdditionalData.Phase1;
            rdbPencil2Ph2.Checked = _scalePencil2.AdditionalData.Phase2;
            rdbPencil2Ph3.Checked = _scalePencil2.AdditionalData.Phase3;
            if (rdbPencil2A.Visible)
            {
              rdbPencil2A.Checked = _scalePencil2.AdditionalData.Average;
            }
          }
          break;
        case 3:
          if (existsPencil3 && _mode != ChartType.XYColor)
          {
            ckbPencil3Ph1.Checked = _scalePencil3.AdditionalData.Phase1;
            ckbPencil3Ph2.Checked = _scalePencil3.AdditionalData.Phase2;
            ckbPencil3Ph3.Checked = _scalePencil3.AdditionalData.Phase3;
            if (ckbPencil3A.Visible)
            {
              ckbPencil3A.Checked = _scalePencil3.AdditionalData.Average;
            }
            if (ckbPencil3S.Visible)
            {
              ckbPencil3S.Checked = _scalePencil3.AdditionalData.Average;
            }
            if (!ckbPencil3A.Visible && !ckbPencil3S.Visible)
            {
              if (_scalePencil3.AdditionalData.Average)
              {
                ckbPencil3S.Checked = _scalePencil3.AdditionalData.Average;
              }
            }
          }
          else if (existsPencil3 && _mode == ChartType.XYColor)
          {
            rdbPencil3Ph1.Checked = rdbPencil3Ph2.Checked = rdbPencil3Ph3.Checked = rdbPencil3A.Checked = false;
            rdbPencil3Ph1.Checked = _scalePencil3.AdditionalData.Phase1;
            rdbPencil3Ph2.Checked = _scalePencil3.AdditionalData.Phase2;
            rdbPencil3Ph3.Checked = _scalePencil3.AdditionalData.Phase3;
            if (rdbPencil3A.Visible)
            {
              rdbPencil3A.Checked = _scalePencil3.AdditionalData.Average;
            }
            // In XYColor, pen 3 also sets the colour range of every curve: with Auto it takes the
            // chart's ZAutoMin and ZAutoMax, otherwise the scale's MinValue and MaxValue, together
            // with the scale's min and max range colours.
            graphEvent.SetAllCurvesZAttrs(_scalePencil3.Auto ? graphEvent.ZAutoMin : _scalePencil3.MinValue, _scalePencil3.Auto ? graphEvent.ZAutoMax : _scalePencil3.MaxValue, _scalePencil3.AdditionalData.MinRangeColor, _scalePencil3.AdditionalData.MaxRangeColor);
          }
          break;
        case 4:
          // Pen 4 has no radio-button branch, so its checkboxes are restored in every chart mode.
          if (existsPencil4)
          {
            ckbPencil4Ph1.Checked = _scalePencil4.AdditionalData.Phase1;
            ckbPencil4Ph2.Checked = _scalePencil4.AdditionalData.Phase2;
            ckbPencil4Ph3.Checked = _scalePencil4.AdditionalData.Phase3;
            if (ckbPencil4A.Visible)
            {
              ckbPencil4A.Checked = _scalePencil4.AdditionalData.Average;
            }
            if (ckbPencil4S.Visible)
            {
              ckbPencil4S.Checked = _scalePencil4.AdditionalData.Average;
            }
            if (!ckbPencil4A.Visible && !ckbPencil4S.Visible)
            {
              if (_scalePencil4.AdditionalData.Average)
              {
                ckbPencil4S.Checked = _scalePencil4.AdditionalData.Average;
              }
            }
          }
          break;
      }
    }

    /// <summary>
    /// Shared hover handler for phase selectors: the sender's Tag is used as the curve name to
    /// highlight, then the chart is redrawn.
    /// </summary>
    private void ckbPencilPhase_MouseHover(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      var control = sender as Control;
      if (control != null)
      {
        // The cast needs Tag to be a string or null; any other type throws InvalidCastException.
        var tag = (string) control.Tag;
        graphEvent.HighlightCurveItem(tag, true);
        graphEvent.UpdateView();
      }
    }

    /// <summary>
    /// Each per-pen hover handler adds its own axis title highlight on top of the shared curve
    /// highlight; the early return here also keeps the axis title unchanged for wave logs.
    /// </summary>
    private void ckbPencil1_MouseHover(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      ckbPencilPhase_MouseHover(sender, e);
      graphEvent.HighlightYAxisTitle(graphEvent.YAxisName, true);
    }

    private void ckbPencil2_MouseHover(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      ckbPencilPhase_MouseHover(sender, e);
      graphEvent.HighlightYAxisTitle(graphEvent.YAxis2Name, true);
    }

    private void ckbPencil3_MouseHover(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      ckbPencilPhase_MouseHover(sender, e);
      graphEvent.HighlightYAxisTitle(graphEvent.Y2AxisName, true);
    }

    private void ckbPencil4_MouseHover(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      ckbPencilPhase_MouseHover(sender, e);
      graphEvent.HighlightYAxisTitle(graphEvent.Y2Axis2Name, true);
    }

    /// <summary>
    /// Shared leave handler that removes the curve highlight named by the sender's Tag and also
    /// clears the YAxisName title before redrawing.
    /// </summary>
    private void ckbPencilPhase_MouseLeave(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      var control = sender as Control;
      if (control != null)
      {
        var tag = (string) control.Tag;
        graphEvent.HighlightCurveItem(tag, false);
        graphEvent.HighlightYAxisTitle(graphEvent.YAxisName, false);
        graphEvent.UpdateView();
      }
    }

    /// <summary>
    /// The per-pen leave handlers clear their own axis title after the shared handler has run, so
    /// pens 2 to 4 end with both the YAxisName title and their own title unhighlighted.
    /// </summary>
    private void ckbPencil1_MouseLeave(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      ckbPencilPhase_MouseLeave(sender, e);
      graphEvent.HighlightYAxisTitle(graphEvent.YAxisName, false);
    }

    private void ckbPencil2_MouseLeave(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      ckbPencilPhase_MouseLeave(sender, e);
      graphEvent.HighlightYAxisTitle(graphEvent.YAxis2Name, false);
    }

    private void ckbPencil3_MouseLeave(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      ckbPencilPhase_MouseLeave(sender, e);
      graphEvent.HighlightYAxisTitle(graphEvent.Y2AxisName, false);
    }

    private void ckbPencil4_MouseLeave(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      ckbPencilPhase_MouseLeave(sender, e);
      graphEvent.HighlightYAxisTitle(graphEvent.Y2Axis2Name, false);
    }

    private void ckbPencil1A_MouseHover(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      // ToString throws if Tag is null.
      // Average curves are named after the pen's Tag with " [Avg]" appended, for example "U"
      // becomes "U [Avg]".
      var tag = ckbPencil1A.Tag.ToString() + " [Avg]";
      graphEvent.HighlightCurveItem(tag, true);
      graphEvent.HighlightYAxisTitle(graphEvent.YAxisName, true);
      graphEvent.UpdateView();
    }

    /// <summary>
    /// Same average-curve naming as pen 1, highlighted against pen 2's axis title.
    /// </summary>
    private void ckbPencil2A_MouseHover(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      var tag = ckbPencil2A.Tag.ToString() + " [Avg]";
      graphEvent.HighlightCurveItem(tag, true);
      graphEvent.HighlightYAxisTitle(graphEvent.YAxis2Name, true);
      graphEvent.UpdateView();
    }

    private void ckbPencil3A_MouseHover(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      var tag = ckbPencil3A.Tag.ToString() + " [Avg]";
      graphEvent.HighlightCurveItem(tag, true);
      graphEvent.HighlightYAxisTitle(graphEvent.Y2AxisName, true);
      graphEvent.UpdateView();
    }

    private void ckbPencil4A_MouseHover(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      var tag = ckbPencil4A.Tag.ToString() + " [Avg]";
      graphEvent.HighlightCurveItem(tag, true);
      graphEvent.HighlightYAxisTitle(graphEvent.Y2Axis2Name, true);
      graphEvent.UpdateView();
    }

    /// <summary>
    /// Undoes the pen 1 average hover by building the same " [Avg]" curve name and clearing both
    /// highlights.
    /// </summary>
    private void ckbPencil1A_MouseLeave(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      var tag = ckbPencil1A.Tag.ToString() + " [Avg]";
      graphEvent.HighlightCurveItem(tag, false);
      graphEvent.HighlightYAxisTitle(graphEvent.YAxisName, false);
      graphEvent.UpdateView();
    }

    private void ckbPencil2A_MouseLeave(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      var tag = ckbPencil2A.Tag.ToString() + " [Avg]";
      graphEvent.HighlightCurveItem(tag, false);
      graphEvent.HighlightYAxisTitle(graphEvent.YAxis2Name, false);
      graphEvent.UpdateView();
    }

    private void ckbPencil3A_MouseLeave(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      var tag = ckbPencil3A.Tag.ToString() + " [Avg]";
      graphEvent.HighlightCurveItem(tag, false);
      graphEvent.HighlightYAxisTitle(graphEvent.Y2AxisName, false);
      graphEvent.UpdateView();
    }

    private void ckbPencil4A_MouseLeave(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      var tag = ckbPencil4A.Tag.ToString() + " [Avg]";
      graphEvent.HighlightCurveItem(tag, false);
      graphEvent.HighlightYAxisTitle(graphEvent.Y2Axis2Name, false);
      graphEvent.UpdateView();
    }

    /// <summary>
    /// Sum selectors highlight the curve named by their Tag as is, without the " [Avg]" suffix used
    /// for average curves.
    /// </summary>
    private void ckbPencil1S_MouseHover(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      var tag = ckbPencil1S.Tag.ToString();
      graphEvent.HighlightCurveItem(tag, true);
      graphEvent.HighlightYAxisTitle(graphEvent.YAxisName, true);
      graphEvent.UpdateView();
    }

    private void ckbPencil2S_MouseHover(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      var tag = ckbPencil2S.Tag.ToString();
      graphEvent.HighlightCurveItem(tag, true);
      graphEvent.HighlightYAxisTitle(graphEvent.YAxis2Name, true);
      graphEvent.UpdateView();
    }

    private void ckbPencil3S_MouseHover(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      var tag = ckbPencil3S.Tag.ToString();
      graphEvent.HighlightCurveItem(tag, true);
      graphEvent.HighlightYAxisTitle(graphEvent.Y2AxisName, true);
      graphEvent.UpdateView();
    }

    private void ckbPencil4S_MouseHover(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      var tag = ckbPencil4S.Tag.ToString();
      graphEvent.HighlightCurveItem(tag, true);
      graphEvent.HighlightYAxisTitle(graphEvent.Y2Axis2Name, true);
      graphEvent.UpdateView();
    }

    /// <summary>
    /// Mirrors the pen 1 sum hover and clears the same curve and YAxisName highlights.
    /// </summary>
    private void ckbPencil1S_MouseLeave(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      var tag = ckbPencil1S.Tag.ToString();
      graphEvent.HighlightCurveItem(tag, false);
      graphEvent.HighlightYAxisTitle(graphEvent.YAxisName, false);
      graphEvent.UpdateView();
    }

    private void ckbPencil2S_MouseLeave(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      var tag = ckbPencil2S.Tag.ToString();
      graphEvent.HighlightCurveItem(tag, false);
      graphEvent.HighlightYAxisTitle(graphEvent.YAxis2Name, false);
      graphEvent.UpdateView();
    }

    private void ckbPencil3S_MouseLeave(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      var tag = ckbPencil3S.Tag.ToString();
      graphEvent.HighlightCurveItem(tag, false);
      graphEvent.HighlightYAxisTitle(graphEvent.Y2AxisName, false);
      graphEvent.UpdateView();
    }

    private void ckbPencil4S_MouseLeave(object sender, EventArgs e)
    {
      if (_isWaveLog && !chbOverrideHighlight.Checked) return;

      var tag = ckbPencil4S.Tag.ToString();
      graphEvent.HighlightCurveItem(tag, false);
      graphEvent.HighlightYAxisTitle(graphEvent.Y2Axis2Name, false);
      graphEvent.UpdateView();
    }

    /// <summary>
    /// Applies the chosen click action to the chart, entering or leaving range selection and
    /// remembering the accepted index so that reselecting it, or reverting to it, is a no-op.
    /// </summary>
    private void cmbClickAction_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Created is false until the form's handle exists, so selection changes made while the form
      // is being set up are ignored.
      if (!Created)
      {
        return;
      }

      var clickAction = (ClickAction) cmbClickAction.SelectedIndex;
      if (clickAction == ClickAction.PanWithEnhancedWheel)
      {
        clickAction = ClickAction.PanWithEnhancedWheel;
      }

      // Returning on an unchanged index stops RangeSelected from being subscribed a second time
      // and stops the statistics view from being opened again.
      if (_lastClickActionIndex == (int) clickAction)
      {
        return;
      }

      if (clickAction == ClickAction.SelectRange)
      {
        // load up the starting points
        if (_mode == ChartType.Histogram)
        {
          graphEvent.Range.IsEditable = true;
          var startPoints = PointF.Empty;
          var endPoints = PointF.Empty;
          using (var graphics = graphEvent.CreateGraphics())
          {
            var rect = graphEvent.InnerZedGraph.GraphPane.CalcChartRect(graphics, graphEvent.InnerZedGraph.GraphPane.CalcScaleFactor());
            startPoints.X = rect.Location.X;
            startPoints.Y = rect.Location.Y;
            endPoints.X = rect.Location.X + rect.Width;
            // The end Y is the rectangle's bottom edge, so the range reaches the chart bottom.
            endPoints.Y = rect.Location.Y + rect.Height;
          }

          graphEvent.Range.Pt2 = endPoints;
          graphEvent.Range.Pt1 = startPoints;
          graphEvent.Range.IsVisible = true;
          graphEvent.InnerZedGraph.Statistics.RangeSelection = graphEvent.Range;
        }
        else if (_mode == ChartType.Scatter)
        {
          graphEvent.Range.IsEditable = true;
          var startPoints = PointF.Empty;
          var endPoints = PointF.Empty;
          using (var graphics = graphEvent.CreateGraphics())
          {
            var rect = graphEvent.InnerZedGraph.GraphPane.CalcChartRect(graphics, graphEvent.InnerZedGraph.GraphPane.CalcScaleFactor());
            startPoints.X = rect.Location.X;
            startPoints.Y = rect.Location.Y;
            endPoints.X = rect.Location.X + rect.Width;
            endPoints.Y = rect.Height;
          }
          graphEvent.Range.Pt2 = endPoints;
          graphEvent.Range.Pt1 = startPoints;
          graphEvent.InnerZedGraph.Statistics.RangeSelection = null;
          graphEvent.Range.IsVisible = false;
          graphEvent.Range.IsEditable = false;
        }
        else
        {
          // For other chart modes the combo is put back to the previous index; that raises this
          // handler again, and it returns at the unchanged-index check.
          cmbClickAction.SelectedIndex = _lastClickActionIndex;
          return;
        }

        // The statistics view is opened before RangeSelected is attached and the chart is asked to
        // raise the range-selection event.
        Statistics.ShowStatistics(this, graphEvent);
        graphEvent.InnerZedGraph.RangeSelectionEvent += RangeSelected;
        graphEvent.InnerZedGraph.TriggerRangeSelectionEvent(true);
      }
      else
      {
        // Removing a handler that was never attached is harmless for C# events, so this path is
        // valid for every action other than SelectRange.
        graphEvent.InnerZedGraph.RangeSelectionEvent -= RangeSelected;
        Statistics.DisposeStatistics(graphEvent);
      }

      graphEvent.ClickAction = clickAction;
      // The stored index is the combo's own index, which equals the accepted action because the
      // action was cast from it.
      _lastClickActionIndex = cmbClickAction.SelectedIndex;
      // Whatever action was chosen, Scatter mode keeps the range hidden and not editable.
      if (_mode == ChartType.Scatter)
      {
        graphEvent.Range.IsEditable = false;
        graphEvent.Range.IsVisible = false;
      }
    }

    /// <summary>
    /// Owner-draws each click-action entry: a vertical SteelBlue-to-Navy gradient, a one-pixel
    /// bevel, then centred text with a soft shadow.
    /// </summary>
    private void cmbClickAction_DrawItem(object sender, DrawItemEventArgs e)
    {
      e.DrawBackground();

      var bounds = e.Bounds;
      var adjusted = e.Bounds;
      using (var brush = new LinearGradientBrush(adjusted, Color.SteelBlue, Color.Navy, LinearGradientMode.Vertical))
      {
        e.Graphics.FillRectangle(brush, adjusted);
      }

      // White lines on the top and left edges and SteelBlue lines on the bottom and right edges
      // give the item a raised look.
      using (var highlight = new Pen(Color.White, 1f))
      {
        e.Graphics.DrawLine(highlight, bounds.X, bounds.Y, bounds.X, bounds.Bottom - 1);
        e.Graphics.DrawLine(highlight, bounds.X, bounds.Y, bounds.Right - 1, bounds.Y);
        
        //Shadow
        highlight.Color = Color.SteelBlue;
        e.Graphics.DrawLine(highlight, bounds.X + 1, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
        e.Graphics.DrawLine(highlight, bounds.Right - 1, bounds.Y + 1, bounds.Right - 1, bounds.Bottom - 1);
      }

      // A negative index means there is no item to draw, so only the background and bevel appear.
      if (e.Index < 0)
      {
        return;
      }
      var format = new StringFormat();
      format.Alignment = StringAlignment.Center;
      format.LineAlignment = StringAlignment.Center;
      // The disabled look depends on cmbChartType's current selection, not on _mode.
      var type = (ChartType) cmbChartType.SelectedIndex;
      // The combo's items must be boxed ClickAction values, or this cast throws
      // InvalidCastException.
      var clickAction = (ClickAction) cmbClickAction.Items[e.Index];
      var title = clickAction.ToString();
      var dir = adjusted;
      if (type == ChartType.Histogram && clickAction == ClickAction.SelectRange)
      {
        // draw disabled text
        ControlPaint.DrawStringDisabled(e.Graphics, title, e.Font, e.ForeColor, adjusted, format);
      }
      else
      {
        using (Brush darkShadow = new SolidBrush(Color.FromArgb(50, Color.Black)),
          lightShadow = new SolidBrush(Color.FromArgb(20, Color.Black)))
        {
          // Offsets add up from the text position to (0,1) and (1,0) for the darker passes, then
          // (1,1), (0,2) and (2,0) for the lighter ones, building a faint shadow below and to the
          // right.
          dir.Offset(0, 1);
          e.Graphics.DrawString(title, e.Font, darkShadow, dir, format);
          dir.Offset(1, -1);
          e.Graphics.DrawString(title, e.Font, darkShadow, dir, format);
          dir.Offset(0, 1);
          e.Graphics.DrawString(title, e.Font, lightShadow, dir, format);
          dir.Offset(-1, 1);
          e.Graphics.DrawString(title, e.Font, lightShadow, dir, format);
          dir.Offset(2, -2);
          e.Graphics.DrawString(title, e.Font, lightShadow, dir, format);
        }

        // The final pass draws the text at the unshifted rectangle in the item's foreground
        // colour, on top of the shadows.
        using (var brush = new SolidBrush(e.ForeColor))
        {
          e.Graphics.DrawString(title, e.Font, brush, adjusted, format);
        }
      }
      format.Dispose();
      e.DrawFocusRectangle();
    }

    /// <summary>
    /// Raised by the chart while range selection is active; each new selection shows the statistics
    /// view again for the current chart.
    /// </summary>
    private void RangeSelected(object sender, RangeSelection rs, GraphStatistics stats)
    {
      Statistics.ShowStatistics(this, graphEvent);
    }
  }
}
