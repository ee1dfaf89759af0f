/*
 * Lets the operator choose the variables for the X, Y and optional Y2 axes of a power-curve chart,
 * set the line style of each enabled tap combination, and pick which sample series are drawn and
 * in what colour. A caller passes preferences and a curves DataSet to SetPreferences, and
 * UpdateView then fills the three combo boxes, the dgCurves grid and the dgSamples grid. Combo,
 * grid, checkbox and scale-button handlers write into the one shared _chartPreferences object and
 * then call RiseChartPreferenceValueChanged, which flushes the samples DataSet into the
 * preferences for all but scale changes and raises ChartPreferenceValueChanged. The
 * _riseSamplesEvent flag keeps the panel's own rewrites of the samples grid from being reported as
 * user edits. GetPreferences returns the same instance the panel keeps changing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Compounds.PowerCurves
{
    public partial class PowerCurvesChartSettingsPanel : UserControl
    {
        /// <summary>
        /// Raised with the change type and the live preferences instance, not a copy, so
        /// subscribers read whatever the panel has written so far.
        /// </summary>
        public event PowerCurvesChartSettingsEventHandler ChartPreferenceValueChanged;
        /// <summary>
        /// Every handler changes this object in place, and GetPreferences hands out the reference
        /// itself, so a caller holding it also sees later edits.
        /// </summary>
        private Models.PowerCurveChartPreferences _chartPreferences = SelviVex.Hmi.Models.PowerCurveChartPreferences.Default;
        /// <summary>
        /// Source of the "TapsCombination" table read by UpdatePowerCurves; while it is null the
        /// curves grid is cleared and left empty.
        /// </summary>
        private DataSet _powerCurves = null;
        private PencilConfig cfg = new PencilConfig();
        /// <summary>
        /// Gate read by dgSamples_CellValueChanged: it is set false while the panel binds, refills
        /// or recolours the samples grid, so those writes raise no Samples change, and set true
        /// again afterwards and on user edits.
        /// </summary>
        private bool _riseSamplesEvent = false;
        /// <summary>
        /// Gives the colour of a sample that has no earlier row to copy from, chosen by the phase
        /// index that AddSample passes in.
        /// </summary>
        ColorTreePhaseRotator _colorRotator = new ColorTreePhaseRotator();

        /// <summary>
        /// Initializes a new instance of the System.Windows.Forms.UserControl class.
        /// </summary>
        public PowerCurvesChartSettingsPanel()
            : this(Models.PowerCurveChartPreferences.Default)
        {
            
        }

        /// <summary>
        /// The controls are built before the preferences are stored; the grids have no data source
        /// and _powerCurves is null until SetPreferences or UpdateView runs.
        /// </summary>
        public PowerCurvesChartSettingsPanel(Models.PowerCurveChartPreferences chartPreferences)
        {
            InitializeComponent();
            _chartPreferences = chartPreferences;
        }

        /// <summary>
        /// Replaces both inputs by reference and rebuilds the whole view from them.
        /// </summary>
        public void SetPreferences(Models.PowerCurveChartPreferences chartPreferences, DataSet powerCurves)
        {
            _chartPreferences = chartPreferences;
            _powerCurves = powerCurves;
            UpdateView();
        }

        public Models.PowerCurveChartPreferences GetPreferences()
        {
            return _chartPreferences;
        }

        public void UpdateView()
        {
            // The selection handlers are detached while the items are cleared and reselected;
            // otherwise each SelectedItem assignment below would count as a user pick, rewrite the
            // axis limits and raise a Curves change.
            cmbXAxis.SelectedIndexChanged -= new EventHandler(cmbXAxis_SelectedIndexChanged);
            cmbYAxis.SelectedIndexChanged -= new EventHandler(cmbYAxis_SelectedIndexChanged);
            cmbY2Axis.SelectedIndexChanged -= new EventHandler(cmbY2Axis_SelectedIndexChanged);
            cmbXAxis.Items.Clear();
            LoadAxisComboBox(cmbXAxis);
            cmbYAxis.Items.Clear();
            LoadAxisComboBox(cmbYAxis);
            cmbY2Axis.Items.Clear();
            // The Y2 list gets a leading None entry at index 0, which the else branch selects when
            // there is no enabled Y2 axis.
            cmbY2Axis.Items.Add(Properties.Resources.None);
            LoadAxisComboBox(cmbY2Axis);

            cmbXAxis.SelectedItem = _chartPreferences.XAxis.Id;
            cmbYAxis.SelectedItem = _chartPreferences.YAxis.Id;
            if (this._chartPreferences.Y2Axis != null && this._chartPreferences.Y2Axis.Enable)
            {
                cmbY2Axis.SelectedItem = _chartPreferences.Y2Axis.Id;
                dgCurves.Columns["Y2Line"].Visible = true;
                btnY2Scale.Visible = true;
            }
            else
            {
                cmbY2Axis.SelectedIndex = 0;
                btnY2Scale.Visible = false;
            }
            cmbXAxis.SelectedIndexChanged += new EventHandler(cmbXAxis_SelectedIndexChanged);
            cmbYAxis.SelectedIndexChanged += new EventHandler(cmbYAxis_SelectedIndexChanged);
            cmbY2Axis.SelectedIndexChanged += new EventHandler(cmbY2Axis_SelectedIndexChanged);

            // A tap combination's Y colours still at the pencil's default are set to black and
            // its Y2 ones to blue; colours the user chose are kept. This runs before
            // UpdatePowerCurves, so the line previews show the colours the preferences hold.
            int defaultColor = new PencilConfig().AdditionalData.ColorAverage.ToArgb();
            foreach (Models.PowerCurveChartPreferences.TapsPreferences tp in _chartPreferences.TapsPrefs)
            {
                // Colours are compared by ARGB value because Color equality also compares names,
                // so a named colour would not match an equal unnamed one.
                if (tp.YPref.AdditionalData.ColorAverage.ToArgb() == defaultColor)
                {
                    tp.YPref.AdditionalData.ColorAverage = Color.Black;
                    tp.YPref.AdditionalData.ColorTitle = Color.Black;
                }
                if (tp.Y2Pref.AdditionalData.ColorAverage.ToArgb() == defaultColor)
                {
                    tp.Y2Pref.AdditionalData.ColorAverage = Color.Blue;
                    tp.Y2Pref.AdditionalData.ColorTitle = Color.Blue;
                }
            }
            UpdatePowerCurves();

            // The flag is cleared before binding so that binding and the refill raise no Samples
            // change. The dataset built from the preferences is bound first because
            // UpdateSamplesDataGrid reads its rows to keep the enable state and colour of each
            // series it rebuilds.
            DataSet dataSource = _chartPreferences.GetSamplesDataSet();
            _riseSamplesEvent = false;
            dgSamples.DataSource = dataSource;
            dgSamples.DataMember = "Samples";
            UpdateSamplesDataGrid();
            _riseSamplesEvent = true;
        }

        /// <summary>
        /// Adds one row for each combination whose Enable is true. The row Tag and the Taps cell
        /// Tag hold the key from TapsString, which indexes _chartPreferences; the shown text drops
        /// the reactor tap when it is -1. For example FurnaceTap 5, SubstationTap 2 and ReactorTap
        /// -1 show "5,2", while the Tag keeps the full key.
        /// </summary>
        private void UpdatePowerCurves()
        {
            string taps;
            int idx;
            DataGridViewRow row;
            Models.PowerCurveChartPreferences.TapsPreferences tp;
            DataGridViewImageCell lineCell;
            ZedGraph.LineBase line;

            // Clearing first makes each call a rebuild, not an append.
            dgCurves.Rows.Clear();
            if (_powerCurves != null)
            {
                foreach (DataRow dr in _powerCurves.Tables["TapsCombination"].Rows)
                {
                    if ((bool)dr["Enable"])
                    {
                        // Each combination is handled on its own: a failure shows a popup, is
                        // logged, and the loop goes on with the next one, even if this row has
                        // already been added.
                        try
                        {
                            taps = PowerCurveService.TapsString(dr);
                            idx = dgCurves.Rows.Add();
                            row = dgCurves.Rows[idx];
                            row.Tag = taps;
                            if (Convert.ToInt32(dr["ReactorTap"]) == -1)
                            {
                                row.Cells["Taps"].Value = String.Format("{0},{1}",dr["FurnaceTap"].ToString(),dr["SubstationTap"].ToString());
                                row.Cells["Taps"].Tag = taps;
                            }
                            else
                            {
                                row.Cells["Taps"].Value = taps;
                                row.Cells["Taps"].Tag = taps;
                            }
                            // When the preferences hold no entry for this key the row keeps its
                            // taps text, but both line cells stay without an image or a LineBase
                            // Tag.
                            tp = _chartPreferences[taps];
                            if (tp != null)
                            {
                                // Each line cell's Tag holds the LineBase its preview is drawn
                                // from; the click handlers read it back and hand it to
                                // LineEditorPopup.
                                lineCell = row.Cells["YLine"] as DataGridViewImageCell;
                                line = new ZedGraph.LineBase();
                                line = new ZedGraph.LineBase(tp.YPref.AdditionalData.ColorAverage);
                                line.Width = tp.YPref.AdditionalData.LineWidthAvg;
                                line.Style = tp.YPref.AdditionalData.LineStyleAvg;
                                UpdatePowerCurvesLine(ref lineCell, line);
                                lineCell = row.Cells["Y2Line"] as DataGridViewImageCell;
                                line = new ZedGraph.LineBase(tp.Y2Pref.AdditionalData.ColorAverage);
                                line.Width = tp.Y2Pref.AdditionalData.LineWidthAvg;
                                line.Style = tp.Y2Pref.AdditionalData.LineStyleAvg;
                                UpdatePowerCurvesLine(ref lineCell, line);
                            }
                        }
                        catch (Exception ex)
                        {
                            SelviVex.Widgets.MessagePopup.Show(Properties.Resources.Error, Properties.Messages.CouldNotLoadChartPreferences);
                            Diagnostics.Logger.Instance.Publish(Diagnostics.Priority.Error, Client.TimeClient.Instance.DateTimeUtcNow, "Power Curves - Chart Preferences", ex);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws a line preview the size of the cell: a white bitmap with a horizontal line in the
        /// colour, width and dash style of the LineBase, from 20% to 80% of the width at half the
        /// height. For a 100 by 22 cell, ix is 20, fx is 80 and iy is 11; a height of 21 also gives
        /// iy 10 because of the integer division.
        /// </summary>
        private void UpdatePowerCurvesLine(ref DataGridViewImageCell lineCell,ZedGraph.LineBase line)
        {
            System.Drawing.Bitmap b;
            int widthC;
            int heightC;
            int ix;
            int iy;
            int fx;
            System.Drawing.Graphics g;
            System.Drawing.Rectangle r;
            System.Drawing.Pen p;
            
            // The Tag holds this very object, so the click handlers edit the same LineBase that
            // was drawn.
            lineCell.Tag = line;
            widthC = lineCell.OwningColumn.Width;
            heightC = lineCell.Size.Height;
            ix = Convert.ToInt32(widthC * 0.2);
            iy = Convert.ToInt32(heightC / 2);
            fx = Convert.ToInt32(ix + (widthC * 0.6));
            b = new System.Drawing.Bitmap(widthC, heightC);
            System.Drawing.Drawing2D.DashStyle ds = line.Style;
            System.Drawing.Color c = line.Color;
            float w = line.Width;
            using (g = System.Drawing.Graphics.FromImage(b))
            {
                r = new System.Drawing.Rectangle(0, 0, widthC, heightC);
                g.SetClip(r);
                g.Clear(System.Drawing.Color.White);
                using (p = new System.Drawing.Pen(c, w))
                {
                    p.DashStyle = ds;
                    g.DrawLine(p, ix, iy, fx, iy);
                }
                g.Flush();
                // The cell's ValueType is set to Bitmap so the image cell takes the drawn bitmap
                // as its value.
                lineCell.ValueType = b.GetType();
                lineCell.Value = b;
            }
        }

        /// <summary>
        /// Redraws the colour swatch of each samples row from the "color" field of the bound table.
        /// Grid row i is paired with table row i, so both must stay in the same order.
        /// </summary>
        public void UpdateSamplesColor()
        {
            // Cleared so that the redraw is not reported as a Samples change; set true again at
            // the end.
            _riseSamplesEvent = false;
            dgSamples.SuspendLayout();
            DataSet ds = (DataSet)dgSamples.DataSource;
            System.Drawing.Color c;
            DataGridViewRow r;
            DataGridViewImageCell cell;

            for (int i = 0; i < ds.Tables["Samples"].Rows.Count; i++)
            {
                c = (System.Drawing.Color)ds.Tables["Samples"].Rows[i]["color"];
                r = dgSamples.Rows[i];
                cell = r.Cells["color"] as DataGridViewImageCell;
                UpdateCellSampleColor(ref cell, c);
            }
            dgSamples.ResumeLayout();
            _riseSamplesEvent = true;
        }

        /// <summary>
        /// Fills the whole cell with the colour, draws a 2-pixel dark grey border and stretches the
        /// image. The Tag keeps the Color itself, apart from the bitmap.
        /// </summary>
        private void UpdateCellSampleColor(ref DataGridViewImageCell colorCell, System.Drawing.Color color)
        {
            colorCell.Tag = color;

            int width = colorCell.OwningColumn.Width;
            int height = colorCell.Size.Height;
            System.Drawing.Bitmap b = new System.Drawing.Bitmap(width, height);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(b))
            {
                System.Drawing.Rectangle r = new System.Drawing.Rectangle(0, 0, width, height);
                g.SetClip(r);
                g.Clear(System.Drawing.Color.White);
                using (System.Drawing.Pen p = new System.Drawing.Pen(color, 2f))
                {
                    // The fill uses the pen's own brush, so it is in the same colour as the pen.
                    g.FillRectangle(p.Brush, r);
                    using (System.Drawing.Pen border = new System.Drawing.Pen(System.Drawing.Color.DarkGray, 2F))
                    {
                        g.DrawRectangle(border, r);
                    }
                }
                g.Flush();
                colorCell.ValueType = b.GetType();
                colorCell.Value = b;
            }
            colorCell.ImageLayout = DataGridViewImageCellLayout.Stretch;
        }

        /// <summary>
        /// Searches the "Samples" table in order for the first row whose x, y and isy2 all match,
        /// and returns its enable flag and colour. When there is no match it returns false with
        /// enable false and colour white.
        /// </summary>
        private bool FindActualSample(DataSet actualDataSet, string xAxis, string yAxis, bool isY2,
            out bool enable, out System.Drawing.Color color)
        {
            DataTable dt = actualDataSet.Tables["Samples"];
            
            string actXAxis, actYAxis;
            bool actIsY2;
            foreach (DataRow dr in dt.Rows)
            {
                actXAxis = Convert.ToString(dr["x"]);
                actYAxis = Convert.ToString(dr["y"]);
                actIsY2 = Convert.ToBoolean(dr["isy2"]);
                if (actXAxis == xAxis && actYAxis == yAxis && actIsY2 == isY2)
                {
                    enable = Convert.ToBoolean(dr["enable"]);
                    color = (System.Drawing.Color)dr["color"];
                    return true;
                }
            }
            enable = false;
            color = System.Drawing.Color.White;
            return false;
        }

        /// <summary>
        /// Builds one samples row. If the bound dataset already has a row with the same x, y and
        /// isY2, its enable flag and colour are kept, so a rebuild keeps the user's choices.
        /// Otherwise phIdx decides: 3, used for aggregate series, starts enabled, and 0 to 2, used
        /// for single phases, start disabled. The colour then comes from the rotator for that
        /// index. It reads dgSamples.DataSource, so the grid must be bound before this runs.
        /// </summary>
        private void AddSample(ref DataTable newDataTable, string xAxis, string yAxis, int phIdx, bool isY2)
        {
            bool enable;
            System.Drawing.Color color;
            
            DataRow dr = newDataTable.NewRow();
            DataSet actualDataSet = (DataSet)dgSamples.DataSource;
            if (FindActualSample(actualDataSet, xAxis, yAxis, isY2, out enable, out color))
            {
                dr["enable"] = enable;
                dr["color"] = color;
            }
            else
            {
                dr["enable"] = (phIdx >= 3);
                dr["color"] = _colorRotator.NextColor(phIdx);
            }

            dr["x"] = xAxis;
            dr["y"] = yAxis;
            dr["isy2"] = isY2;
            newDataTable.Rows.Add(dr);
        }

        /// <summary>
        /// Rebuilds the list of X/Y series from the current axis ids. When X is three-phase, the
        /// first row pairs the aggregate of X with the aggregate of Y, and then each phase of X is
        /// paired with every Y series. With Y also three-phase that gives 1 + 3 × 4 = 13 rows
        /// without Y2: for each X phase there is a Y-aggregate row and one row per Y phase. The Y2
        /// rows follow the same pattern with isy2 true.
        /// </summary>
        private void UpdateSamplesDataGrid()
        {
            _riseSamplesEvent = false;
            // The three phase short names come from the model manager and are used as suffixes, as
            // in the id + "_" + name series ids built below.
            string[] pstr =  new string[3];
            for (int i = 0; i < 3; i++)
            {
                pstr[i] = Client.ModelManager.Instance.GetStringValue(string.Format("FurnaceType.ShortNamePhase{0}", i + 1));
            }

            bool isY2 = _chartPreferences.Y2Axis != null && _chartPreferences.Y2Axis.Enable;
            string xAxis = _chartPreferences.XAxis.Id;
            string yAxis = _chartPreferences.YAxis.Id;
            string y2Axis = isY2 ? _chartPreferences.Y2Axis.Id : null;

            DataTable dtSamples = PowerCurveService.GetSamplesDataTable();

            // The X id is used as a dictionary key directly, so it must be a known variable or the
            // lookup throws.
            if (PowerCurveService.VariablesDictionary[xAxis].IsThreePhase)
            {
                string xAxisId = GetAxisIdAggregation(xAxis);
                AddSample(ref dtSamples, xAxisId, GetAxisIdAggregation(yAxis), 3, false);
                // Y2 series are added only while Y2 is enabled and its id is not "None".
                if (isY2 && y2Axis != "None")
                    AddSample(ref dtSamples, xAxisId, GetAxisIdAggregation(y2Axis), 3, true);
                for (int i = 0; i < pstr.Length; i++)
                {
                    string xAxisPh = xAxis + "_" + pstr[i];
                    AddYSamples(pstr, xAxisPh, yAxis, ref dtSamples, false);
                    if (isY2 && y2Axis != "None")
                        AddYSamples(pstr, xAxisPh, y2Axis, ref dtSamples, true);
                }
            }
            else
            {
                AddYSamples(pstr, xAxis, yAxis, ref dtSamples, false);
                if (isY2 && y2Axis != "None")
                    AddYSamples(pstr, xAxis, y2Axis, ref dtSamples, true);
            }
            // The select-all box ends up checked only if every row is enabled; with no rows at all
            // it stays true.
            bool allEnable = true;
            DataSet actualDataSet = (DataSet)dgSamples.DataSource;
            // The old rows are cleared only now, after every AddSample call above has read them
            // for matching; clearing earlier would lose all enable and colour choices. The rows
            // are copied into the bound table, not rebound, so the grid keeps the same DataSource.
            actualDataSet.Tables["Samples"].Clear();
            DataRow dr2;
            foreach (DataRow dr in dtSamples.Rows)
            {
                dr2 = actualDataSet.Tables["Samples"].NewRow();
                dr2["enable"] = dr["enable"];
                dr2["x"] = dr["x"];
                dr2["y"] = dr["y"];
                dr2["color"] = dr["color"];
                dr2["isy2"] = dr["isy2"];
                actualDataSet.Tables["Samples"].Rows.Add(dr2);
                if (allEnable)
                    allEnable = (bool)dr2["enable"];
            }
            ckbEnableAll.Checked = allEnable;
            UpdateSamplesColor();
            dgSamples.Refresh();
            _riseSamplesEvent = true;
        }

        /// <summary>
        /// The Y id parameter may be the Y or the Y2 axis. A three-phase variable gives an
        /// aggregate row with phIdx 3 plus one row per phase with phIdx 0 to 2. Any other id,
        /// including one missing from the dictionary, gives one row with phIdx 0, so a new
        /// single-phase series starts disabled.
        /// </summary>
        private void AddYSamples(string[] shortPhNames, string xAxisId, string y2AxisId, ref DataTable newDataTable, bool isY2)
        {
            if (PowerCurveService.VariablesDictionary.ContainsKey(y2AxisId) && 
                PowerCurveService.VariablesDictionary[y2AxisId].IsThreePhase)
            {
                AddSample(ref newDataTable, xAxisId, GetAxisIdAggregation(y2AxisId), 3, isY2);
                for (int i = 0; i < 3; i++)
                {
                    AddSample(ref newDataTable, xAxisId, y2AxisId + "_" + shortPhNames[i], i, isY2);
                }
            }
            else
            {
                AddSample(ref newDataTable, xAxisId, y2AxisId, 0, isY2);
            }
        }

        /// <summary>
        /// A single-phase id is returned as it is. A three-phase id gets ":Sum" for Parc, ":GAvg"
        /// for Isec, Zsec, Rsec and Ysec, and ":Avg" for any other; for example a three-phase Zsec
        /// becomes "Zsec:GAvg". "None" is returned without a dictionary lookup, but any other id
        /// must be a key or the lookup throws.
        /// </summary>
        private string GetAxisIdAggregation(string axisId)
        {
            if (axisId == "Parc")
            {
                if (!PowerCurveService.VariablesDictionary[axisId].IsThreePhase)
                    return axisId;
                else
                    return axisId + ":Sum";
            }
            else if (axisId == "Isec" || axisId == "Zsec" || axisId == "Rsec" || axisId == "Ysec")
            {
                if (!PowerCurveService.VariablesDictionary[axisId].IsThreePhase)
                    return axisId;
                else
                    return axisId + ":GAvg";
            }
            else if (axisId == "None")
            {
                return axisId;
            }
            else
            {
                if (!PowerCurveService.VariablesDictionary[axisId].IsThreePhase)
                    return axisId;
                else
                    return axisId + ":Avg";
            }
        }

        /// <summary>
        /// Writes the bound samples dataset, with its enable flags and colours, back into the
        /// preferences.
        /// </summary>
        public void FlushChanges()
        {
            _chartPreferences.FlushSamplesDataSet((DataSet)dgSamples.DataSource);            
        }

        /// <summary>
        /// Adds only variables whose BaseVariable is empty, in the order
        /// PowerCurveService.Variables gives them. The same list fills all three axis combos, after
        /// the None entry in the Y2 one.
        /// </summary>
        public void LoadAxisComboBox(ComboBox cmb)
        {
            foreach (Models.PowerCurves.PowerCurveVariable var in PowerCurveService.Variables)
            {
                if (string.IsNullOrEmpty(var.BaseVariable))
                    cmb.Items.Add(var.Name);
            }
        }

        /// <summary>
        /// Rise an event
        /// </summary>
        public void RiseChartPreferenceValueChanged(ChartPreferencesChangeType type)
        {
                // Scale changes skip the flush because they only change an axis config; every
                // other change type first copies the samples grid into the preferences, so
                // subscribers see the current sample choices.
                if (type != ChartPreferencesChangeType.Scales)
                    FlushChanges();
                if (ChartPreferenceValueChanged != null)
                    ChartPreferenceValueChanged(this, new PowerCurvesChartSettingsEventArgs(type,_chartPreferences));
        }

        /// <summary>
        /// Owner-draws every combo item on a vertical SteelBlue-to-Navy gradient with a one-pixel
        /// white top and left edge and a SteelBlue bottom and right edge. When there is no item to
        /// show (index below zero) only this background is drawn; otherwise the text is centred
        /// over faint shadow copies.
        /// </summary>
        private void cmbAxis_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            int index = e.Index;
            bool isX = comboBox.Tag.ToString() == "X";


            e.DrawBackground();
            Rectangle r1 = e.Bounds;
            Rectangle r2 = e.Bounds;
            using (System.Drawing.Drawing2D.LinearGradientBrush b = new System.Drawing.Drawing2D.LinearGradientBrush(r2, System.Drawing.Color.SteelBlue, System.Drawing.Color.Navy, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(b, r2);
            using (System.Drawing.Pen plight = new System.Drawing.Pen(System.Drawing.Color.White, 1))
            {
                e.Graphics.DrawLine(plight, r2.X, r2.Y, r2.X, r2.Bottom - 1);
                e.Graphics.DrawLine(plight, r2.X, r2.Y, r2.Right - 1, r2.Y);
                plight.Color = System.Drawing.Color.SteelBlue;
                e.Graphics.DrawLine(plight, r2.X + 1, r2.Bottom - 1, r2.Right - 1, r2.Bottom - 1);
                e.Graphics.DrawLine(plight, r2.Right - 1, r2.Y + 1, r2.Right - 1, r2.Bottom - 1);
            }
            if (index < 0)
                return;
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            string text = (string)comboBox.Items[index];
            Rectangle r3 = r1;
            using (System.Drawing.Brush darkBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(50, System.Drawing.Color.Black)))
            using (System.Drawing.Brush brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(20, System.Drawing.Color.Black)))
            {
                // Relative to r1 the shadow copies are drawn at (0,1) and (1,0) with alpha 50,
                // then at (1,1), (0,2) and (2,0) with alpha 20, before the final text in the
                // item's ForeColor at r1 itself.
                r3.Offset(0, 1);
                e.Graphics.DrawString(text, e.Font, darkBrush, r3, sf);
                r3.Offset(1, -1);
                e.Graphics.DrawString(text, e.Font, darkBrush, r3, sf);
                r3.Offset(0, 1);
                e.Graphics.DrawString(text, e.Font, brush, r3, sf);
                r3.Offset(-1, 1);
                e.Graphics.DrawString(text, e.Font, brush, r3, sf);
                r3.Offset(2, -2);
                e.Graphics.DrawString(text, e.Font, brush, r3, sf);

                using (System.Drawing.Brush b = new System.Drawing.SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(text, e.Font, b, r1, sf);
                sf.Dispose();
                e.DrawFocusRectangle();
            }   
        }

        /// <summary>
        /// The hand cursor marks only the YLine column as clickable.
        /// </summary>
        private void dgCurves_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgCurves.Columns[e.ColumnIndex].Name == "YLine")
                this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void dgCurves_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dgCurves.Columns[e.ColumnIndex].Name == "YLine")
                this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// A header click on a line column (RowIndex below zero) edits the first row's line and
        /// applies the result to every row. A cell click edits just that row. Style, width and
        /// colour are read back from the same LineBase after OK, so the popup changes that object
        /// in place.
        /// </summary>
        private void dgCurves_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewImageCell lineCell;
            ZedGraph.LineBase line;
            DialogResult dr;
            string taps;

            if (dgCurves.Columns[e.ColumnIndex].Name == "YLine")
            {
                // A header click with no rows has no line to edit and does nothing.
                if (e.RowIndex < 0 && dgCurves.Rows.Count <= 0)
                    return;
                if (e.RowIndex < 0)
                {
                    dgCurves.SuspendLayout();
                    lineCell = dgCurves.Rows[0].Cells["YLine"] as DataGridViewImageCell;
                    line = (ZedGraph.LineBase)lineCell.Tag;
                    dr = LineEditorPopup.Show(line);
                    if (dr == DialogResult.OK)
                    {
                        // After this loop every row's YLine Tag refers to the one LineBase taken
                        // from row 0.
                        foreach (DataGridViewRow row in dgCurves.Rows)
                        {
                            // The key comes from the cell Tag, not the shown text, because the
                            // text drops the reactor tap when it is -1.
                            taps = Convert.ToString(row.Cells["Taps"].Tag);
                            _chartPreferences[taps].YPref.AdditionalData.LineStyleAvg = line.Style;
                            _chartPreferences[taps].YPref.AdditionalData.LineWidthAvg = line.Width;
                            _chartPreferences[taps].YPref.AdditionalData.ColorAverage = line.Color;
                            _chartPreferences[taps].YPref.AdditionalData.ColorTitle = line.Color;
                            lineCell = row.Cells["YLine"] as DataGridViewImageCell;
                            UpdatePowerCurvesLine(ref lineCell, line);
                        }
                        RiseChartPreferenceValueChanged(ChartPreferencesChangeType.Curves);
                    }
                    dgCurves.ResumeLayout();
                    return;
                }
                lineCell = dgCurves.Rows[e.RowIndex].Cells["YLine"] as DataGridViewImageCell;
                // The title colour is set to the line colour as well, so both follow each edit.
                taps = Convert.ToString(dgCurves.Rows[e.RowIndex].Cells["Taps"].Tag);
                line = (ZedGraph.LineBase)lineCell.Tag;
                dr = LineEditorPopup.Show(line);
                if (dr == DialogResult.OK)
                {
                    _chartPreferences[taps].YPref.AdditionalData.LineStyleAvg = line.Style;
                    _chartPreferences[taps].YPref.AdditionalData.LineWidthAvg = line.Width;
                    _chartPreferences[taps].YPref.AdditionalData.ColorAverage = line.Color;
                    _chartPreferences[taps].YPref.AdditionalData.ColorTitle = line.Color;
                    UpdatePowerCurvesLine(ref lineCell, line);
                    RiseChartPreferenceValueChanged(ChartPreferencesChangeType.Curves);
                }
            }
            else if (dgCurves.Columns[e.ColumnIndex].Name == "Y2Line")
            {
                // The Y2 branch works the same way as the YLine branch, but on Y2Pref and the
                // Y2Line cells.
                if (e.RowIndex < 0 && dgCurves.Rows.Count <= 0)
                    return;

                if (e.RowIndex < 0)
                {
                    dgCurves.SuspendLayout();
                    lineCell = dgCurves.Rows[0].Cells["Y2Line"] as DataGridViewImageCell;
                    line = (ZedGraph.LineBase)lineCell.Tag;
                    dr = LineEditorPopup.Show(line);
                    if (dr == DialogResult.OK)
                    {
                        foreach (DataGridViewRow row in dgCurves.Rows)
                        {
                            taps = Convert.ToString(row.Cells["Taps"].Tag);
                            _chartPreferences[taps].Y2Pref.AdditionalData.LineStyleAvg = line.Style;
                            _chartPreferences[taps].Y2Pref.AdditionalData.LineWidthAvg = line.Width;
                            _chartPreferences[taps].Y2Pref.AdditionalData.ColorAverage = line.Color;
                            _chartPreferences[taps].Y2Pref.AdditionalData.ColorTitle = line.Color;
                            lineCell = row.Cells["Y2Line"] as DataGridViewImageCell;
                            UpdatePowerCurvesLine(ref lineCell, line);
                        }
                        RiseChartPreferenceValueChanged(ChartPreferencesChangeType.Curves);
                    }
                    dgCurves.ResumeLayout();
                    return;
                }
                lineCell = dgCurves.Rows[e.RowIndex].Cells["Y2Line"] as DataGridViewImageCell;
                taps = Convert.ToString(dgCurves.Rows[e.RowIndex].Cells["Taps"].Tag);
                line = (ZedGraph.LineBase)lineCell.Tag;
                dr = LineEditorPopup.Show(line);
                if (dr == DialogResult.OK)
                {
                    _chartPreferences[taps].Y2Pref.AdditionalData.LineStyleAvg = line.Style;
                    _chartPreferences[taps].Y2Pref.AdditionalData.LineWidthAvg = line.Width;
                    _chartPreferences[taps].Y2Pref.AdditionalData.ColorAverage = line.Color;
                    _chartPreferences[taps].Y2Pref.AdditionalData.ColorTitle = line.Color;
                    UpdatePowerCurvesLine(ref lineCell, line);
                    RiseChartPreferenceValueChanged(ChartPreferencesChangeType.Curves);
                }
            }
        }

        /// <summary>
        /// Sets every row's enable field to the checkbox's state inside BeginLoadData and
        /// EndLoadData, then raises one Samples change, whose flush stores the new flags in the
        /// preferences.
        /// </summary>
        private void ckbEnableAll_Click(object sender, EventArgs e)
        {
            DataSet ds = dgSamples.DataSource as DataSet;
            if (ds != null)
            {
                DataTable dt = ds.Tables["Samples"];
                dt.BeginLoadData();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["enable"] = ckbEnableAll.Checked;
                }
                dt.EndLoadData();
            }
            RiseChartPreferenceValueChanged(ChartPreferencesChangeType.Samples);
        }

        private void ckbEnableAll_MouseLeave(object sender, EventArgs e)
        {
            // The select-all box is shown only while the pointer is over the enable column and
            // hides again when the pointer leaves it.
            ckbEnableAll.Visible = false;
        }

        private void customGroupBox1_MouseLeave(object sender, EventArgs e)
        {
            ckbEnableAll.Visible = false;            
        }

        private void flowLayoutPanel1_MouseEnter(object sender, EventArgs e)
        {
            ckbEnableAll.Visible = false;            
        }

        /// <summary>
        /// Over the colour column the cursor becomes a hand; over the enable column the select-all
        /// box is shown; over the x column it is hidden.
        /// </summary>
        private void dgSamples_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgSamples.Columns[e.ColumnIndex].Name == "color")
            {
                this.Cursor = System.Windows.Forms.Cursors.Hand;
                return;
            }
            if (dgSamples.Columns[e.ColumnIndex].Name == "enable")
            {
                ckbEnableAll.Visible = true;
                return;
            }
            if (dgSamples.Columns[e.ColumnIndex].Name == "x")
            {
                ckbEnableAll.Visible = false;
                return;
            }
        }

        private void dgSamples_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dgSamples.Columns[e.ColumnIndex].Name == "color")
                this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Header clicks are ignored. A click on a swatch opens the colour dialog seeded from the
        /// colorRGB cell, which is bound to the "color" field. On OK the swatch is redrawn, the
        /// colour is written into that bound cell and a Samples change is raised.
        /// </summary>
        private void dgSamples_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (dgSamples.Columns[e.ColumnIndex].Name == "color")
            {
                DataGridViewCell cell = dgSamples.Rows[e.RowIndex].Cells["colorRGB"];
                DataGridViewImageCell colorCell = dgSamples.Rows[e.RowIndex].Cells["color"] as DataGridViewImageCell;
                colorDialog.Color = (System.Drawing.Color)cell.Value;                
                DialogResult res = colorDialog.ShowDialog();
                if (res == DialogResult.OK)
                {
                    _riseSamplesEvent = true;
                    // This flush runs before the new colour is written into colorRGB; the flush in
                    // RiseChartPreferenceValueChanged then stores the new colour.
                    _chartPreferences.FlushSamplesDataSet((DataSet)dgSamples.DataSource);
                    UpdateCellSampleColor(ref colorCell, colorDialog.Color);
                    cell.Value = colorDialog.Color;
                    dgSamples.Refresh();
                    RiseChartPreferenceValueChanged(ChartPreferencesChangeType.Samples);
                }
            }
        }

        /// <summary>
        /// Only changes made while the control has a handle and the flag is set are reported, so
        /// binding and the panel's own refills stay silent.
        /// </summary>
        private void dgSamples_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.IsHandleCreated && _riseSamplesEvent)
                RiseChartPreferenceValueChanged(ChartPreferencesChangeType.Samples);
        }

        /// <summary>
        /// A checkbox cell stays dirty until it loses focus. Committing at once makes
        /// CellValueChanged fire on the click itself, and the flag makes sure that change is
        /// reported.
        /// </summary>
        private void dgSamples_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgSamples.IsCurrentCellDirty)
            {
                this._riseSamplesEvent = true;
                dgSamples.CommitEdit(DataGridViewDataErrorContexts.Commit);

            }
        }

        /// <summary>
        /// Acts only when the pick differs from the current X id. The VarConfig is looked up
        /// through the dictionary entry's VarsConfigName, or by the name itself when the variable
        /// is not in the dictionary. When a config is found, its limits become the axis range and
        /// auto scaling is turned off; when none is found, the axis is set to auto.
        /// </summary>
        private void cmbXAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            string variableName = (string)cmbXAxis.SelectedItem;
            if(!variableName.Equals(_chartPreferences.XAxis.Id))
            {
                VarConfig varConf = null;
                if (PowerCurveService.VariablesDictionary.ContainsKey(variableName))
                {
                    if (VarsManager.Instance.VarExists(PowerCurveService.VariablesDictionary[variableName].VarsConfigName))
                        varConf = VarsManager.Instance[PowerCurveService.VariablesDictionary[variableName].VarsConfigName];
                }
                else
                {
                    if (VarsManager.Instance.VarExists(variableName))
                        varConf = VarsManager.Instance[variableName];
                }
                if (varConf != null)
                {
                    _chartPreferences.XAxis.Min = varConf.MinLimit;
                    _chartPreferences.XAxis.Max = varConf.MaxLimit;
                    _chartPreferences.XAxis.IsAuto = false;
                }
                else
                {
                    _chartPreferences.XAxis.IsAuto = true;
                }
                // The id is stored before UpdateSamplesDataGrid, which builds the series from it;
                // the samples are rebuilt before the event so that the flush sends the new list.
                _chartPreferences.XAxis.Id = variableName;
                UpdateSamplesDataGrid();
                RiseChartPreferenceValueChanged(ChartPreferencesChangeType.Curves);
            }
        }

        /// <summary>
        /// Works like the X handler, but on the Y axis.
        /// </summary>
        private void cmbYAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            string variableName = (string)cmbYAxis.SelectedItem;
            if (!variableName.Equals(_chartPreferences.YAxis.Id))
            {
                VarConfig varConf = null;
                if (PowerCurveService.VariablesDictionary.ContainsKey(variableName))
                {  
                    if (VarsManager.Instance.VarExists(PowerCurveService.VariablesDictionary[variableName].VarsConfigName))
                        varConf = VarsManager.Instance[PowerCurveService.VariablesDictionary[variableName].VarsConfigName];
                }
                else
                {
                    if (VarsManager.Instance.VarExists(variableName))
                        varConf = VarsManager.Instance[variableName];
                }
                if (varConf != null)
                {
                    _chartPreferences.YAxis.Min = varConf.MinLimit;
                    _chartPreferences.YAxis.Max = varConf.MaxLimit;
                    _chartPreferences.YAxis.IsAuto = false;
                }
                else
                {
                    _chartPreferences.YAxis.IsAuto = true;
                }
                _chartPreferences.YAxis.Id = variableName;
                UpdateSamplesDataGrid();
                RiseChartPreferenceValueChanged(ChartPreferencesChangeType.Curves);
            }
        }

        private void cmbY2Axis_SelectedIndexChanged(object sender, EventArgs e)
        {
            string variableName = (string)cmbY2Axis.SelectedItem;
            // A real variable that differs from the current one, or any variable when no Y2 axis
            // exists yet or it is disabled, enables the axis. A new axis takes the config limits, or
            // auto scaling on 0 to 100 when there is no config.
            if (variableName != Properties.Resources.None &&
                (_chartPreferences.Y2Axis == null || !_chartPreferences.Y2Axis.Enable || !variableName.Equals(_chartPreferences.Y2Axis.Id)))
            {
                VarConfig varConf = null;
                if (PowerCurveService.VariablesDictionary.ContainsKey(variableName))
                {
                    if (VarsManager.Instance.VarExists(PowerCurveService.VariablesDictionary[variableName].VarsConfigName))
                        varConf = VarsManager.Instance[PowerCurveService.VariablesDictionary[variableName].VarsConfigName];
                }
                else
                {
                    if (VarsManager.Instance.VarExists(variableName))
                        varConf = VarsManager.Instance[variableName];
                }
                // A Y2 axis that does not exist yet is created as a new AxisPreferences; an
                // existing one gets the id, the limits or auto scaling, and Enable set to true.
                if (_chartPreferences.Y2Axis == null)
                {
                    if (varConf != null)
                    {
                        _chartPreferences.Y2Axis = new Models.PowerCurveChartPreferences.AxisPreferences(
                            new PencilConfig(variableName, false, varConf.MinLimit, varConf.MaxLimit, 0), true);
                    }
                    else
                    {
                        _chartPreferences.Y2Axis = new Models.PowerCurveChartPreferences.AxisPreferences(
                            new PencilConfig(variableName, true, 0, 100, 0), true);
                    }
                }
                else
                {
                    _chartPreferences.Y2Axis.Id = variableName;
                    if (varConf != null)
                    {
                        _chartPreferences.Y2Axis.Min = varConf.MinLimit;
                        _chartPreferences.Y2Axis.Max = varConf.MaxLimit;
                        _chartPreferences.Y2Axis.IsAuto = false;
                    }
                    else
                    {
                        _chartPreferences.Y2Axis.IsAuto = true;
                    }
                    _chartPreferences.Y2Axis.Enable = true;
                }
                btnY2Scale.Visible = true;
                dgCurves.Columns["Y2Line"].Visible = true;
            }
            else
            {
                // Choosing None stores that id and hides the Y2 scale button and line column; the
                // axis's Enable flag is left as it is.
                _chartPreferences.Y2Axis.Id = variableName;
                btnY2Scale.Visible = false;
                dgCurves.Columns["Y2Line"].Visible = false;
            }
            // Runs in both branches, so the Y2 sample rows are added or dropped to match the new
            // choice before the Curves change goes out.
            UpdateSamplesDataGrid();
            RiseChartPreferenceValueChanged(ChartPreferencesChangeType.Curves);
        }

        private void btnXScale_Click(object sender, EventArgs e)
        {
            // ScaleSelector edits the axis's Config object; on OK a Scales change is raised, which
            // skips the samples flush.
            DialogResult dr = Dialogs.ScaleSelector.SelectConfig(_chartPreferences.XAxis.Config);
            if (dr == DialogResult.OK && ChartPreferenceValueChanged != null)
                RiseChartPreferenceValueChanged(ChartPreferencesChangeType.Scales);
        }

        private void btnYScale_Click(object sender, EventArgs e)
        {
            DialogResult dr = Dialogs.ScaleSelector.SelectConfig(_chartPreferences.YAxis.Config);
            if (dr == DialogResult.OK && ChartPreferenceValueChanged != null)
                RiseChartPreferenceValueChanged(ChartPreferencesChangeType.Scales);
        }

        private void btnY2Scale_Click(object sender, EventArgs e)
        {
            // Works like the X scale button, but on the Y2 axis config; the button is shown only
            // while a Y2 variable is selected.
            DialogResult dr = Dialogs.ScaleSelector.SelectConfig(_chartPreferences.Y2Axis.Config);
            if (dr == DialogResult.OK && ChartPreferenceValueChanged != null)
                RiseChartPreferenceValueChanged(ChartPreferencesChangeType.Scales);
        }
    }
}
