/*
 * Handles the chart interactions of the data-handling control. It switches the click action
 * between statistics range selection and normal zoom handling, and owner-draws the click-action
 * combo. It shows and hides the pencil-set panel, lets the user pick a marker symbol per pencil,
 * and resolves a pencil's symbol and size from a y-axis name. Timer ticks refresh the histograms,
 * averages and filtered trend. It also copies the zoomed time span into an in-memory model for a
 * separate viewer, restores colours, toggles the options and filtering panels, and disposes the
 * cached marker paths. Several handlers share state: `_mode`, `_lastClickActionIndex`,
 * `_expanded`, and the marker panels' Tag strings of the form "index|code|size".
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZedGraph;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Models;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Diagnostics;
using SelviVex.LogPackage;
using System.Linq;

#endregion

namespace SelviVex.Hmi.Compounds
{
    public partial class DataHandling : UserControl
    {
        /// <summary>
        /// The selected index is cast straight to ClickAction, so the combo items must stay in enum
        /// order. `_lastClickActionIndex` holds the last accepted index. It lets the handler ignore
        /// repeats and the re-entry caused when it resets the index itself.
        /// </summary>
        private void cmbClickAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index changes raised before the control is created, such as during designer
            // initialisation, are ignored.
            if (!Created) return;
            ClickAction clickAction = (ClickAction)cmbClickAction.SelectedIndex;
            // Re-selecting the current action does nothing. So does the nested call raised when an
            // unsupported mode puts the previous index back. This also keeps the range handler
            // from being subscribed twice in a row.
            if (_lastClickActionIndex == (int)clickAction) return;
            if (clickAction == ClickAction.Statistics)
            {
                if (_mode == ChartType.Trend)
                {                  
                    // In trend mode the range rectangle stays editable and visible, so the user
                    // can drag it over the plotted data.
                    graphCustomTrendings.Range.IsEditable = true;
                    #region Obtengo los límites de dibujado y los asigno al range
                    PointF topLeft = PointF.Empty, rightBottom = PointF.Empty;
                    // A Graphics object from the control is needed to measure the pane's chart
                    // rectangle; the using block releases it straight after.
                    using(var g = graphCustomTrendings.CreateGraphics())
                    {
                        // CalcChartRect gives the pixel rectangle of the plot area inside the
                        // axes. For example, a rect at (60,20) of size 400x300 yields Pt1 (60,20)
                        // and, in this branch, Pt2 (460,300).
                        RectangleF theNetArea = graphCustomTrendings.InnerZedGraph.GraphPane.CalcChartRect(g, graphCustomTrendings.InnerZedGraph.GraphPane.CalcScaleFactor());
                        topLeft.X = theNetArea.Location.X;
                        topLeft.Y = theNetArea.Location.Y;
                        rightBottom.X = theNetArea.Location.X + theNetArea.Width;
                        rightBottom.Y = theNetArea.Height;
                    }
                    // The initial range spans the plot area, so statistics start from the data
                    // currently visible.
                    graphCustomTrendings.Range.Pt2 = rightBottom;
                    graphCustomTrendings.Range.Pt1 = topLeft;
                    
                    graphCustomTrendings.Range.IsVisible = true;
                    // The statistics engine is handed this range object as the selection that
                    // decides which points are evaluated.
                    graphCustomTrendings.InnerZedGraph.Statistics.RangeSelection = graphCustomTrendings.Range;
                    #endregion

                }
                else if (_mode == ChartType.Scatter)
                {

                    // In scatter mode the range is built the same way and assigned to statistics,
                    // then hidden and locked below. The statistics therefore cover the full plot
                    // area and cannot be resized by the user.
                    graphCustomTrendings.Range.IsEditable = true;

                    #region Obtengo los límites de dibujado y los asigno al range
                    PointF topLeft = PointF.Empty, rightBottom = PointF.Empty;
                    using (Graphics g = graphCustomTrendings.CreateGraphics())
                    {
                        RectangleF theNetArea = graphCustomTrendings.InnerZedGraph.GraphPane.CalcChartRect(g, graphCustomTrendings.InnerZedGraph.GraphPane.CalcScaleFactor());
                        topLeft.X = theNetArea.Location.X;
                        topLeft.Y = theNetArea.Location.Y;
                        rightBottom.X = theNetArea.Location.X + theNetArea.Width;
                        // Here the bottom adds the top offset. The same 60,20,400x300 rect gives
                        // Pt2 (460,320).
                        rightBottom.Y = theNetArea.Location.Y + theNetArea.Height;
                    }

                    graphCustomTrendings.Range.Pt2 = rightBottom;
                    graphCustomTrendings.Range.Pt1 = topLeft;
                    
                    graphCustomTrendings.InnerZedGraph.Statistics.RangeSelection = graphCustomTrendings.Range;
                    graphCustomTrendings.Range.IsVisible = false;
                    graphCustomTrendings.Range.IsEditable = false;
                    #endregion
                }
                else
                {
                    // Other modes, such as histogram or XY colour, do not take statistics. The
                    // previous index is restored, and the event this raises returns early through
                    // the guard at the top. The combo draws that item greyed out in histogram
                    // mode.
                    cmbClickAction.SelectedIndex = _lastClickActionIndex;
                    return;
                }
                // Zoom, unzoom and autoscale are all disabled while statistics are active. The
                // non-statistics branch enables them again according to the zoom state.
                btnAutoScale.Enabled = btnUnzoom.Enabled = btnUnzoomAll.Enabled =
                                    btnZoomH.Enabled = btnZoomV.Enabled = false;
                Statistics.ShowStatistics(this, graphCustomTrendings);
                                
                // Each range selection from the inner graph reopens the statistics for this graph.
                // The subscription is removed when another action is chosen.
                graphCustomTrendings.InnerZedGraph.RangeSelectionEvent += RangeSelected;                
                // The inner graph is asked to raise its range selection once for the range just
                // assigned.
                graphCustomTrendings.InnerZedGraph.TriggerRangeSelectionEvent(true);
            }
            else
            {
                
                // Leaving statistics: the zoom buttons are enabled again.
                btnZoomH.Enabled = btnZoomV.Enabled = true;
                
                // Removing a delegate that was never added is a no-op in C#, so this is harmless
                // when statistics were not active before.
                graphCustomTrendings.InnerZedGraph.RangeSelectionEvent -= RangeSelected;
                // Closes the statistics tied to this graph before normal click handling resumes.
                Dialogs.Statistics.DisposeStatistics(graphCustomTrendings);
                // Establecerlo por defecto
                if (graphCustomTrendings.Zoomed == false)
                {
                    // Not zoomed: autoscale is available, and both unzoom buttons are disabled
                    // because there is nothing to undo. All instance views are refreshed and the
                    // graph is fully unzoomed.
                    btnAutoScale.Enabled = true;
                    btnUnzoom.Enabled = false;
                    btnUnzoomAll.Enabled = false;
                    CustomZedGraph.UpdateInstancesView();
                    graphCustomTrendings.UnzoomAll();
                }
                else
                {
                    // Zoomed: autoscale stays off and unzoom is offered until the user returns to
                    // the full view.
                    btnAutoScale.Enabled = false;
                    btnUnzoom.Enabled = true;
                    btnUnzoomAll.Enabled = true;
                    btnZoomH.Enabled = true;
                    btnZoomV.Enabled = true;
                }

            }
            // The graph takes the new action only after the buttons and statistics are settled.
            // The index is stored afterwards for the repeat guard.
            graphCustomTrendings.ClickAction = clickAction;
            _lastClickActionIndex = cmbClickAction.SelectedIndex;
            graphCustomTrendings.Invalidate();
            // The non-short-circuit `|` is fine here, since both comparisons are plain. In scatter
            // and XY colour mode, every accepted change leaves the range hidden and not editable.
            if (_mode == ChartType.Scatter | _mode == ChartType.XYColor)
            {
                graphCustomTrendings.Range.IsEditable = false;
                graphCustomTrendings.Range.IsVisible = false;
            }
        }

        /// <summary>
        /// Combo items are ClickAction values. Each one is painted with a vertical
        /// SteelBlue-to-Navy gradient, white top and left edges and SteelBlue bottom and right
        /// edges, then centred text.
        /// </summary>
        private void cmbClickAction_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            Rectangle drawArea = e.Bounds;
            Rectangle colorArea = e.Bounds;
            #region Pintado de Fondo
            using (LinearGradientBrush linearGradient = new LinearGradientBrush(colorArea, Color.SteelBlue, Color.Navy, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(linearGradient, colorArea);
            }
            using (Pen p = new Pen(Color.White, 1f))
            {
                // The white lines trace the left and top edges, and the SteelBlue lines trace the
                // bottom and right edges. All use Right-1 and Bottom-1 so they stay inside the
                // item bounds.
                e.Graphics.DrawLine(p, colorArea.X, colorArea.Y, colorArea.X, colorArea.Bottom - 1);
                e.Graphics.DrawLine(p, colorArea.X, colorArea.Y, colorArea.Right - 1, colorArea.Y);
                p.Color = Color.SteelBlue;
                e.Graphics.DrawLine(p, colorArea.X + 1, colorArea.Bottom - 1, colorArea.Right - 1, colorArea.Bottom - 1);
                e.Graphics.DrawLine(p, colorArea.Right - 1, colorArea.Y + 1, colorArea.Right - 1, colorArea.Bottom - 1);
            }
            #endregion
            #region Pintado de Texto
            // An index of -1 is passed when there is no item to draw, such as an empty selection.
            // The background is still painted, but no text.
            if (e.Index < 0) return;
            using (var stringFormat = new StringFormat())
            {
                stringFormat.Alignment = StringAlignment.Center;
                stringFormat.LineAlignment = StringAlignment.Center;
                // The chart type combo decides greying: in histogram mode the Statistics entry
                // looks disabled, which matches the change handler rejecting it.
                var chartType = (ChartType)cmbChartType.SelectedIndex;
                var clickAction = (ClickAction)cmbClickAction.Items[e.Index];
                var text = clickAction.ToString();
                var textArea = drawArea;
                if (chartType == ChartType.Histogram && clickAction == ClickAction.Statistics)
                {
                    ControlPaint.DrawStringDisabled(e.Graphics, text, e.Font, e.ForeColor, drawArea, stringFormat);
                }
                else
                {
                    // The shadow is five draws offset from drawArea by (0,1), (1,0), (1,1), (0,2)
                    // and (2,0). The first two use alpha 50 of 255 black and the rest alpha 20,
                    // and the real text goes on top at the original position.
                    Brush fBrush = new SolidBrush(Color.FromArgb(50, Color.Black));
                    Brush sBrush = new SolidBrush(Color.FromArgb(20, Color.Black));
                    // The offsets build up: start (0,0), +(0,1) gives (0,1), +(1,-1) gives (1,0),
                    // +(0,1) gives (1,1), +(-1,1) gives (0,2), and +(2,-2) gives (2,0).
                    textArea.Offset(0, 1);
                    e.Graphics.DrawString(text, e.Font, fBrush, textArea, stringFormat);
                    textArea.Offset(1, -1);
                    e.Graphics.DrawString(text, e.Font, fBrush, textArea, stringFormat);
                    textArea.Offset(0, 1);
                    e.Graphics.DrawString(text, e.Font, sBrush, textArea, stringFormat);
                    textArea.Offset(-1, 1);
                    e.Graphics.DrawString(text, e.Font, sBrush, textArea, stringFormat);
                    textArea.Offset(2, -2);
                    e.Graphics.DrawString(text, e.Font, sBrush, textArea, stringFormat);
                    fBrush.Dispose(); sBrush.Dispose();
                    using (Brush textBrush = new SolidBrush(e.ForeColor))
                        e.Graphics.DrawString(text, e.Font, textBrush, drawArea, stringFormat);
                }
                stringFormat.Dispose();
                e.DrawFocusRectangle();
            }
            #endregion
        }

        /// <summary>
        /// The range and statistics arguments are not used; the dialog is simply reopened against
        /// the graph, which holds the current range.
        /// </summary>
        private void RangeSelected(object sender, ZedGraph.RangeSelection rs, ZedGraph.GraphStatistics stats)
        {
            Dialogs.Statistics.ShowStatistics(this, graphCustomTrendings);
        }

        /// <summary>
        /// Each tick recomputes the graph's histogram from its current data.
        /// </summary>
        private void tmrUpdateScaleHistograms_Tick(object sender, EventArgs e)
        {
            graphCustomTrendings.CalculateHist();
        }

        #region Eventos de marcadores

        /// <summary>
        /// Moves the chart below the pencil-set panel and shrinks it by that panel's height. With
        /// pencil sets at Y=40 and height 120, the chart moves to Y=160 and loses 120 px.
        /// `_expanded` prevents shrinking twice.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            if (!_expanded)
            {
                // Layout is suspended so the new location and height are applied together before
                // the panel is shown.
                pnlChart.SuspendLayout();                
                _expanded = !_expanded;
                pnlChart.Location = new Point(pnlChart.Location.X, pnlPencilSets.Location.Y + pnlPencilSets.Height);
                pnlChart.Height -= pnlPencilSets.Height;
                pnlPencilSets.Visible = true;
                btnHide.Visible = true;
                btnShow.Visible = false;                
                pnlChart.ResumeLayout();
            }
        }

        /// <summary>
        /// Exact reverse of showing. The chart regains its height only if the pencil-set panel's
        /// height has not changed in between.
        /// </summary>
        private void btnHide_Click(object sender, EventArgs e)
        {
            if (_expanded)
            {
                pnlChart.SuspendLayout();                
                _expanded = !_expanded;
                pnlChart.Location = new Point(pnlChart.Location.X, pnlPencilSets.Location.Y);
                pnlPencilSets.Visible = false;
                pnlChart.Height += pnlPencilSets.Height;
                btnHide.Visible = false;
                btnShow.Visible = true;
                pnlChart.ResumeLayout();
            }
        }

        /// <summary>
        /// The sender's Tag must hold at least two '|' parts. For example, "2|t|8" draws the
        /// triangle path, and unknown codes fall back to the diamond. The paths are shared fields
        /// released in Dispose.
        /// </summary>
        private void pnlMarker_Paint(object sender, PaintEventArgs e)
        {
            string[] marker = ((Panel)sender).Tag.ToString().Split('|');
            string symbolType = marker[1];
            GraphicsPath gpath = _diamondPath;
            switch (symbolType)
            {
                case "c": gpath = _circlePath; break;
                case "t": gpath = _trianglePath; break;
                case "s": gpath = _squarePath; break;
                case "d": gpath = _diamondPath; break;
                case "x": gpath = _xcrossPath; break;
                case "vd": gpath = _vdashPath; break;
                case "hd": gpath = _hdashPath; break;
                case "st": gpath = _starPath; break;
                case "it": gpath = _triangleDownPath; break;
                case "p": gpath = _plusPath; break;
            }
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.DrawPath(Pens.Black, gpath);
        }

        /// <summary>
        /// Opens the marker selector with the current code and size. On OK the Tag is rewritten
        /// with the new code and size, keeping the pencil index. A symbol outside the listed cases
        /// leaves the Tag unchanged.
        /// </summary>
        private void pnlMarker_Click(object sender, EventArgs e)
        {
            Panel pnl = sender as Panel;
            int i = Convert.ToInt32(pnl.Tag.ToString().Split('|')[0]);
            string symbolType = pnl.Tag.ToString().Split('|')[1];
            // float.Parse uses the current culture, as does the interpolation that writes the Tag.
            // A size such as 8.5 therefore round-trips within one culture.
            float symbolSize = float.Parse(pnl.Tag.ToString().Split('|')[2]);
            #region Selector de Tipo de Marcador (Sólo editar lo necesario)
            MarkerSelect markerSelect = new MarkerSelect(symbolType, symbolSize);
            markerSelect.StartPosition = FormStartPosition.CenterParent;
            if (markerSelect.ShowDialog() == DialogResult.OK)
            {
                symbolSize = markerSelect.SerieProperties.SymbolSize;
                switch (markerSelect.SelectedSymbol)
                {
                    case SymbolType.Diamond:
                        pnl.Tag = $"{i}|d|{symbolSize}"; break;
                    case SymbolType.Circle:
                        pnl.Tag = $"{i}|c|{symbolSize}"; break;
                    case SymbolType.Triangle:
                        pnl.Tag = $"{i}|t|{symbolSize}"; break;
                    case SymbolType.Square:
                        pnl.Tag = $"{i}|s|{symbolSize}"; break;
                    case SymbolType.XCross:
                        pnl.Tag = $"{i}|x|{symbolSize}"; break;
                    case SymbolType.VDash:
                        pnl.Tag = $"{i}|vd|{symbolSize}"; break;
                    case SymbolType.HDash:
                        pnl.Tag = $"{i}|hd|{symbolSize}"; break;
                    case SymbolType.Star:
                        pnl.Tag = $"{i}|st|{symbolSize}"; break;
                    case SymbolType.TriangleDown:
                        pnl.Tag = $"{i}|it|{symbolSize}"; break;
                    case SymbolType.Plus:
                        pnl.Tag = $"{i}|p|{symbolSize}"; break;
                    default: break;
                }
                pnl.Invalidate();
            }
            #endregion
            #region Update Chart Series
            // The pencil index from the Tag (1 to 4) selects which pencil's flow panel is
            // refreshed. Any other index only repaints the marker.
            switch (i)
            {
                case 1:
                    foreach (Control ctrl in fpnlPencil1.Controls)
                    {
                        // The match is on the exact runtime type, so controls derived from
                        // CustomCheckBox are not refreshed.
                        if (ctrl.GetType().Equals(typeof(CustomCheckBox)) || ctrl.GetType().Equals(typeof(CustomCheckBox)))
                        {
                            CustomCheckBox cbk = ctrl as CustomCheckBox;
                            if (cbk.Visible)
                            {
                                // Flipping Checked twice leaves it as it was but runs its change
                                // handling twice. Hidden boxes are skipped.
                                cbk.Checked = !cbk.Checked;
                                cbk.Checked = !cbk.Checked;
                            }
                        }
                    }
                    break;
                case 2:
                    foreach (Control ctrl in fpnlPencil2.Controls)
                    {
                        if (ctrl.GetType().Equals(typeof(CustomCheckBox)) || ctrl.GetType().Equals(typeof(CustomCheckBox)))
                        {
                            CustomCheckBox cbk = ctrl as CustomCheckBox;
                            if (cbk.Visible)
                            {
                                cbk.Checked = !cbk.Checked;
                                cbk.Checked = !cbk.Checked;
                            }
                        }
                    }
                    break;
                case 3:
                    foreach (Control ctrl in fpnlPencil3.Controls)
                    {
                        if (ctrl.GetType().Equals(typeof(CustomCheckBox)) || ctrl.GetType().Equals(typeof(CustomCheckBox)))
                        {
                            CustomCheckBox cbk = ctrl as CustomCheckBox;
                            if (cbk.Visible)
                            {
                                cbk.Checked = !cbk.Checked;
                                cbk.Checked = !cbk.Checked;
                            }
                        }
                    }
                    break;
                case 4:
                    foreach (Control ctrl in fpnlPencil4.Controls)
                    {
                        if (ctrl.GetType().Equals(typeof(CustomCheckBox)) || ctrl.GetType().Equals(typeof(CustomCheckBox)))
                        {
                            CustomCheckBox cbk = ctrl as CustomCheckBox;
                            if (cbk.Visible)
                            {
                                cbk.Checked = !cbk.Checked;
                                cbk.Checked = !cbk.Checked;
                            }
                        }
                    }
                    break;
                default: break;
            }
            #endregion
        }

        /// <summary>
        /// Same double toggle across all four pencil groups. Here only visible boxes that are
        /// already checked are touched, so unchecked series are never switched on, even briefly.
        /// </summary>
        private void UpdateSymbolsInChart()
        {
            foreach (Control ctrl in fpnlPencil1.Controls)
            {
                if (ctrl.GetType().Equals(typeof(CustomCheckBox)) || ctrl.GetType().Equals(typeof(CustomCheckBox)))
                {
                    CustomCheckBox cbk = ctrl as CustomCheckBox;
                    if (cbk.Visible && cbk.Checked)
                    {
                        cbk.Checked = !cbk.Checked;
                        cbk.Checked = !cbk.Checked;
                    }
                }
            }
            foreach (Control ctrl in fpnlPencil2.Controls)
            {
                if (ctrl.GetType().Equals(typeof(CustomCheckBox)) || ctrl.GetType().Equals(typeof(CustomCheckBox)))
                {
                    CustomCheckBox cbk = ctrl as CustomCheckBox;
                    if (cbk.Visible && cbk.Checked)
                    {
                        cbk.Checked = !cbk.Checked;
                        cbk.Checked = !cbk.Checked;
                    }
                }
            }
            foreach (Control ctrl in fpnlPencil3.Controls)
            {
                if (ctrl.GetType().Equals(typeof(CustomCheckBox)) || ctrl.GetType().Equals(typeof(CustomCheckBox)))
                {
                    CustomCheckBox cbk = ctrl as CustomCheckBox;
                    if (cbk.Visible && cbk.Checked)
                    {
                        cbk.Checked = !cbk.Checked;
                        cbk.Checked = !cbk.Checked;
                    }
                }
            }
            foreach (Control ctrl in fpnlPencil4.Controls)
            {
                if (ctrl.GetType().Equals(typeof(CustomCheckBox)) || ctrl.GetType().Equals(typeof(CustomCheckBox)))
                {
                    CustomCheckBox cbk = ctrl as CustomCheckBox;
                    if (cbk.Visible && cbk.Checked)
                    {
                        cbk.Checked = !cbk.Checked;
                        cbk.Checked = !cbk.Checked;
                    }
                }
            }
        }

        /// <summary>
        /// The first pencil label equal to the axis name wins, so two labels with the same text
        /// resolve to the lower-numbered pencil. With no match the size is 8. The third Tag part
        /// must parse as a float.
        /// </summary>
        private float ResolveSymbolSize(string yAxisName)
        {
            string symbolSize = "8", tag;
            if (yAxisName == lblPencil1.Text) { tag = pnlMarker1.Tag.ToString(); symbolSize = tag.Split('|')[2]; }
            else if (yAxisName == lblPencil2.Text) { tag = pnlMarker2.Tag.ToString(); symbolSize = tag.Split('|')[2]; }
            else if (yAxisName == lblPencil3.Text) { tag = pnlMarker3.Tag.ToString(); symbolSize = tag.Split('|')[2]; }
            else if (yAxisName == lblPencil4.Text) { tag = pnlMarker4.Tag.ToString(); symbolSize = tag.Split('|')[2]; }
            return float.Parse(symbolSize);
        }

        /// <summary>
        /// Same lookup for the symbol code. No match leaves the code empty, and both that and
        /// unknown codes yield Diamond.
        /// </summary>
        private SymbolType ResolveSymbol(string yAxisName)
        {
            string symbol = string.Empty;
            if (yAxisName == lblPencil1.Text) symbol = pnlMarker1.Tag.ToString().Split('|')[1];
            else if (yAxisName == lblPencil2.Text) symbol = pnlMarker2.Tag.ToString().Split('|')[1];
            else if (yAxisName == lblPencil3.Text) symbol = pnlMarker3.Tag.ToString().Split('|')[1];
            else if (yAxisName == lblPencil4.Text) symbol = pnlMarker4.Tag.ToString().Split('|')[1];
            SymbolType st = SymbolType.Diamond;
            switch (symbol)
            {
                case "c": st = SymbolType.Circle; break;
                case "t": st = SymbolType.Triangle; break;
                case "s": st = SymbolType.Square; break;
                case "d": st = SymbolType.Diamond; break;
                case "x": st = SymbolType.XCross; break;
                case "vd": st = SymbolType.VDash; break;
                case "hd": st = SymbolType.HDash; break;
                case "st": st = SymbolType.Star; break;
                case "it": st = SymbolType.TriangleDown; break;
                case "p": st = SymbolType.Plus; break;
            }
            return st;

        }

        /// <summary>
        /// For each visible and checked "A" checkbox, its change handler is called directly,
        /// refreshing that pencil on every tick without changing its state.
        /// </summary>
        private void tmrUpdateHistogramAvg_Tick(object sender, EventArgs e)
        {
            if (ckbPencil1A.Visible && ckbPencil1A.Checked) ckbPencil1A_CheckedChanged(ckbPencil1A, new EventArgs());
            if (ckbPencil2A.Visible && ckbPencil2A.Checked) ckbPencil2A_CheckedChanged(ckbPencil2A, new EventArgs());
            if (ckbPencil3A.Visible && ckbPencil3A.Checked) ckbPencil3A_CheckedChanged(ckbPencil3A, new EventArgs());
            if (ckbPencil4A.Visible && ckbPencil4A.Checked) ckbPencil4A_CheckedChanged(ckbPencil4A, new EventArgs());
        }

        /// <summary>
        /// Muestra el Dialogo para registrar un evento creado
        /// </summary>
        /// <param name="sender">Objeto que envia el evento</param>
        /// <param name="e">Evento del ruler</param>
        private void graphCustomTrendings_RulerEventCreated(object sender, CustomRulerEvents e)
        {
            // The ruler's selected value is in the graph's custom format and is converted to a
            // DateTime for the dialog.
            DateTime seletedDate = CustomZedGraph.CustomFormatToDateTime(e.SelectedValue);

            // The dialog is shown modally, and its result is not read here.
            CustomEventDialog customEventDialog = new CustomEventDialog(seletedDate,
                30, false)
            {
                StartPosition = FormStartPosition.CenterParent
            };
            customEventDialog.ShowDialog();
        }
        #endregion
        /// <summary>
        /// Calls the single remove handler four times, passing each remove button as the sender.
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            btnRemovePencil_Click(btnRemove1, EventArgs.Empty);
            btnRemovePencil_Click(btnRemove2, EventArgs.Empty);
            btnRemovePencil_Click(btnRemove3, EventArgs.Empty);
            btnRemovePencil_Click(btnRemove4, EventArgs.Empty);
        }

        /// <summary>
        /// Takes the last zoom state's X range and finds the matching index span in the shared
        /// Timestamps series. It trims every variable's series to that span and opens an
        /// EventLogViewer on the in-memory copy.
        /// </summary>
        private void graphCustomTrendings_DetachTimespan(object sender, EventArgs e)
        {
            Dictionary<string, double[]> series = new Dictionary<string, double[]>();
            // LastZoomState must have a value; .Value throws otherwise. Applying the X scale state
            // to a throwaway axis is how min and max are read.
            ZoomState zoomState = graphCustomTrendings.LastZoomState.Value;
            XAxis eje = new XAxis();
            zoomState.XScaleState.ApplyScale(eje);
            double min = eje.Scale.Min; double max = eje.Scale.Max;
            int index1 = -1; int index2 = -1; double[] timestamps = null;
            try
            {
                // When min equals max nothing is trimmed, and the viewer opens with an empty
                // series dictionary.
                if (min != max)
                {
                    timestamps = SerieCollection.Instance["Timestamps"].Items;
                    // The loop stops once both indices are found. index1 is the first timestamp at
                    // or above min, and index2 is the one just before the first at or above max.
                    // With [10,20,30,40], min 15 and max 35, index1 is 1 and index2 is 2.
                    for (int i = 0; i < timestamps.Length && (index1 == -1 || index2 == -1); i++)
                    {
                        if (index1 == -1 && timestamps[i] >= min) index1 = i;
                        if (index2 == -1 && timestamps[i] >= max) index2 = i-1;
                    }
                    // If max is past the last timestamp, index2 stays -1, so this check reports
                    // the selection as invalid, showing both indices and the series length.
                    if (index2 < index1)
                    {
                        MessagePopup.Show(string.Format(Hmi.Properties.Messages.FilterTimeInvalidSelection, index1, index2, timestamps.Length));
                        return;
                    }
                    series.Add("Timestamps", Serie.TrimItems(timestamps, index1, index2));
                    VarConfig[] varsConfig = VarsManager.Instance.GetVarsConfig();
                    foreach (var varConfig in varsConfig)
                    {
                        string[] seriesNames = VarsManager.Instance.GetVarNameAndPath(varConfig.Id);
                        // Element 0 of the returned names is skipped; empty and already-added
                        // names are ignored.
                        for (int i = 1; i < seriesNames.Length; i++)
                        {
                            string serieName = seriesNames[i];
                            if (!string.IsNullOrEmpty(serieName) && !series.ContainsKey(serieName))
                                try
                                {
                                    series.Add(serieName, Serie.TrimItems(SerieCollection.Instance[serieName].Items, index1, index2));
                                }
                                catch (Exception ex)
                                {
                                    Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.DataHandling.TimeFilter", string.Format(Hmi.Properties.Resources.HasNoData, serieName), ex);
                                    continue;
                                }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any other failure is logged at medium priority and reported with the indices and
                // the timestamp count, or 0 if the timestamps were never read.
                Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.DataHandling.TimeFilter", ex);
                MessagePopup.Show(string.Format(Hmi.Properties.Messages.FilterTimeInvalidSelection, index1, index2, timestamps != null ? timestamps.Length : 0));
                return;
            }
            // The viewer works on this in-memory model of the trimmed series, not on the live
            // collection.
            IChartModel memorySerieModel = new MemorySeriesModel(series, VarsManager.Instance);
            var p1 = InstancePencilConfig(1);
            var p2 = InstancePencilConfig(2);
            var p3 = InstancePencilConfig(3);
            var p4 = InstancePencilConfig(4);
            // Each pencil's variable name is passed, with "None" for pencils that return no
            // config.
            EventLogViewer eventLog = new EventLogViewer(memorySerieModel, SelviVex.Model.ChartModelType.FilterData,
                new string[] { p1 != null ? p1.Variable : "None", p2 != null ? p2.Variable : "None", p3 != null ? p3.Variable : "None", p4 != null ? p4.Variable : "None" });

            eventLog.Show(ScreenManager.Instance.MainScreen);
        }

        private void btnRestoreColors_Click(object sender, EventArgs e)
        {
            // Colours are restored only when there is one default per mapped pencil. They are
            // applied in the map's key enumeration order, so _defaultColors must be stored in that
            // same order.
            if (_defaultColors != null && _defaultColors.Length == _mapBvlCkb.Count)
            {
                int index = 0;
                foreach (var bvl in _mapBvlCkb.Keys)
                {
                    ChangePencilColor(_defaultColors[index], bvl);
                    index++;
                }
            }
        }
        /* Resizeable panel options */

        private void lblOptions_Click(object sender, EventArgs e)
        {
            
            // A width under 100 counts as collapsed. Width 30 at X=900 becomes 530 at X=400,
            // keeping the right edge at 930. Collapsing sets the label's width and adds 500 back,
            // which exactly undoes this when the label is 30 wide.
            if (pnlOptions.Width < 100)
            {
                pnlOptions.Size = new Size(530, pnlOptions.Size.Height);
                pnlOptions.Location = new Point(pnlOptions.Location.X - 500, pnlOptions.Location.Y);
            }
            else
            {
                pnlOptions.Size = new Size(lblOptions.Width, pnlOptions.Size.Height);
                pnlOptions.Location = new Point(pnlOptions.Location.X + 500, pnlOptions.Location.Y);                
            }
        }

        /* Avanced Filtering */

        private void chbFiltering_Click(object sender, EventArgs e)
        {
            // The filtering panel's visibility and the autoscale button both follow the checkbox.
            pnlAdvancedFiltering.Visible = chbFiltering.Checked;
            btnAutoScale.Enabled = chbFiltering.Checked;
            if (!chbFiltering.Checked)
            {
                if (lstConditions.Items.Count > 0)
                {
                    // On uncheck, the current conditions are copied and removed from the chart
                    // using a separate clone, and the copy is parked in lstConditions.Tag. On
                    // re-check they are added again from a clone, so the parked list survives
                    // further toggles.
                    ArrayList clone = new ArrayList(lstConditions.Items.Count);
                    clone.AddRange(lstConditions.Items);
                    RemoveConditions((ArrayList)clone.Clone());
                    lstConditions.Tag = clone;
                }

            }
            else
            {
                if (lstConditions.Tag != null)
                {
                    ArrayList conditions = (ArrayList)lstConditions.Tag;
                    if (conditions.Count > 0)
                        AddConditions((ArrayList)conditions.Clone());
                }
            }
        }

        private void tmrUpdateFilteredTrend_Tick(object sender, EventArgs e)
        {
            // Each tick resets the shown curves. Right auto-scroll and automatic X scaling are on
            // only in trend mode with autoscale checked, and the scroll is adjusted only then.
            graphCustomTrendings.ResetShowCurves(false);
            #region Mientras el Auto escalamiento se mantenga activado, haga lo más necesario en la transición
            graphCustomTrendings.RightAutoScroll = (_mode == ChartType.Trend &&
                btnAutoScale.Checked == true);
            graphCustomTrendings.XAxisScaleAuto = (_mode == ChartType.Trend &&
                btnAutoScale.Checked == true);
            #endregion Mientras el Auto escalamiento se mantenga activado, haga lo más necesario en la transición
            if (graphCustomTrendings.RightAutoScroll)
                graphCustomTrendings.AjustScroll();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The marker paths are released together, with _circlePath standing for all of them.
            // Only it is nulled, which makes a repeated Dispose skip the block.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
                if (_circlePath != null)
                {
                    _circlePath.Dispose(); _squarePath.Dispose();
                    _trianglePath.Dispose(); _diamondPath.Dispose();
                    _xcrossPath.Dispose(); _plusPath.Dispose();
                    _starPath.Dispose(); _triangleDownPath.Dispose();
                    _vdashPath.Dispose(); _hdashPath.Dispose();
                    _circlePath = null;
                }
            }
            base.Dispose(disposing);
        }
    }
}
