/*
 * Modal dialog that edits a power-curve chart preference model in place: which parameters drive
 * the X, Y and optional second Y axis, the line look of each enabled tap combination, and which
 * sample series are shown and in what color. The constructor fills the axis combo boxes from the
 * supplied dictionaries, lists the enabled rows of the TapsCombination table with line previews,
 * and binds the samples grid to a DataSet taken from the model. Changing an axis resolves its
 * limits through VarsManager, writes them into the model and rebuilds the sample rows, keeping the
 * enable flag and color of any series that survives the change. Line and color edits are drawn
 * into cell bitmaps by two helpers and written into the model at once, and the OK button flushes
 * the samples DataSet back into the model.
 */
namespace SelviVex.Hmi.Dialogs
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using SelviVex.Diagnostics;
    using SelviVex.Hmi.Client;
    using SelviVex.Hmi.Properties;
    using SelviVex.Widgets;
    using ZedGraph;
    using Label = System.Windows.Forms.Label;
    using System.ComponentModel;
    using System.Linq;

    /// <summary>
    /// Instances come only from the static Show method, since the constructor is private; the ref
    /// parameters are stored but never reassigned, so callers see changes through the shared
    /// objects rather than through new references.
    /// </summary>
    public class PowerCurveChartPreferences : Form
    {
        private IContainer components;
        private Label label2;
        private CustomGroupBox pnlAxis;
        private Label label3;
        private Label label1;
        private ComboBox cmbY2Axis;
        private ComboBox cmbYAxis;
        private ComboBox cmbXAxis;
        private CustomButton btnY2Scale;
        private CustomButton btnYScale;
        private CustomButton btnXScale;
        private CustomGroupBox pnlCurves;
        private DataGridView dgCurves;
        private CustomButton btnOK;
        private DataGridViewTextBoxColumn Taps;
        private DataGridViewImageColumn YLine;
        private DataGridViewImageColumn Y2Line;
        private ColorDialog colorDialog;
        private CustomGroupBox customGroupBox1;
        private DataGridView dgSamples;
        private DataGridViewCheckBoxColumn enable;
        private DataGridViewTextBoxColumn x;
        private DataGridViewTextBoxColumn y;
        private DataGridViewImageColumn color;
        private DataGridViewTextBoxColumn colorRGB;
        private DataGridViewTextBoxColumn isY2;
        /// <summary>
        /// The caller's own model object, edited in place: every axis handler, line edit and the OK
        /// button write into it.
        /// </summary>
        private PowerCurvePreferencesModel.ChartPreferencesModel _chartPreferences;
        private DataSet _powerCurves;
        /// <summary>
        /// Maps X parameter ids, which are the combo items, to the display text that
        /// cmbAxis_DrawItem draws.
        /// </summary>
        private Dictionary<string, string> _xAxis;
        /// <summary>
        /// Same mapping for the Y and Y2 combos; its keys also seed _axisTreePhase.
        /// </summary>
        private Dictionary<string, string> _yAxis;
        /// <summary>
        /// Maps some parameter ids to the VarsManager variable whose limits the axis handlers copy;
        /// ids not listed here are looked up under their own name.
        /// </summary>
        private Dictionary<String, string> _axisAlias = new Dictionary<string, string>();
        /// <summary>
        /// True for parameters that exist per phase, which get one series per phase plus an
        /// aggregate; UpdateSamplesDataGrid indexes it with the X, Y and Y2 ids, so each chosen id
        /// must be a key.
        /// </summary>
        private Dictionary<string, bool> _axisTreePhase = new Dictionary<string, bool>();
        private PencilConfig cfg = new PencilConfig();
        /// <summary>
        /// Default sample colors for the Y axis: indexes 0 to 2 for the three phases, 3 for the
        /// aggregate series; AddSample picks by that index.
        /// </summary>
        Color[] yDefaultColors = new Color[] { Color.MediumBlue, Color.Firebrick, Color.Lime, Color.Purple };
        /// <summary>
        /// Same layout for series on the second Y axis.
        /// </summary>
        Color[] y2DefaultColors = new Color[] { Color.DodgerBlue, Color.IndianRed, Color.LightGreen, Color.Orange };

        private PowerCurveChartPreferences(ref PowerCurvePreferencesModel.ChartPreferencesModel chart, ref Dictionary<string, string> xAxis,
                                            ref Dictionary<string, string> yAxis, ref DataSet powerCurves)
        {
            // The designer controls must exist before the combos and grids below are filled.
            this.InitializeComponent();
            _axisAlias.Add("Isec", "I");
            _axisAlias.Add("Z_tot", "Z");
            _axisAlias.Add("R_tot", "R");
            _axisAlias.Add("R_sec", "R");
            _axisAlias.Add("Zsec", "Z");
            _axisAlias.Add("Ysec", "");
            _axisAlias.Add("Vsec", "V");
            _axisAlias.Add("Parc", "MW");
            _axisAlias.Add("Varc", "V");
            _axisAlias.Add("Larc", "ArcLength");
            _axisAlias.Add("MW", "MWTotal");
            _axisAlias.Add("MVAR", "MVARTotal");
            _axisAlias.Add("MVA", "MVATotal");

            // Every Y parameter starts as per-phase; the six totals listed in the condition are
            // switched to single-valued.
            foreach (string yAxisParam in yAxis.Keys)
            {
                _axisTreePhase.Add(yAxisParam, true);
                if (yAxisParam == "MVAR" || yAxisParam == "MVA" || yAxisParam == "MW" || yAxisParam == "PF" || yAxisParam == "Z_tot" || yAxisParam == "R_tot")
                {
                    _axisTreePhase[yAxisParam] = false;
                }
            }

            _chartPreferences = chart;
            _powerCurves = powerCurves;
            _xAxis = xAxis;
            _yAxis = yAxis;

            // The None entry is always index 0 of cmbY2Axis, which the else branch below relies
            // on.
            cmbY2Axis.Items.Add(Resources.None);
            foreach (String s in _xAxis.Keys)
            {
                cmbXAxis.Items.Add(s);
            }

            foreach (String s in _yAxis.Keys)
            {
                cmbYAxis.Items.Add(s);
                cmbY2Axis.Items.Add(s);
            }

            // Initial selections are made before the SelectedIndexChanged handlers are attached
            // below, so loading the saved ids neither overwrites the model's limits nor rebuilds
            // the samples.
            cmbXAxis.SelectedItem = _chartPreferences.XAxis.Id;
            cmbYAxis.SelectedItem = _chartPreferences.YAxis.Id;
            // A Y2 axis that exists but is disabled is shown as None; its model object is kept
            // until the user picks another entry.
            if (_chartPreferences.Y2Axis != null && _chartPreferences.Y2Axis.Enable)
            {
                cmbY2Axis.SelectedItem = _chartPreferences.Y2Axis.Id;
                dgCurves.Columns["Y2Line"].Visible = true;
            }
            else
            {
                cmbY2Axis.SelectedIndex = 0;
                btnY2Scale.Visible = false;
            }

            // The grid binds to the model's Samples table; UpdateSamplesDataGrid later refills
            // that same table instead of rebinding.
            dgSamples.DataSource = _chartPreferences.GetSamplesDataSet();
            dgSamples.DataMember = "Samples";

            cmbXAxis.SelectedIndexChanged += new EventHandler(cmbXAxis_SelectedIndexChanged);
            cmbY2Axis.SelectedIndexChanged += new EventHandler(cmbY2Axis_SelectedIndexChanged);
            cmbYAxis.SelectedIndexChanged += new EventHandler(cmbYAxis_SelectedIndexChanged);

            // Only enabled tap combinations get a row; each row's two line cells are drawn from
            // the model preferences for that combination.
            foreach (DataRow row in powerCurves.Tables["TapsCombination"].Rows)
            {
                Boolean enable = (Boolean)row["Enable"];
                if (enable == true)
                {
                    try
                    {
                        var index = dgCurves.Rows.Add();
                        DataGridViewRow newRow = dgCurves.Rows[index];

                        // The three-part key always keeps the reactor tap, because it indexes
                        // _chartPreferences and is stored in the Taps cell Tag for the click
                        // handler.
                        String combination = string.Format("{0},{1},{2}", row["FurnaceTap"].ToString(), row["ReactorTap"].ToString(), row["SubstationTap"].ToString());
                        // A reactor tap of -1 hides that part from the label only: furnace 5,
                        // reactor -1, substation 2 shows as 5,2 while the Tag stays 5,-1,2.
                        if (Convert.ToInt32(row["ReactorTap"]) == -1)
                        {
                            newRow.Cells["Taps"].Value = string.Format("{0},{1}", row["FurnaceTap"].ToString(), row["SubstationTap"].ToString());
                            newRow.Cells["Taps"].Tag = combination;
                        }
                        else
                        {
                            newRow.Cells["Taps"].Value = combination;
                            newRow.Cells["Taps"].Tag = combination;
                        }

                        PowerCurvePreferencesModel.TapsPreferencesModel tapsPreferences = _chartPreferences[combination];

                        var lineCell = newRow.Cells["YLine"] as DataGridViewImageCell;
                        // Each line cell starts from the average-line color, width and style of
                        // its axis; the LineBase ends up in the cell Tag.
                        LineBase lb = new LineBase(tapsPreferences.YPref.AdditionalData.ColorAverage);
                        lb.Width = tapsPreferences.YPref.AdditionalData.LineWidthAvg;
                        lb.Style = tapsPreferences.YPref.AdditionalData.LineStyleAvg;
                        this.UpdatePowerCurvesLine(ref lineCell, lb);

                        lineCell = newRow.Cells["Y2Line"] as DataGridViewImageCell;
                        lb = new LineBase(tapsPreferences.Y2Pref.AdditionalData.ColorAverage);
                        lb.Width = tapsPreferences.Y2Pref.AdditionalData.LineWidthAvg;
                        lb.Style = tapsPreferences.Y2Pref.AdditionalData.LineStyleAvg;
                        this.UpdatePowerCurvesLine(ref lineCell, lb);
                    }
                    catch (Exception ex)
                    {
                        // A failure affects only this combination: the error is shown and logged
                        // and the loop goes on, while the row added above stays in the grid with
                        // whatever cells were already filled.
                        MessagePopup.Show("Error", Messages.CouldNotLoadChartPreferences);
                        Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "Power Curves - Chart Preferences", ex);
                    }
                }
            }
        }

        private void PowerCurveChartPreferences_Load(object sender, EventArgs e)
        {
            // Swatches are painted on Load rather than in the constructor, once the bound grid has
            // rows for the Samples table to paint into.
            this.UpdateSamplesColor();
        }

        /// <summary>
        /// Blocks until the dialog closes and returns its result; edits reach chart while the
        /// dialog is open, not when it closes, so they stay in the model whatever value comes back.
        /// </summary>
        public static DialogResult Show(ref PowerCurvePreferencesModel.ChartPreferencesModel chart, ref Dictionary<string, string> xAxis,
                            ref Dictionary<string, string> yAxis, ref DataSet powerCurves)
        {
            PowerCurveChartPreferences window = new PowerCurveChartPreferences(ref chart, ref xAxis, ref yAxis, ref powerCurves);
            return window.ShowDialog();
        }

        /// <summary>
        /// Owner-draws each combo item and the closed box: a gradient background with etched edges,
        /// then the item text with a soft shadow.
        /// </summary>
        private void cmbAxis_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            // The Tag set in InitializeComponent selects the name map: X uses _xAxis, while both Y
            // and Y2 use _yAxis.
            Boolean isX = cmb.Tag.ToString() == "X";

            e.DrawBackground();
            Rectangle rec = e.Bounds;
            Rectangle rec2 = e.Bounds;

            using (LinearGradientBrush b = new LinearGradientBrush(rec2, Color.SteelBlue, Color.Navy,
                                          LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(b, rec2);
            }

            using (Pen p = new Pen(Color.White, 1))
            {
                e.Graphics.DrawLine(p, rec2.X, rec2.Y, rec2.X, rec2.Bottom - 1);
                e.Graphics.DrawLine(p, rec2.X, rec2.Y, rec2.Right - 1, rec2.Y);
                p.Color = Color.SteelBlue; // Etching 
                e.Graphics.DrawLine(p, rec2.X + 1, rec2.Bottom - 1, rec2.Right - 1, rec2.Bottom - 1);
                e.Graphics.DrawLine(p, rec2.Right - 1, rec2.Y + 1, rec2.Right - 1, rec2.Bottom - 1);
            }

            // With no item to draw (index -1) only the background is painted.
            if (e.Index < 0)
            {
                return;
            }

            StringFormat s = new StringFormat();
            s.Alignment = StringAlignment.Center;
            s.LineAlignment = StringAlignment.Center;

            String itemName = (String)cmb.Items[e.Index];
            // The None entry is drawn as is; any other id is replaced by its display text, so an
            // id missing from the map would throw.
            if (itemName != Resources.None)
                itemName = isX ? _xAxis[itemName] : _yAxis[itemName];

            Rectangle rec3 = rec;

            // Five shadow copies go at offsets (0,1) and (1,0) with alpha 50, then (1,1), (0,2)
            // and (2,0) with alpha 20, each Offset moving from the previous position; the real
            // text is then drawn unshifted on top.
            using (Brush shadowBrush = new SolidBrush(Color.FromArgb(50, Color.Black)))
            using (Brush shadowBrush2 = new SolidBrush(Color.FromArgb(20, Color.Black)))
            {
                rec3.Offset(0, 1);
                e.Graphics.DrawString(itemName, e.Font, shadowBrush, rec3, s);
                rec3.Offset(1, -1);
                e.Graphics.DrawString(itemName, e.Font, shadowBrush, rec3, s);
                rec3.Offset(0, 1);
                e.Graphics.DrawString(itemName, e.Font, shadowBrush2, rec3, s);
                rec3.Offset(-1, 1);
                e.Graphics.DrawString(itemName, e.Font, shadowBrush2, rec3, s);
                rec3.Offset(2, -2);
                e.Graphics.DrawString(itemName, e.Font, shadowBrush2, rec3, s);
            }

            using (Brush br = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(itemName, e.Font, br, rec, s);
            }

            s.Dispose();
            e.DrawFocusRectangle();
        }

        #region PowerCurves methods
        // Event functions for the DataGridView cells
        private void dgCurves_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Hand cursor only over the YLine column; the leave handler restores the default.
            if (dgCurves.Columns[e.ColumnIndex].Name == "YLine")
                Cursor = Cursors.Hand;
        }

        private void dgCurves_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dgCurves.Columns[e.ColumnIndex].Name == "YLine")
                Cursor = Cursors.Default;
        }

        private void dgCurves_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the header row have index -1 and are ignored.
            if (e.RowIndex < 0) return;

            if (dgCurves.Columns[e.ColumnIndex].Name == "YLine")
            {
                var lineCell = dgCurves.Rows[e.RowIndex].Cells["YLine"] as DataGridViewImageCell;
                // The Tag, not the shown text, gives the full three-part key into
                // _chartPreferences.
                String combination = Convert.ToString(dgCurves.Rows[e.RowIndex].Cells["Taps"].Tag);
                // The LineBase stored by UpdatePowerCurvesLine goes to the editor; after OK its
                // style, width and color are copied into the Y average-line settings and the
                // preview is redrawn.
                LineBase currentLine = (LineBase)lineCell.Tag;
                DialogResult result = LineEditorPopup.Show(currentLine);
                if (result == DialogResult.OK)
                {
                    _chartPreferences[combination].YPref.AdditionalData.LineStyleAvg = currentLine.Style;
                    _chartPreferences[combination].YPref.AdditionalData.LineWidthAvg = currentLine.Width;
                    _chartPreferences[combination].YPref.AdditionalData.ColorAverage = currentLine.Color;

                    this.UpdatePowerCurvesLine(ref lineCell, currentLine);
                }

            }
            else if (dgCurves.Columns[e.ColumnIndex].Name == "Y2Line")
            {
                // Same flow for the second Y axis, writing into Y2Pref.
                var lineCell = dgCurves.Rows[e.RowIndex].Cells["Y2Line"] as DataGridViewImageCell;
                String combination = Convert.ToString(dgCurves.Rows[e.RowIndex].Cells["Taps"].Tag);
                LineBase currentLine = (LineBase)lineCell.Tag;
                DialogResult result = LineEditorPopup.Show(currentLine);
                if (result == DialogResult.OK)
                {
                    _chartPreferences[combination].Y2Pref.AdditionalData.LineStyleAvg = currentLine.Style;
                    _chartPreferences[combination].Y2Pref.AdditionalData.LineWidthAvg = currentLine.Width;
                    _chartPreferences[combination].Y2Pref.AdditionalData.ColorAverage = currentLine.Color;

                    this.UpdatePowerCurvesLine(ref lineCell, currentLine);
                }
            }
        }

        /// <summary>
        /// Hand cursor only over the swatch column.
        /// </summary>
        private void dgSamples_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgSamples.Columns[e.ColumnIndex].Name == "color")
                Cursor = Cursors.Hand;
        }

        private void dgSamples_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dgSamples.Columns[e.ColumnIndex].Name == "color")
                Cursor = Cursors.Default;
        }

        private void dgSamples_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;

            if (dgSamples.Columns[e.ColumnIndex].Name == "color")
            {
                // colorRGB is bound to the data column color and holds the Color value; the color
                // column is an unbound image column that only shows a swatch.
                var colorRGBCell = dgSamples.Rows[e.RowIndex].Cells["colorRGB"];
                var colorCell = dgSamples.Rows[e.RowIndex].Cells["color"] as DataGridViewImageCell;
                colorDialog.Color = (Color)colorRGBCell.Value;
                DialogResult isOK = colorDialog.ShowDialog();

                if (isOK == System.Windows.Forms.DialogResult.OK)
                {
                    this.UpdateCellSampleColor(ref colorCell, colorDialog.Color);
                    // Writing the bound cell updates the Samples table, which FlushSamplesDataSet
                    // reads on OK.
                    colorRGBCell.Value = colorDialog.Color;
                    dgSamples.Refresh();
                }
            }
        }

        #endregion
        #region Events

        /// <summary>
        /// Resolves the chosen id to a VarsManager variable, through _axisAlias when listed (Parc
        /// looks up MW), and uses its MinLimit and MaxLimit as a fixed range; with no variable the
        /// axis goes to auto scale and keeps its old Min and Max.
        /// </summary>
        private void cmbXAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            string paramName = (string)cmbXAxis.SelectedItem;
            VarConfig varConfig = null;
            // An aliased id is looked up only under its alias, never under its own name.
            if (_axisAlias.ContainsKey(paramName))
            {
                if (VarsManager.Instance.VarExists(_axisAlias[paramName]))
                {
                    varConfig = VarsManager.Instance[_axisAlias[paramName]];
                }
            }
            else if (VarsManager.Instance.VarExists(paramName))
            {
                varConfig = VarsManager.Instance[paramName];
            }
            if (varConfig != null)
            {
                _chartPreferences.XAxis.Min = varConfig.MinLimit;
                _chartPreferences.XAxis.Max = varConfig.MaxLimit;
                _chartPreferences.XAxis.IsAuto = false;

            }
            else
            {
                _chartPreferences.XAxis.IsAuto = true;
            }

            // UpdateSamplesDataGrid reads XAxis.Id, so the Id must be set before the rebuild.
            _chartPreferences.XAxis.Id = paramName;
            UpdateSamplesDataGrid();
        }

        /// <summary>
        /// Same resolution as the X handler, applied to YAxis.
        /// </summary>
        private void cmbYAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            string paramName = (string)cmbYAxis.SelectedItem;
            VarConfig varConfig = null;
            if (_axisAlias.ContainsKey(paramName))
            {
                if (VarsManager.Instance.VarExists(_axisAlias[paramName]))
                {
                    varConfig = VarsManager.Instance[_axisAlias[paramName]];
                }
            }
            else if (VarsManager.Instance.VarExists(paramName))
            {
                varConfig = VarsManager.Instance[paramName];
            }

            if (varConfig != null)
            {
                _chartPreferences.YAxis.Min = varConfig.MinLimit;
                _chartPreferences.YAxis.Max = varConfig.MaxLimit;
                _chartPreferences.YAxis.IsAuto = false;
            }
            else
            {
                _chartPreferences.YAxis.IsAuto = true;
            }

            _chartPreferences.YAxis.Id = paramName;
            UpdateSamplesDataGrid();
        }

        /// <summary>
        /// None removes the second axis; any other id updates the existing axis or creates one,
        /// then shows the scale button and the Y2 line column.
        /// </summary>
        private void cmbY2Axis_SelectedIndexChanged(object sender, EventArgs e)
        {
            string paramName = (string)cmbY2Axis.SelectedItem;
            if (paramName != Resources.None)
            {
                VarConfig varConfig = null;
                if (_axisAlias.ContainsKey(paramName))
                {
                    if (VarsManager.Instance.VarExists(_axisAlias[paramName]))
                    {
                        varConfig = VarsManager.Instance[_axisAlias[paramName]];
                    }
                }
                else if (VarsManager.Instance.VarExists(paramName))
                {
                    varConfig = VarsManager.Instance[paramName];
                }

                // A new axis is built with the variable's limits, or with a 0 to 100 range when no
                // variable is found.
                if (_chartPreferences.Y2Axis == null)
                {
                    if (varConfig != null)
                    {
                        _chartPreferences.Y2Axis = new PowerCurvePreferencesModel.AxisPreferencesModel(new PencilConfig(
                            paramName, false, varConfig.MinLimit, varConfig.MaxLimit, 0), true);
                    }
                    else
                    {
                        _chartPreferences.Y2Axis = new PowerCurvePreferencesModel.AxisPreferencesModel(new PencilConfig(
                            paramName, true, 0.0, 100.0, 0), true);
                    }
                }
                else
                {
                    _chartPreferences.Y2Axis.Id = paramName;
                    if (varConfig != null)
                    {
                        _chartPreferences.Y2Axis.Min = varConfig.MinLimit;
                        _chartPreferences.Y2Axis.Max = varConfig.MaxLimit;
                        _chartPreferences.Y2Axis.IsAuto = false;
                    }
                    else
                    {
                        _chartPreferences.Y2Axis.IsAuto = true;
                    }
                    // An axis kept disabled since loading is switched back on here.
                    _chartPreferences.Y2Axis.Enable = true;
                }

                btnY2Scale.Visible = true;
                dgCurves.Columns["Y2Line"].Visible = true;
            }
            else
            {
                // Setting null means a later choice builds a fresh axis; btnY2Scale is hidden
                // because its handler dereferences Y2Axis.
                _chartPreferences.Y2Axis = null;
                btnY2Scale.Visible = false;
                dgCurves.Columns["Y2Line"].Visible = false;
            }

            UpdateSamplesDataGrid();
        }

        private void btnXScale_Click(object sender, EventArgs e)
        {
            // The dialog keeps no copy of the scale settings, so any change ScaleSelector makes
            // has to land in this Config object.
            ScaleSelector.SelectConfig(_chartPreferences.XAxis.Config);
        }

        private void btnYScale_Click(object sender, EventArgs e)
        {
            ScaleSelector.SelectConfig(_chartPreferences.YAxis.Config);
        }

        private void btnY2Scale_Click(object sender, EventArgs e)
        {
            ScaleSelector.SelectConfig(_chartPreferences.Y2Axis.Config);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Copies the samples grid table back into the model and closes with OK; the button's
            // own DialogResult is Cancel, but this assignment is the one that stands.
            DataSet ds = (DataSet)dgSamples.DataSource;
            _chartPreferences.FlushSamplesDataSet(ds);

            DialogResult = DialogResult.OK;
        }

        #endregion

        /// <summary>
        /// Show line previews based on its parameters
        /// </summary>
        private void UpdatePowerCurvesLine(ref DataGridViewImageCell lineCell, LineBase line)
        {
            // The LineBase is kept in the Tag so dgCurves_CellMouseClick can hand it back to the
            // line editor.
            lineCell.Tag = line;

            // The preview spans 20% to 80% of the column width at half the cell height: a 100 by
            // 22 cell gets a line from x 20 to x 80 at y 11.
            int width = lineCell.OwningColumn.Width;
            int height = lineCell.Size.Height;
            int x0 = Convert.ToInt32(width * 0.2);
            int y0 = Convert.ToInt32(height / 2);
            int x1 = Convert.ToInt32(x0 + (width * 0.6));

            Bitmap img = new Bitmap(width, height);
            DashStyle testStyle = line.Style;
            Color testColor = line.Color;
            float testWidth = line.Width;

            using (Graphics g = Graphics.FromImage(img))
            {
                Rectangle rect = new Rectangle(0, 0, width, height);
                g.SetClip(rect);
                g.Clear(Color.White);

                using (Pen p = new Pen(testColor, testWidth))
                {
                    p.DashStyle = testStyle;
                    g.DrawLine(p, x0, y0, x1, y0);
                }
                g.Flush();

                // ValueType is set to Bitmap so the image cell takes the image as its value.
                lineCell.ValueType = img.GetType();
                lineCell.Value = img;
            }
        }

        private void UpdateSamplesColor()
        {
            // Repaints every swatch from the table's color column, assuming grid row i shows table
            // row i, which holds while the grid stays unsorted.
            DataSet dataSet = (DataSet)dgSamples.DataSource;
            for (int i = 0; i < dataSet.Tables["Samples"].Rows.Count; i++)
            {
                Color color = (Color)dataSet.Tables["Samples"].Rows[i]["color"];

                DataGridViewRow row = dgSamples.Rows[i];
                var colorCell = row.Cells["color"] as DataGridViewImageCell;
                this.UpdateCellSampleColor(ref colorCell, color);
            }
        }

        private void UpdateCellSampleColor(ref DataGridViewImageCell colorCell, Color color)
        {
            // The Color goes in the Tag; the pen is used only for its brush to fill the whole
            // cell, and a dark gray 2-pixel border is drawn over the fill.
            colorCell.Tag = color;
            int width = colorCell.OwningColumn.Width;
            int height = colorCell.Size.Height;

            Bitmap img = new Bitmap(width, height);

            using (Graphics g = Graphics.FromImage(img))
            {
                Rectangle rect = new Rectangle(0, 0, width, height);
                g.SetClip(rect);
                g.Clear(Color.White);

                using (Pen p = new Pen(color, 2))
                using (Pen e = new Pen(Color.DarkGray, 2))
                {
                    g.FillRectangle(p.Brush, rect);
                    g.DrawRectangle(e, rect);
                }
                g.Flush();

                colorCell.ValueType = img.GetType();
                colorCell.Value = img;
            }
        }

        private bool FindActualSample(DataSet actualDataSet, string xAxis, string yAxis, bool isY2, out bool enable, out Color color)
        {
            // Linear search of the current Samples table for a row with the same x, y and axis
            // side; the first match gives its enable flag and color, and no match yields false,
            // disabled and white.
            DataTable dataTable = actualDataSet.Tables["Samples"];
            foreach (DataRow row in dataTable.Rows)
            {
                string rowXAxis = Convert.ToString(row["x"]);
                string rowYAxis = Convert.ToString(row["y"]);
                bool rowIsY2 = Convert.ToBoolean(row["isy2"]);

                if (rowXAxis == xAxis && rowYAxis == yAxis && rowIsY2 == isY2)
                {
                    enable = Convert.ToBoolean(row["enable"]);
                    color = (Color)row["color"];
                    return true;
                }
            }

            enable = false;
            color = Color.White;
            return false;
        }

        private void AddSample(ref DataTable newDataTable, string xAxis, string yAxis, int phIdx, bool isY2)
        {
            bool enable;
            Color color;
            // Builds one sample row: a series whose x, y and side already exist keeps its enable
            // flag and color, while a new one starts disabled with the default color for phIdx,
            // which must be 0 to 3.
            DataRow row = newDataTable.NewRow();
            // Reads the table still bound to dgSamples, so this must run before
            // UpdateSamplesDataGrid clears it.
            DataSet actualDataSet = (DataSet)dgSamples.DataSource;

            if (this.FindActualSample(actualDataSet, xAxis, yAxis, isY2, out enable, out color))
            {
                row["enable"] = enable;
                row["color"] = color;
            }
            else
            {
                row["enable"] = false;
                row["color"] = isY2 ? y2DefaultColors[phIdx] : yDefaultColors[phIdx];
            }

            row["x"] = xAxis;
            row["y"] = yAxis;
            row["isy2"] = isY2;

            newDataTable.Rows.Add(row);
        }

        /// <summary>
        /// Rebuilds the Samples rows for the current X, Y and Y2 ids: per-phase ids get one series
        /// per phase named id_phase plus an aggregate named id:Avg, or id:Sum for Parc, and other
        /// ids are used as they stand.
        /// </summary>
        private void UpdateSamplesDataGrid()
        {
            // Get phase names first
            string[] ph = new string[3];
            for (int i = 0; i < 3; i++)
            {
                // The three phase short names come from the ModelManager keys
                // FurnaceType.ShortNamePhase1 to ShortNamePhase3.
                ph[i] = ModelManager.Instance.GetStringValue("FurnaceType.ShortNamePhase" + (i + 1));
            }


            string xAxis = String.Empty;
            string yAxis = String.Empty;
            // A disabled Y2 axis counts as absent.
            bool isY2Selected = _chartPreferences.Y2Axis != null && _chartPreferences.Y2Axis.Enable;
            string xAxisParamName = _chartPreferences.XAxis.Id;
            string yAxisParamName = _chartPreferences.YAxis.Id;
            string y2AxisParamName = isY2Selected ? _chartPreferences.Y2Axis.Id : null;

            DataSet newDataSet = new DataSet();
            DataTable newDataTable = PowerCurvePreferencesModel.ChartPreferencesModel.GetSamplesDataTable();

            #region Add samples

            // Starting from the simplest to the most complex case
            // Plot a power curve per phase
            if (this._axisTreePhase[xAxisParamName])
            {
                // Per-phase X: with phase names A, B, C, X Isec and Y MW, the rows are (Isec_A,
                // MW), (Isec_B, MW), (Isec_C, MW) and the aggregate (Isec:Avg, MW); a per-phase Y2
                // adds a second row for each phase and its own aggregate, giving eight in all.
                for (int i = 0; i < 3; i++)
                {
                    xAxis = xAxisParamName + "_" + ph[i];

                    if (this._axisTreePhase[yAxisParamName])
                    {
                        yAxis = yAxisParamName + "_" + ph[i];
                    }
                    else
                    {
                        yAxis = yAxisParamName;
                    }

                    this.AddSample(ref newDataTable, xAxis, yAxis, i, false);

                    if (isY2Selected)
                    {
                        if (this._axisTreePhase[y2AxisParamName])
                        {
                            yAxis = y2AxisParamName + "_" + ph[i];
                        }
                        else
                        {
                            yAxis = y2AxisParamName;
                        }

                        this.AddSample(ref newDataTable, xAxis, yAxis, i, true);
                    }
                }

                // Parc aggregates as a sum, every other per-phase id as an average; single-valued
                // Y ids keep their plain name in the aggregate row.
                if (xAxisParamName == "Parc")
                {
                    xAxis = xAxisParamName + ":Sum";
                }
                else
                {
                    xAxis = xAxisParamName + ":Avg";
                }

                if (yAxisParamName == "Parc")
                {
                    yAxis = this._axisTreePhase[yAxisParamName] ? yAxisParamName + ":Sum" : yAxisParamName;
                }
                else
                {
                    yAxis = this._axisTreePhase[yAxisParamName] ? yAxisParamName + ":Avg" : yAxisParamName;
                }

                // Aggregate rows use color index 3, the fourth default color.
                this.AddSample(ref newDataTable, xAxis, yAxis, 3, false);

                if (isY2Selected)
                {
                    yAxis = y2AxisParamName;

                    if (y2AxisParamName == "Parc")
                    {
                        yAxis = this._axisTreePhase[y2AxisParamName] ? y2AxisParamName + ":Sum" : y2AxisParamName;
                    }
                    else
                    {
                        yAxis = this._axisTreePhase[y2AxisParamName] ? y2AxisParamName + ":Avg" : y2AxisParamName;
                    }

                    this.AddSample(ref newDataTable, xAxis, yAxis, 3, true);
                }
            }
            // Plot a general power curve (no phases)
            else
            {
                // Single-valued X: X stays the plain id; a per-phase Y adds three phase rows plus
                // the aggregate, a single-valued Y adds one row with color index 0, and Y2 follows
                // the same pattern.
                xAxis = xAxisParamName;

                if (this._axisTreePhase[yAxisParamName])
                {
                    for (int i = 0; i < 3; i++)
                    {
                        yAxis = yAxisParamName + "_" + ph[i];

                        this.AddSample(ref newDataTable, xAxis, yAxis, i, false);
                    }

                    if (yAxisParamName == "Parc")
                        yAxis = yAxisParamName + ":Sum";
                    else
                        yAxis = yAxisParamName + ":Avg";

                    this.AddSample(ref newDataTable, xAxis, yAxis, 3, false);
                }
                else
                {
                    yAxis = yAxisParamName;

                    this.AddSample(ref newDataTable, xAxis, yAxis, 0, false);
                }

                if (isY2Selected)
                {
                    if (this._axisTreePhase[y2AxisParamName])
                    {
                        for (int i = 0; i < 3; i++)
                        {
                            yAxis = y2AxisParamName + "_" + ph[i];

                            this.AddSample(ref newDataTable, xAxis, yAxis, i, true);
                        }

                        if (y2AxisParamName == "Parc")
                        {
                            yAxis = y2AxisParamName + ":Sum";
                        }
                        else
                        {
                            yAxis = y2AxisParamName + ":Avg";
                        }

                        this.AddSample(ref newDataTable, xAxis, yAxis, 3, true);
                    }
                    else
                    {
                        yAxis = y2AxisParamName;

                        this.AddSample(ref newDataTable, xAxis, yAxis, 0, true);
                    }
                }
            }

            #endregion

            newDataSet.Tables.Add(newDataTable);

            // Rows are copied into the table dgSamples is already bound to, so the binding and the
            // DataSet flushed on OK stay the same object.
            DataSet ds = (DataSet)dgSamples.DataSource;
            ds.Tables["Samples"].Clear();

            foreach (DataRow dr in newDataTable.Rows)
            {
                DataRow newRow = ds.Tables["Samples"].NewRow();
                newRow["enable"] = dr["enable"];
                newRow["x"] = dr["x"];
                newRow["y"] = dr["y"];
                newRow["color"] = dr["color"];
                newRow["isy2"] = dr["isy2"];
                ds.Tables["Samples"].Rows.Add(newRow);
            }

            // Cleared rows lose their swatch images, so all swatches are repainted.
            this.UpdateSamplesColor();

            dgSamples.Refresh();
        }

        #region Dispose / Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it sets the combo Tags X, Y and Y2 that cmbAxis_DrawItem reads, makes
        /// btnOK both AcceptButton and CancelButton, and binds colorRGB and isY2 to the data
        /// columns color and isy2, while the color image column stays unbound.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PowerCurveChartPreferences));
            this.label2 = new Label();
            this.pnlAxis = new CustomGroupBox();
            this.btnY2Scale = new CustomButton();
            this.btnYScale = new CustomButton();
            this.btnXScale = new CustomButton();
            this.cmbY2Axis = new ComboBox();
            this.cmbYAxis = new ComboBox();
            this.cmbXAxis = new ComboBox();
            this.label3 = new Label();
            this.label1 = new Label();
            this.pnlCurves = new CustomGroupBox();
            this.dgCurves = new DataGridView();
            this.btnOK = new CustomButton();
            this.colorDialog = new ColorDialog();
            this.customGroupBox1 = new CustomGroupBox();
            this.dgSamples = new DataGridView();
            this.Taps = new DataGridViewTextBoxColumn();
            this.YLine = new DataGridViewImageColumn();
            this.Y2Line = new DataGridViewImageColumn();
            this.enable = new DataGridViewCheckBoxColumn();
            this.x = new DataGridViewTextBoxColumn();
            this.y = new DataGridViewTextBoxColumn();
            this.color = new DataGridViewImageColumn();
            this.colorRGB = new DataGridViewTextBoxColumn();
            this.isY2 = new DataGridViewTextBoxColumn();
            this.pnlAxis.SuspendLayout();
            this.pnlCurves.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgCurves).BeginInit();
            this.customGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgSamples).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = Color.Transparent;
            this.label2.ForeColor = Color.Black;
            this.label2.Name = "label2";
            // 
            // pnlAxis
            // 
            resources.ApplyResources(this.pnlAxis, "pnlAxis");
            this.pnlAxis.Controls.Add(this.btnY2Scale);
            this.pnlAxis.Controls.Add(this.btnYScale);
            this.pnlAxis.Controls.Add(this.btnXScale);
            this.pnlAxis.Controls.Add(this.cmbY2Axis);
            this.pnlAxis.Controls.Add(this.cmbYAxis);
            this.pnlAxis.Controls.Add(this.cmbXAxis);
            this.pnlAxis.Controls.Add(this.label3);
            this.pnlAxis.Controls.Add(this.label1);
            this.pnlAxis.Controls.Add(this.label2);
            this.pnlAxis.Name = "pnlAxis";
            // 
            // btnY2Scale
            // 
            resources.ApplyResources(this.btnY2Scale, "btnY2Scale");
            this.btnY2Scale.ButtonType = ButtonType.Login;
            this.btnY2Scale.Name = "btnY2Scale";
            this.btnY2Scale.VisualStyle = ButtonStyle.FlatLookAndFeel;
            this.btnY2Scale.Click += new EventHandler(this.btnY2Scale_Click);
            // 
            // btnYScale
            // 
            resources.ApplyResources(this.btnYScale, "btnYScale");
            this.btnYScale.ButtonType = ButtonType.Login;
            this.btnYScale.Name = "btnYScale";
            this.btnYScale.VisualStyle = ButtonStyle.FlatLookAndFeel;
            this.btnYScale.Click += new EventHandler(this.btnYScale_Click);
            // 
            // btnXScale
            // 
            resources.ApplyResources(this.btnXScale, "btnXScale");
            this.btnXScale.ButtonType = ButtonType.Login;
            this.btnXScale.Name = "btnXScale";
            this.btnXScale.VisualStyle = ButtonStyle.FlatLookAndFeel;
            this.btnXScale.Click += new EventHandler(this.btnXScale_Click);
            // 
            // cmbY2Axis
            // 
            resources.ApplyResources(this.cmbY2Axis, "cmbY2Axis");
            this.cmbY2Axis.BackColor = Color.Navy;
            this.cmbY2Axis.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbY2Axis.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbY2Axis.ForeColor = Color.White;
            this.cmbY2Axis.FormattingEnabled = true;
            this.cmbY2Axis.Name = "cmbY2Axis";
            this.cmbY2Axis.Tag = "Y2";
            this.cmbY2Axis.DrawItem += new DrawItemEventHandler(this.cmbAxis_DrawItem);
            // 
            // cmbYAxis
            // 
            resources.ApplyResources(this.cmbYAxis, "cmbYAxis");
            this.cmbYAxis.BackColor = Color.Navy;
            this.cmbYAxis.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbYAxis.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbYAxis.ForeColor = Color.White;
            this.cmbYAxis.FormattingEnabled = true;
            this.cmbYAxis.Name = "cmbYAxis";
            this.cmbYAxis.Tag = "Y";
            this.cmbYAxis.DrawItem += new DrawItemEventHandler(this.cmbAxis_DrawItem);
            // 
            // cmbXAxis
            // 
            resources.ApplyResources(this.cmbXAxis, "cmbXAxis");
            this.cmbXAxis.BackColor = Color.Navy;
            this.cmbXAxis.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbXAxis.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbXAxis.ForeColor = Color.White;
            this.cmbXAxis.FormattingEnabled = true;
            this.cmbXAxis.Name = "cmbXAxis";
            this.cmbXAxis.Tag = "X";
            this.cmbXAxis.DrawItem += new DrawItemEventHandler(this.cmbAxis_DrawItem);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = Color.Transparent;
            this.label3.ForeColor = Color.Black;
            this.label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.Black;
            this.label1.Name = "label1";
            // 
            // pnlCurves
            // 
            resources.ApplyResources(this.pnlCurves, "pnlCurves");
            this.pnlCurves.Controls.Add(this.dgCurves);
            this.pnlCurves.Name = "pnlCurves";
            // 
            // dgCurves
            // 
            this.dgCurves.AllowUserToAddRows = false;
            this.dgCurves.AllowUserToDeleteRows = false;
            this.dgCurves.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgCurves, "dgCurves");
            this.dgCurves.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCurves.Columns.AddRange(new DataGridViewColumn[] {
            this.Taps,
            this.YLine,
            this.Y2Line});
            this.dgCurves.Name = "dgCurves";
            this.dgCurves.RowHeadersVisible = false;
            this.dgCurves.RowTemplate.DefaultCellStyle.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dgCurves.RowTemplate.DefaultCellStyle.ForeColor = SystemColors.ControlText;
            this.dgCurves.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgCurves_CellMouseClick);
            this.dgCurves.CellMouseLeave += new DataGridViewCellEventHandler(this.dgCurves_CellMouseLeave);
            this.dgCurves.CellMouseEnter += new DataGridViewCellEventHandler(this.dgCurves_CellMouseEnter);
            resources.ApplyResources(this.Taps, "Taps");
            this.Taps.Name = "Taps";
            this.YLine.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.YLine, "YLine");
            this.YLine.Name = "YLine";
            this.Y2Line.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Y2Line, "Y2Line");
            this.Y2Line.Name = "Y2Line";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = DialogResult.Cancel;
            this.btnOK.Name = "btnOK";
            this.btnOK.VisualStyle = ButtonStyle.Standard;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // customGroupBox1
            // 
            resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
            this.customGroupBox1.Controls.Add(this.dgSamples);
            this.customGroupBox1.Name = "customGroupBox1";
            // 
            // dgSamples
            // 
            this.dgSamples.AllowUserToAddRows = false;
            this.dgSamples.AllowUserToDeleteRows = false;
            this.dgSamples.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgSamples, "dgSamples");
            this.dgSamples.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSamples.Columns.AddRange(new DataGridViewColumn[] {
            this.enable,
            this.x,
            this.y,
            this.color,
            this.colorRGB,
            this.isY2});
            this.dgSamples.Name = "dgSamples";
            this.dgSamples.RowHeadersVisible = false;
            this.dgSamples.RowTemplate.DefaultCellStyle.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dgSamples.RowTemplate.DefaultCellStyle.ForeColor = SystemColors.ControlText;
            this.dgSamples.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgSamples_CellMouseClick);
            this.dgSamples.CellMouseLeave += new DataGridViewCellEventHandler(this.dgSamples_CellMouseLeave);
            this.dgSamples.CellMouseEnter += new DataGridViewCellEventHandler(this.dgSamples_CellMouseEnter);
            // 
            // enable
            // 
            this.enable.DataPropertyName = "enable";
            resources.ApplyResources(this.enable, "enable");
            this.enable.Name = "enable";
            // 
            // x
            // 
            this.x.DataPropertyName = "x";
            resources.ApplyResources(this.x, "x");
            this.x.Name = "x";
            this.x.ReadOnly = true;
            this.x.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // y
            // 
            this.y.DataPropertyName = "y";
            resources.ApplyResources(this.y, "y");
            this.y.Name = "y";
            this.y.ReadOnly = true;
            this.y.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // color
            // 
            this.color.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.color, "color");
            this.color.Name = "color";
            this.color.ReadOnly = true;
            this.color.Resizable = DataGridViewTriState.True;
            // 
            // colorRGB
            // 
            this.colorRGB.DataPropertyName = "color";
            resources.ApplyResources(this.colorRGB, "colorRGB");
            this.colorRGB.Name = "colorRGB";
            this.colorRGB.ReadOnly = true;
            this.colorRGB.Resizable = DataGridViewTriState.False;
            this.colorRGB.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // isY2
            // 
            this.isY2.DataPropertyName = "isy2";
            resources.ApplyResources(this.isY2, "isY2");
            this.isY2.Name = "isY2";
            this.isY2.ReadOnly = true;
            this.isY2.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // PowerCurveChartPreferences
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = Color.FromArgb(((byte)(236)), ((byte)(236)), ((byte)(236)));
            this.CancelButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.customGroupBox1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pnlCurves);
            this.Controls.Add(this.pnlAxis);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "PowerCurveChartPreferences";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.PowerCurveChartPreferences_Load);
            this.pnlAxis.ResumeLayout(false);
            this.pnlAxis.PerformLayout();
            this.pnlCurves.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.dgCurves).EndInit();
            this.customGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.dgSamples).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
