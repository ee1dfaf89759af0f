/*
 * Handles the user events of a real-time chart view: choosing what a click on the chart does,
 * owner-drawing that choice list, showing or hiding the pencil-set panel, picking marker symbols
 * per pencil, and refreshing curves from timers. Marker choices live in each marker panel's Tag as
 * "pencil|symbol|size". pnlMarker_Click writes that string, and the paint handler, ResolveSymbol
 * and ResolveSymbolSize read it back using the same short symbol codes. Several handlers redraw
 * curves by setting a pencil checkbox's Checked off and back on, or by calling its CheckedChanged
 * handler directly, so the curve-building code runs again. Range-selection statistics, the zoom
 * buttons and the RangeSelectionEvent subscription are switched on and off together as the click
 * action changes, with _lastClickActionIndex holding the last accepted choice.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using SelviVex.Hmi.Client;
using SelviVex.Hmi.Models;
using SelviVex.Model;
using SelviVex.Domain;
using SelviVex.Diagnostics;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

using ZedGraph;

using SynapticEffect.Forms;
using System.IO.Compression;

namespace SelviVex.Hmi.Compounds
{
    public partial class RTDataHandling : UserControl
    {
        /// <summary>
        /// Switches the graph between range-selection statistics and the other click actions,
        /// keeping the zoom buttons, the statistics dialog and the range event subscription
        /// consistent with the chosen action.
        /// </summary>
        private void cmbClickAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection changes raised before the control's handle exists are ignored, so setting
            // up the combo does not start range selection.
            if (!Created)
            {
                return;
            }

            // The cast assumes the combo's item positions match the ClickAction values.
            ClickAction action = (ClickAction)cmbClickAction.SelectedIndex;

            // Picking the action already in force does nothing. This also ends the re-entrant call
            // raised when a rejected Range choice puts the old index back.
            if (_lastClickActionIndex == (int)action)
            {
                return;
            }

            // Range is accepted only in Trend and Scatter modes. Every other mode is rejected
            // further down.
            if (action == ClickAction.Range)
            {
                // In Trend mode the selection starts out spanning the whole plot area and stays
                // visible and draggable.
                if (ChartType.Trend == _mode)
                {
                    graphCustomTrendings.Range.IsEditable = true;
                    PointF p1 = PointF.Empty;
                    PointF p2 = PointF.Empty;

                    using (Graphics g = graphCustomTrendings.CreateGraphics())
                    {
                       
                        // CalcChartRect needs a Graphics to measure the pane's plot rectangle in
                        // pixels. For a rectangle at (60,20) sized 500x300, p1 becomes (60,20) and
                        // p2 becomes (560,300).
                        RectangleF rf = graphCustomTrendings.InnerZedGraph.GraphPane.CalcChartRect(g, graphCustomTrendings.InnerZedGraph.GraphPane.CalcScaleFactor());

                        p1.X = rf.Location.X;
                        p1.Y = rf.Location.Y;

                        p2.X = rf.Location.X + rf.Width;
                        p2.Y = rf.Height;
                    }

                    //Set start range selection
                    graphCustomTrendings.Range.Pt2 = p2;
                    graphCustomTrendings.Range.Pt1 = p1;
                    graphCustomTrendings.Range.IsVisible = true;
                    graphCustomTrendings.InnerZedGraph.Statistics.RangeSelection = graphCustomTrendings.Range;
                }

                else if (ChartType.Scatter == _mode)
                {
                    // Scatter mode uses the same full-area bounds, but the range is hidden and
                    // locked afterwards, so statistics cover the whole plot without a box the user
                    // can move.
                    graphCustomTrendings.Range.IsEditable = true;
                    PointF p1 = PointF.Empty;
                    PointF p2 = PointF.Empty;

                    using (Graphics g = graphCustomTrendings.CreateGraphics())
                    {
                        RectangleF rf = graphCustomTrendings.InnerZedGraph.GraphPane.CalcChartRect(g, graphCustomTrendings.InnerZedGraph.GraphPane.CalcScaleFactor());

                        p1.X = rf.Location.X;
                        p1.Y = rf.Location.Y;

                        p2.X = rf.Location.X + rf.Width;
                        p2.Y = rf.Height;
                    }

                    //Set start range selection
                    graphCustomTrendings.Range.Pt2 = p2;
                    graphCustomTrendings.Range.Pt1 = p1;
                    graphCustomTrendings.InnerZedGraph.Statistics.RangeSelection = graphCustomTrendings.Range;
                    graphCustomTrendings.Range.IsVisible = false;
                    graphCustomTrendings.Range.IsEditable = false;
                }

                else
                {
                    //Reset action
                    cmbClickAction.SelectedIndex = _lastClickActionIndex;
                    // Restoring the previous index raises this handler again, and that call exits
                    // at the same-index check. The stored action and index are left untouched.
                    return;
                }

                // Zoom and autoscale stay off while range statistics are active. The other branch
                // turns them back on to suit the zoom state.
                btnAutoScale.Enabled = false;
                btnUnzoom.Enabled = false;
                btnUnzoomAll.Enabled = false;
                btnZoomH.Enabled = false;
                btnZoomV.Enabled = false;

                Dialogs.Statistics.ShowStatistics(this,graphCustomTrendings);

                // Each switch to Range adds one subscription and each switch away removes one.
                // Because the same-index check blocks repeats, the handler is not attached twice.
                graphCustomTrendings.InnerZedGraph.RangeSelectionEvent += new ZedGraph.RangeSelectionEventHandler(RangeSelected);
                graphCustomTrendings.InnerZedGraph.TriggerRangeSelectionEvent(true);

            }

            else
            {
                btnZoomH.Enabled = true;
                btnZoomV.Enabled = true;

                // C# delegate removal matches on target and method, so this new delegate detaches
                // the one added earlier. Removing a handler that was never attached has no effect.
                graphCustomTrendings.InnerZedGraph.RangeSelectionEvent -= new ZedGraph.RangeSelectionEventHandler(RangeSelected);
                Dialogs.Statistics.DisposeStatistics(graphCustomTrendings); 

                // Autoscale is offered only when the graph is not zoomed. A zoomed graph keeps its
                // zoom and gets the unzoom buttons instead.
                if (!graphCustomTrendings.Zoomed)
                {
                    btnAutoScale.Enabled = true;
                    btnUnzoom.Enabled = false;
                    btnUnzoomAll.Enabled = false;

                    CustomZedGraph.UpdateInstancesView();

                    graphCustomTrendings.UnzoomAll();
                }

                else
                {
                    btnAutoScale.Enabled = false;
                    btnUnzoom.Enabled = true;
                    btnUnzoomAll.Enabled = true;
                    
                    btnZoomH.Enabled = true;
                    btnZoomV.Enabled = true;
                }
            }

            // These are stored only after an action is accepted, so a rejected Range choice never
            // reaches them.
            graphCustomTrendings.ClickAction = action;
            _lastClickActionIndex = cmbClickAction.SelectedIndex;

            graphCustomTrendings.Invalidate();

            // Scatter and XYColor modes never keep a visible or editable range, whichever action
            // was chosen.
            if (ChartType.Scatter == _mode || ChartType.XYColor == _mode)
            {
                graphCustomTrendings.Range.IsEditable = false;
                graphCustomTrendings.Range.IsVisible = false;
            }
        }

        /// <summary>
        /// Owner-draws each click-action entry as a bevelled gradient button with haloed text.
        /// </summary>
        private void cmbClickAction_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            Rectangle rect = e.Bounds;
            Rectangle bndrs = e.Bounds;

            // The gradient covers the whole item bounds before the edges and text are drawn over
            // it.
            using (LinearGradientBrush lgb = new LinearGradientBrush(
                 bndrs, Color.SteelBlue, Color.Navy, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(lgb, bndrs);
            }

            // Light left and top edges and darker bottom and right edges give a raised bevel.
            using (Pen lp = new Pen(Color.White, 1))
            {
                // Left line
                e.Graphics.DrawLine(lp, bndrs.X, bndrs.Y, bndrs.X, bndrs.Bottom - 1);

                // Upper line
                e.Graphics.DrawLine(lp, bndrs.X, bndrs.Y, bndrs.Right - 1, bndrs.Y);

                lp.Color = Color.SteelBlue;

                // Lower line
                e.Graphics.DrawLine(lp, bndrs.X + 1, bndrs.Bottom - 1, bndrs.Right - 1, bndrs.Bottom - 1);

                // Right line
                e.Graphics.DrawLine(lp, bndrs.Right - 1, bndrs.Y + 1, bndrs.Right - 1, bndrs.Bottom - 1);
            }

            // An index below zero means there is no item to draw, so only the background and bevel
            // are painted.
            if (e.Index < 0)
            {
                return;
            }

            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;

                ChartType type = (ChartType)cmbChartType.SelectedIndex;

                //Retrieves the item being drawn.
                ClickAction action = (ClickAction)cmbClickAction.Items[e.Index];

                //Retrieves the item text.
                string itemText = action.ToString();
                Rectangle textBounds = rect;

                // In Histogram mode the Range entry is drawn greyed out.
                if (type == ChartType.Histogram && action == ClickAction.Range)
                {
                    ControlPaint.DrawStringDisabled(e.Graphics, itemText, e.Font, e.ForeColor, rect, sf);
                }
                else
                {
                    // Relative to the item rectangle, the offsets below place the darker copies at
                    // (0,1) and (1,0), and the lighter copies at (1,1), (0,2) and (2,0). The
                    // full-colour text is then drawn unshifted on top, leaving a soft halo.
                    SolidBrush blackBrush = new SolidBrush(Color.FromArgb(50, Color.Black));
                    SolidBrush shadowBrush = new SolidBrush(Color.FromArgb(20, Color.Black));

                    textBounds.Offset(0, 1);
                    e.Graphics.DrawString(itemText, e.Font, blackBrush, textBounds, sf);

                    textBounds.Offset(1, -1);
                    e.Graphics.DrawString(itemText, e.Font, blackBrush, textBounds, sf);

                    textBounds.Offset(0, 1);
                    e.Graphics.DrawString(itemText, e.Font, shadowBrush, textBounds, sf);

                    textBounds.Offset(-1, 1);
                    e.Graphics.DrawString(itemText, e.Font, shadowBrush, textBounds, sf);

                    textBounds.Offset(2, -2);
                    e.Graphics.DrawString(itemText, e.Font, shadowBrush, textBounds, sf);

                    blackBrush.Dispose();
                    shadowBrush.Dispose();

                    using (SolidBrush mainBrush = new SolidBrush(e.ForeColor))
                    {
                        e.Graphics.DrawString(itemText, e.Font, mainBrush, rect, sf);
                    }
                }

                sf.Dispose();
                e.DrawFocusRectangle();
            }
        }


        /// <summary>
        /// Runs for every new range the user selects while the Range action is active, and
        /// refreshes the statistics dialog for the current graph.
        /// </summary>
        private void RangeSelected(object sender, RangeSelection rs, GraphStatistics stats)
        {
            Dialogs.Statistics.ShowStatistics(this,graphCustomTrendings);
        }
        /// <summary>
        /// Shows the pencil-set panel by moving the chart just below it and shrinking the chart by
        /// the panel's height. For example, a 120-pixel panel takes a 500-pixel chart down to 380.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // _expanded stops a second click from shrinking the chart again. btnHide_Click undoes
            // exactly this height change.
            if (!_expanded)
            {
                this.pnlChart.SuspendLayout();
                _expanded = !_expanded;
                pnlChart.Location = new Point(pnlChart.Location.X, pnlPencilSets.Location.Y + pnlPencilSets.Height);
                pnlChart.Height -= pnlPencilSets.Height;
                pnlPencilSets.Visible = true;
                btnHide.Visible = true;
                btnShow.Visible = false;
                this.pnlChart.ResumeLayout();
            }
        }

        /// <summary>
        /// Reverses btnShow_Click: moves the chart back up to the panel's top and gives the panel's
        /// height back to it.
        /// </summary>
        private void btnHide_Click(object sender, EventArgs e)
        {
            if (_expanded)
            {
                this.pnlChart.SuspendLayout();
                _expanded = !_expanded;
                pnlChart.Location = new Point(pnlChart.Location.X, pnlPencilSets.Location.Y);
                pnlPencilSets.Visible = false;
                pnlChart.Height += pnlPencilSets.Height;
                btnHide.Visible = false;
                btnShow.Visible = true;
                this.pnlChart.ResumeLayout();
            }
        }

        /// <summary>
        /// Draws the marker symbol named by the second field of the panel's Tag.
        /// </summary>
        private void pnlMarker_Paint(object sender, PaintEventArgs e)
        {
            string symbolType = (sender as Panel).Tag.ToString().Split('|')[1];
            // Diamond is the fallback, so an unknown code still draws something.
            GraphicsPath path = _diamondPath;
            // These codes must match the ones written in pnlMarker_Click and read in
            // ResolveSymbol.
            switch (symbolType)
            { 
                case "c": path = _circlePath; break;
                case "t": path = _trianglePath; break;
                case "s": path = _squarePath; break;
                case "d": path = _diamondPath; break;
                case "x": path = _xcrossPath; break;
                case "vd": path = _vdashPath; break;
                case "hd": path = _hdashPath; break;
                case "st": path = _starPath; break;
                case "it": path = _triangleDownPath; break;
                case "p": path = _plusPath; break;
            }

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.DrawPath(Pens.Black, path);
        }

        /// <summary>
        /// Lets the user pick a symbol and size for one pencil's marker, then redraws that pencil's
        /// curves.
        /// </summary>
        private void pnlMarker_Click(object sender, EventArgs e)
        {
            Panel parentPanel = (Panel)sender;

            // The Tag is split three times and each field is parsed. float.Parse and string.Format
            // both use the current culture, so the size written back parses again under that
            // culture.
            int pencil = Convert.ToInt32(parentPanel.Tag.ToString().Split('|')[0]);
            string symbol = parentPanel.Tag.ToString().Split('|')[1];
            float size = float.Parse(parentPanel.Tag.ToString().Split('|')[2]);

            // The dialog opens on the current symbol and size.
            Dialogs.MarkerSelect form = new Dialogs.MarkerSelect(symbol, size);
            form.StartPosition = FormStartPosition.CenterParent;

            if (form.ShowDialog() == DialogResult.OK)
            {
                // The whole Tag is rewritten with the new code and size. A symbol outside these
                // ten cases leaves the old Tag, size included.
                size = form.SerieProperties.SymbolSize;
                switch (form.SelectedSymbol)
                {                    
                    case SymbolType.Diamond: parentPanel.Tag = string.Format("{0}|{1}|{2}", pencil, "d", size); break;
                    case SymbolType.Circle: parentPanel.Tag = string.Format("{0}|{1}|{2}", pencil, "c", size); break;
                    case SymbolType.Triangle: parentPanel.Tag = string.Format("{0}|{1}|{2}", pencil, "t", size); break;
                    case SymbolType.Square: parentPanel.Tag = string.Format("{0}|{1}|{2}", pencil, "s", size); break;
                    case SymbolType.XCross: parentPanel.Tag = string.Format("{0}|{1}|{2}", pencil, "x", size); break;
                    case SymbolType.VDash: parentPanel.Tag = string.Format("{0}|{1}|{2}", pencil, "vd", size); break;
                    case SymbolType.HDash: parentPanel.Tag = string.Format("{0}|{1}|{2}", pencil, "hd", size); break;
                    case SymbolType.Star: parentPanel.Tag = string.Format("{0}|{1}|{2}", pencil, "st", size); break;
                    case SymbolType.TriangleDown: parentPanel.Tag = string.Format("{0}|{1}|{2}", pencil, "it", size); break;
                    case SymbolType.Plus: parentPanel.Tag = string.Format("{0}|{1}|{2}", pencil, "p", size); break;
                }

                parentPanel.Invalidate();
            }

            // Runs whether or not the dialog was confirmed. A pencil number outside 1 to 4 skips
            // the refresh.
            switch (pencil)
            { 
                case 1:
                    foreach (Control ctrl in fpnlPencil1.Controls)
                    {
                        if (ctrl.GetType().Equals(typeof(CustomCheckBox)))
                        {
                            CustomCheckBox ckb = ctrl as CustomCheckBox;
                            if (ckb.Visible)
                            {
                                // Flipping Checked twice leaves each visible checkbox as it was
                                // while making its change handling run again with the new marker.
                                ckb.Checked = !ckb.Checked;
                                ckb.Checked = !ckb.Checked;
                            }
                        }
                    }
                break;

               case 2:
                    foreach (Control ctrl in fpnlPencil2.Controls)
                    {
                        if (ctrl.GetType().Equals(typeof(CustomCheckBox)))
                        {
                            CustomCheckBox ckb = ctrl as CustomCheckBox;
                            if (ckb.Visible)
                            {
                                ckb.Checked = !ckb.Checked;
                                ckb.Checked = !ckb.Checked;
                            }
                        }
                    }
                break;

               case 3:
                    foreach (Control ctrl in fpnlPencil3.Controls)
                    {
                        if (ctrl.GetType().Equals(typeof(CustomCheckBox)))
                        {
                            CustomCheckBox ckb = ctrl as CustomCheckBox;
                            if (ckb.Visible)
                            {
                                ckb.Checked = !ckb.Checked;
                                ckb.Checked = !ckb.Checked;
                            }
                        }
                    }
                break;

               case 4:
                    foreach (Control ctrl in fpnlPencil4.Controls)
                    {
                        if (ctrl.GetType().Equals(typeof(CustomCheckBox)))
                        {
                            CustomCheckBox ckb = ctrl as CustomCheckBox;
                            if (ckb.Visible)
                            {
                                ckb.Checked = !ckb.Checked;
                                ckb.Checked = !ckb.Checked;
                            }
                        }
                    }

                break;
            }
        }

        /// <summary>
        /// Redraws the curves of all four pencils after symbols change. Only visible, checked
        /// checkboxes are cycled, so unchecked ones stay off and draw nothing.
        /// </summary>
        private void UpdateSymbolsInChart()
        {
            foreach (Control ctrl in fpnlPencil1.Controls)
            {
                if (ctrl.GetType().Equals(typeof(CustomCheckBox)))
                {
                    CustomCheckBox ckb = ctrl as CustomCheckBox;
                    if (ckb.Visible)
                    {
                        if (ckb.Checked)
                        {
                            // Setting false then true makes the checkbox's change handling run
                            // again with the current symbol settings.
                            ckb.Checked = false;
                            ckb.Checked = true;
                        }
                    }
                }
            }
            foreach (Control ctrl in fpnlPencil2.Controls)
            {
                if (ctrl.GetType().Equals(typeof(CustomCheckBox)))
                {
                    CustomCheckBox ckb = ctrl as CustomCheckBox;
                    if (ckb.Visible)
                    {
                        if (ckb.Checked)
                        {
                            ckb.Checked = false;
                            ckb.Checked = true;
                        }
                    }
                }
            }
            foreach (Control ctrl in fpnlPencil3.Controls)
            {
                if (ctrl.GetType().Equals(typeof(CustomCheckBox)))
                {
                    CustomCheckBox ckb = ctrl as CustomCheckBox;
                    if (ckb.Visible)
                    {
                        if (ckb.Checked)
                        {
                            ckb.Checked = false;
                            ckb.Checked = true;
                        }
                    }
                }
            }
            foreach (Control ctrl in fpnlPencil4.Controls)
            {
                if (ctrl.GetType().Equals(typeof(CustomCheckBox)))
                {
                    CustomCheckBox ckb = ctrl as CustomCheckBox;
                    if (ckb.Visible)
                    {
                        if (ckb.Checked)
                        {
                            ckb.Checked = false;
                            ckb.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the marker size for the pencil whose label text equals the axis name. The first
        /// matching label wins, and no match returns the default 8.
        /// </summary>
        private float ResolveSymbolSize(string yAxisName)
        {
            string symbolSize = "8";

            if (yAxisName == lblPencil1.Text)
            {
                // The third Tag field holds the size. For a Tag of "2|t|10" this returns 10.
                symbolSize = pnlMarker1.Tag.ToString().Split('|')[2];
            }
            else if (yAxisName == lblPencil2.Text)
            {
                symbolSize = pnlMarker2.Tag.ToString().Split('|')[2];
            }
            else if (yAxisName == lblPencil3.Text)
            {
                symbolSize = pnlMarker3.Tag.ToString().Split('|')[2];
            }
            else if (yAxisName == lblPencil4.Text)
            {
                symbolSize = pnlMarker4.Tag.ToString().Split('|')[2];
            }
            return float.Parse(symbolSize);
        }

        /// <summary>
        /// Maps the axis name to its pencil's marker code, using the same label matching as
        /// ResolveSymbolSize.
        /// </summary>
        private SymbolType ResolveSymbol(string yAxisName)
        {
            // With no matching label the code stays empty, which falls through to Diamond.
            string symbol = string.Empty;

            if (yAxisName == lblPencil1.Text)
            {
                symbol = pnlMarker1.Tag.ToString().Split('|')[1];
            }
            else if (yAxisName == lblPencil2.Text)
            {
                symbol = pnlMarker2.Tag.ToString().Split('|')[1];
            }
            else if (yAxisName == lblPencil3.Text)
            {
                symbol = pnlMarker3.Tag.ToString().Split('|')[1];
            }
            else if (yAxisName == lblPencil4.Text)
            {
                symbol = pnlMarker4.Tag.ToString().Split('|')[1];
            }

            SymbolType symbolType = SymbolType.Diamond;

            switch (symbol)
            {
                case "c": symbolType = SymbolType.Circle; break;
                case "t": symbolType = SymbolType.Triangle; break;
                case "s": symbolType = SymbolType.Square; break;
                case "d": symbolType = SymbolType.Diamond; break;
                case "x": symbolType = SymbolType.XCross; break;
                case "vd": symbolType = SymbolType.VDash; break;
                case "hd": symbolType = SymbolType.HDash; break;
                case "st": symbolType = SymbolType.Star; break;
                case "it": symbolType = SymbolType.TriangleDown; break;
                case "p": symbolType = SymbolType.Plus; break;
            }

            return symbolType;
        }

        /// <summary>
        /// On each tick, recomputes the histogram average curves by calling the handlers of the
        /// visible, checked average checkboxes directly, without changing their checked state.
        /// </summary>
        private void tmrUpdateHistogramAvg_Tick(object sender, EventArgs e)
        {
            if (ckbPencil1A.Visible)
            {
                if (ckbPencil1A.Checked)
                {
                    ckbPencil1A_CheckedChanged(ckbPencil1A, new EventArgs());
                }
            }

            if (ckbPencil2A.Visible)
            {
                if (ckbPencil2A.Checked)
                {
                    ckbPencil2A_CheckedChanged(ckbPencil2A, new EventArgs());
                }
            }

            if (ckbPencil3A.Visible)
            {
                if (ckbPencil3A.Checked)
                {
                    ckbPencil3A_CheckedChanged(ckbPencil3A, new EventArgs());
                }
            }

            if (ckbPencil4A.Visible)
            {
                if (ckbPencil4A.Checked)
                {
                    ckbPencil4A_CheckedChanged(ckbPencil4A, new EventArgs());
                }
            }   
        }
        /// <summary>
        /// Opens a modal custom-event dialog for the time under the ruler, after converting the
        /// ruler's value with CustomFormatToDateTime.
        /// </summary>
        private void graphCustomTrendings_RulerEventCreated(object sender, CustomRulerEvents e)
        {
            Dialogs.CustomEventDialog dCusDia = new Dialogs.CustomEventDialog(CustomZedGraph.CustomFormatToDateTime(e.SelectedValue), 30, false);
            dCusDia.StartPosition = FormStartPosition.CenterParent;
            dCusDia.ShowDialog();
        }

        /// <summary>
        /// Reuses the per-pencil remove handler, passing each remove button as sender so it knows
        /// which pencil to clear, in order from pencil 1 to pencil 4.
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            btnRemovePencil_Click(this.btnRemove1, EventArgs.Empty);
            btnRemovePencil_Click(this.btnRemove2, EventArgs.Empty);
            btnRemovePencil_Click(this.btnRemove3, EventArgs.Empty);
            btnRemovePencil_Click(this.btnRemove4, EventArgs.Empty);
        }

        /// <summary>
        /// Copies the real-time samples inside the last zoom window into a dictionary and opens
        /// them in a separate viewer.
        /// </summary>
        private void graphCustomTrendings_DetachTimespan(object sender, EventArgs e)
        {
            Dictionary<string, double[]> data = new Dictionary<string, double[]>();

            // LastZoomState must have a value, because .Value is read here outside the try block.
            ZoomState state = graphCustomTrendings.LastZoomState.Value;
           
            // A throwaway axis takes the saved scale so its Min and Max give the zoomed time
            // bounds.
            XAxis axis = new XAxis();

            state.XScaleState.ApplyScale(axis);
            double min = axis.Scale.Min;
            double max = axis.Scale.Max;

            int minIdx = -1;
            int maxIdx = -1;
            double[] timestamps = null;

            try
            {
                // When min equals max nothing is collected, and the viewer opens on an empty
                // dictionary.
                if (min != max)
                {
                    timestamps = SerieCollection.RTInstance["Timestamps"].Items;

                    // The loop stops once both indices are found. minIdx is the first sample at or
                    // after min, and maxIdx is the sample just before the first one at or after
                    // max. With timestamps 10, 20, 30, 40 and a window of 15 to 35, minIdx is 1
                    // and maxIdx is 2, keeping 20 and 30.
                    for (int i = 0; i < timestamps.Length && (minIdx == -1 || maxIdx == -1); i++)
                    {
                        if (minIdx == -1 && timestamps[i] >= min)
                        {
                            minIdx = i;
                        }

                        if (maxIdx == -1 && timestamps[i] >= max)
                        {
                            maxIdx = i - 1;
                        }
                    }

                    // If max lies past every sample, maxIdx stays -1 and this check shows the
                    // message with both indices and the sample count.
                    if (maxIdx < minIdx)
                    {
                        MessagePopup.Show(string.Format(Hmi.Properties.Messages.FilterTimeInvalidSelection, minIdx, maxIdx, timestamps.Length));
                        return;
                    }

                    // The timestamps are trimmed to the same index range as every variable, so the
                    // columns stay aligned.
                    data.Add("Timestamps", SelviVex.Widgets.Data.Serie.TrimItems(timestamps, minIdx, maxIdx));
                    
                    // The series of the variables the pencils show on the chart.
                    foreach (string v in new[] { btnChangeP1.AltTag, btnChangeP2.AltTag, btnChangeP3.AltTag, btnChangeP4.AltTag })
                    {
                        string[] names = VarsManager.Instance.GetVarNameAndPath(v);
                        // Element 0 of the returned names is skipped.
                        for (int i = 1; i < names.Length; i++)
                        {
                            string name = names[i];

                            // Empty names and names already added are skipped, so two pencils on
                            // the same variable add it only once.
                            if (string.IsNullOrEmpty(name) || data.ContainsKey(name))
                            {
                                continue;
                            }

                            // A variable whose series cannot be read is logged at medium priority
                            // and left out, and the others are still copied.
                            try
                            {
                                data.Add(
                                    name,
                                    SelviVex.Widgets.Data.Serie.TrimItems(
                                        SerieCollection.RTInstance[name].Items,
                                        minIdx,
                                        maxIdx));
                            }
                            catch (Exception ex)
                            {
                                Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.RTDataHandling.TimeFilter", String.Format("{0} has not data.", name), ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.RTDataHandling.TimeFilter", ex);
                MessagePopup.Show(string.Format(Hmi.Properties.Messages.FilterTimeInvalidSelection, minIdx, maxIdx, timestamps != null ? timestamps.Length : 0));
                return;
            }

            // The viewer works on this trimmed copy of the data, not on the live series.
            MemorySeriesModel chartModel = new MemorySeriesModel(data, VarsManager.Instance);

            PencilConfig p1 = InstancePencilConfig(1);
            PencilConfig p2 = InstancePencilConfig(2);
            PencilConfig p3 = InstancePencilConfig(3);
            PencilConfig p4 = InstancePencilConfig(4);

            // A pencil with no configuration is passed as "None", so the viewer always receives
            // four entries.
            Dialogs.EventLogViewer viewerForm = new Dialogs.EventLogViewer(chartModel, ChartModelType.CHART_TIMESPAN, new string[4] { p1 != null ? p1.Variable : "None", p2 != null ? p2.Variable : "None", p3 != null ? p3.Variable : "None", p4 != null ? p4.Variable : "None" });

            viewerForm.Show(ScreenManager.Instance.MainScreen);
        }

        /// <summary>
        /// Gives the pencils back their default colours, pairing colours with the map's keys in
        /// enumeration order. Nothing happens if the defaults are missing or their count differs
        /// from the map's.
        /// </summary>
        private void btnRestoreColors_Click(object sender, EventArgs e)
        {
            if (_defaultColors != null && _defaultColors.Length == _mapBvlCkb.Count)
            {
                int i = 0;
                foreach (BevelControl ctrl in _mapBvlCkb.Keys)
                {
                    ChangePencilColor(_defaultColors[i], ctrl);
                    i++;
                }
            }
        }

        /// <summary>
        /// A width under 100 counts as collapsed. Widening by 500 while moving left by 500 keeps
        /// the right edge fixed when the label is 30 wide. For example, width 30 at x 900 becomes
        /// width 530 at x 400, and both end at 930.
        /// </summary>
        private void lblOptions_Click(object sender, EventArgs e)
        {
            if (pnlOptions.Width < 100)
            {
                pnlOptions.Size = new Size(530, pnlOptions.Size.Height);
                pnlOptions.Location = new Point(pnlOptions.Location.X - 500, pnlOptions.Location.Y);
            }
            else
            {
                pnlOptions.Size= new Size (lblOptions.Width,pnlOptions.Size.Height);
               pnlOptions.Location= new Point( pnlOptions.Location.X+ 500, pnlOptions.Location.Y);
            }
        }

        /// <summary>
        /// Turning filtering off removes the listed conditions but keeps them in lstConditions.Tag,
        /// and turning it back on re-adds them.
        /// </summary>
        private void chbFiltering_Click(object sender, EventArgs e)
        {
            pnlAdvancedFiltering.Visible = chbFiltering.Checked;
            btnAutoScale.Enabled = chbFiltering.Checked;

            if (chbFiltering.Checked)
            {
                if (lstConditions.Tag != null)
                {
                    ArrayList removedConditions = (ArrayList)lstConditions.Tag;
                    if (removedConditions.Count > 0)
                    {
                        // A clone is passed so the stored list stays intact. It is not cleared
                        // afterwards, and the next uncheck replaces it.
                        AddConditions((ArrayList)removedConditions.Clone());
                    }
                }
            }
            else
            {
                if (lstConditions.Items.Count > 0)
                {
                    // The items are copied into a new list before removal, because removing
                    // conditions changes lstConditions.Items.
                    ArrayList items = new ArrayList(lstConditions.Items.Count);
                    items.AddRange(lstConditions.Items);
                    RemoveConditions((ArrayList)items.Clone());
                    lstConditions.Tag = items;
                }
            }
        }
 
        /// <summary>
        /// Rebuilds all four pencils' curves on each tick. The configurations are read and saved
        /// before the graph is cleared, then reused both to reselect the variables and to reset
        /// which curves are shown.
        /// </summary>
        private void tmrUpdateFilteredTrend_Tick(object sender, EventArgs e)
        {
            PencilConfig pencil1 = InstancePencilConfig(1);
            PencilConfig pencil2 = InstancePencilConfig(2);
            PencilConfig pencil3 = InstancePencilConfig(3);
            PencilConfig pencil4 = InstancePencilConfig(4);

            SavePencilConfig(pencil1, pencil2, pencil3, pencil4);

            graphCustomTrendings.HideAllCurves();
            graphCustomTrendings.Clear();

            this.SelectVariable(pencil1, 1, false);
            this.SelectVariable(pencil2, 2, false);
            this.SelectVariable(pencil3, 3, false);
            this.SelectVariable(pencil4, 4, false);

            ResetShownCurves(pencil1, pencil2, pencil3, pencil4);
        }
        /// <summary>
        /// The ten marker paths are disposed only when disposing and components exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();

                // One null check on _circlePath covers all ten paths. Setting it to null makes a
                // later Dispose call skip them.
                if (_circlePath != null)
                {
                    _circlePath.Dispose();
                    _squarePath.Dispose();
                    _trianglePath.Dispose();
                    _diamondPath.Dispose();
                    _xcrossPath.Dispose();
                    _plusPath.Dispose();
                    _starPath.Dispose();
                    _triangleDownPath.Dispose();
                    _vdashPath.Dispose();
                    _hdashPath.Dispose();
                    _circlePath = null;
                }
            }
            base.Dispose(disposing);
        }           
    }
}
