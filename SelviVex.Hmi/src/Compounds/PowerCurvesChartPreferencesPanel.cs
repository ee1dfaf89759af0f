/*
 * Lets the user pick the X, Y and optional Y2 axis variables of a power-curves chart, restyle the
 * average line of each enabled taps combination, and enable or recolour the sample series drawn
 * for the chosen axes. SetPreferences stores the preferences model by reference along with the
 * taps data set, then UpdateView repopulates the three combo boxes and rebuilds the curves grid
 * and the samples grid. Each edit writes into that shared model and then raises
 * ChartPreferenceValueChanged. Sample grid edits reach the model only through FlushSamplesDataSet.
 * UpdatePowerCurves reads the data set passed to SetPreferences, so SetPreferences has to run
 * before UpdateView.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZedGraph;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Models.PowerCurves;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Compounds
{
    public partial class PowerCurvesChartPreferencesPanel : UserControl
    {
        #region Properties

        #region Public

        /// <summary>
        /// Raised after every user edit that has already been written into the preferences model.
        /// The sender is the model in most handlers but the control in the Y line handler, so
        /// listeners should read GetPreferences rather than rely on the sender.
        /// </summary>
        public event EventHandler ChartPreferenceValueChanged;

        #endregion

        #region Internal

        /// <summary>
        /// Holds the taps combinations. Only its "TapsCombination" table is read, in
        /// UpdatePowerCurves, and only rows whose Enable column is true become curve rows.
        /// </summary>
        private DataSet _powerCurves;
        /// <summary>
        /// Edited in place by every handler. GetPreferences hands back this same reference, so a
        /// caller that passed it to SetPreferences sees the changes in its own object.
        /// </summary>
        private PowerCurvePreferencesModel.ChartPreferencesModel _chartPreferences 
            = PowerCurvePreferencesModel.ChartPreferencesModel.Default;
        private bool _xAxisExpanded;
        private bool _yAxisExpanded;
        private bool _y2AxisExpanded;
        
        private PencilConfig cfg = new PencilConfig();

        /// <summary>
        /// Default colours for samples that have no earlier row to copy from. AddSample indexes
        /// these with 0 to 2 for the individual phases and 3 for the aggregate row, so each array
        /// needs four entries. The Y2 array gives second-axis samples their own palette.
        /// </summary>
        private Color[] yDefaultColors = new Color[] { Color.MediumBlue, Color.Firebrick, Color.Lime, Color.Purple };
        private Color[] y2DefaultColors = new Color[] { Color.DodgerBlue, Color.IndianRed, Color.LightGreen, Color.Orange };

        #endregion

        #endregion

        #region Constructor

        public PowerCurvesChartPreferencesPanel()
        {
            InitializeComponent();
        }

        #endregion

        #region Preferences Management

        /// <summary>
        /// Both arguments are kept by reference and everything on screen is rebuilt from them. Line
        /// styles already shown for a tap that is still present survive the rebuild, because
        /// UpdatePowerCurves harvests them first.
        /// </summary>
        public void SetPreferences(PowerCurvePreferencesModel.ChartPreferencesModel chartPreferences, DataSet powerCurves)
        {
            _chartPreferences = chartPreferences;
            _powerCurves = powerCurves;
            UpdateView();
        }

        public PowerCurvePreferencesModel.ChartPreferencesModel GetPreferences()
        {
            return _chartPreferences;
        }
        #endregion

        #region Userinterface Updates

        #region General

        /// <summary>
        /// The selection handlers are detached first, because clearing the lists and setting
        /// SelectedItem would otherwise run them. They would overwrite the axis Min, Max and IsAuto
        /// from the variable limits and raise change events during a plain refresh.
        /// </summary>
        public void UpdateView()
        {
            cmbXAxis.SelectedIndexChanged -= cmbXAxis_SelectedIndexChanged;
            cmbYAxis.SelectedIndexChanged -= cmbYAxis_SelectedIndexChanged;
            cmbY2Axis.SelectedIndexChanged -= cmbY2Axis_SelectedIndexChanged;
            cmbXAxis.Items.Clear();
            LoadAxisComboBox(cmbXAxis);
            cmbYAxis.Items.Clear();
            LoadAxisComboBox(cmbYAxis);
            cmbY2Axis.Items.Clear();
            // Index 0 of the Y2 list is the "none" entry. The else branch below selects it, and
            // cmbY2Axis_SelectedIndexChanged compares the selected text against the same resource
            // string to clear the Y2 axis.
            cmbY2Axis.Items.Add(Resources.None);
            LoadAxisComboBox(cmbY2Axis);
            // The lists hold variable names, so the stored axis Id must equal one of those names
            // to be shown as selected.
            cmbXAxis.SelectedItem = _chartPreferences.XAxis.Id;
            cmbYAxis.SelectedItem = _chartPreferences.YAxis.Id;
            // A Y2 axis that exists but is disabled is shown the same way as a missing one: "none"
            // is selected, and the Y2 scale button and Y2 line column are hidden.
            if (_chartPreferences.Y2Axis != null && _chartPreferences.Y2Axis.Enable)
            {
                cmbY2Axis.SelectedItem = _chartPreferences.Y2Axis.Id;
                dgCurves.Columns["Y2Line"].Visible = true;
                btnY2Scale.Visible = true;
            }
            else
            {
                cmbY2Axis.SelectedIndex = 0;
                btnY2Scale.Visible = false;
                dgCurves.Columns["Y2Line"].Visible = false;
            }

            // Later code casts DataSource back to DataSet and uses its "Samples" table, so
            // GetSamplesDataSet must return a DataSet holding a table with that name.
            dgSamples.DataSource = _chartPreferences.GetSamplesDataSet();
            dgSamples.DataMember = "Samples";
            
            cmbXAxis.SelectedIndexChanged += cmbXAxis_SelectedIndexChanged;
            cmbYAxis.SelectedIndexChanged += cmbYAxis_SelectedIndexChanged;
            cmbY2Axis.SelectedIndexChanged += cmbY2Axis_SelectedIndexChanged;
            // The curves are rebuilt before the samples. UpdateSamplesDataGrid reads the enable
            // flags and colours from the data set bound just above, before it replaces that data
            // set's rows.
            UpdatePowerCurves();
            UpdateSamplesDataGrid();
        }

        /// <summary>
        /// Rebuilds the curves grid in two passes. The first pass collects the LineBase stored on
        /// each existing row, keyed by its tap string, keeping the first row when a key repeats.
        /// The second pass clears the grid and adds one row per enabled taps combination, reusing a
        /// collected line when the tap matches and otherwise building one from the model.
        /// </summary>
        private void UpdatePowerCurves()
        {
            Dictionary<string, LineBase> yLines = new Dictionary<string, LineBase>();
            Dictionary<string, LineBase> y2Lines = new Dictionary<string, LineBase>();

            foreach(DataGridViewRow row in dgCurves.Rows)
            {
                // Rows without a tap key are skipped, so their line styles are not carried over.
                if(row.Tag != null && !string.IsNullOrEmpty(row.Tag.ToString()))
                {
                    if(!yLines.ContainsKey(row.Tag.ToString()) && row.Cells["YLine"].Tag != null)
                    {
                        yLines.Add(row.Tag.ToString(), (LineBase)row.Cells["YLine"].Tag);
                    }
                    if(!y2Lines.ContainsKey(row.Tag.ToString()) && row.Cells["Y2Line"].Tag != null)
                    {
                        y2Lines.Add(row.Tag.ToString(), (LineBase)row.Cells["Y2Line"].Tag);
                    }
                }
            }
            
            // Clearing has to wait until the loop above has copied the LineBase objects out of the
            // old rows' cell tags.
            dgCurves.Rows.Clear();

            foreach (DataRow row in _powerCurves.Tables["TapsCombination"].Rows)
            {
                // The cast assumes the Enable column holds a non-null bool in every row.
                bool enable = (bool)row["Enable"];
                if (enable)
                {
                    // Each combination is wrapped on its own, so one failing row shows a popup and
                    // is logged while the rest still load. Several failing rows show several
                    // popups.
                    try
                    {
                        string tap = PowerCurveService.TapsString(row);
                        int rowIndex = dgCurves.Rows.Add();
                        DataGridViewRow newRow = dgCurves.Rows[rowIndex];
                        newRow.Tag = tap;
                        int reactorTap = Convert.ToInt32(row["ReactorTap"]);
                        // ReactorTap -1 only changes the displayed text, which becomes
                        // "furnace,substation". The row tag and the Taps cell tag always hold the
                        // full tap string, and the click handlers use that string to index the
                        // preferences model.
                        if(reactorTap == -1)
                        {
                            newRow.Cells["Taps"].Value = String.Format("{0},{1}", row["FurnaceTap"].ToString(), row["SubstationTap"].ToString());
                            newRow.Cells["Taps"].Tag = tap;
                        }
                        else
                        {
                            newRow.Cells["Taps"].Value = tap;
                            newRow.Cells["Taps"].Tag = tap;
                        }

                        // When the model has no entry for this tap, the row keeps its Taps text
                        // but gets no line images and no LineBase tags.
                        PowerCurvePreferencesModel.TapsPreferencesModel ch = _chartPreferences[tap];
                        if (ch != null)
                        {  
                            DataGridViewImageCell yCell = newRow.Cells["YLine"] as DataGridViewImageCell;
                            LineBase yLine = new LineBase();
                            // A line harvested from the previous grid wins over the model, and its
                            // style, width and colour are copied back into the model. Otherwise a
                            // new line is built from the model's stored average-line settings.
                            if(yLines.ContainsKey(tap))
                            {
                                yLine = yLines[tap];
                                _chartPreferences[tap].YPref.AdditionalData.LineStyleAvg = yLine.Style;
                                _chartPreferences[tap].YPref.AdditionalData.LineWidthAvg = yLine.Width;
                                _chartPreferences[tap].YPref.AdditionalData.ColorAverage = yLine.Color;
                            }
                            else
                            {
                                yLine = new LineBase(ch.YPref.AdditionalData.ColorAverage);
                                yLine.Width = ch.YPref.AdditionalData.LineWidthAvg;
                                yLine.Style = ch.YPref.AdditionalData.LineStyleAvg;
                            }
                            UpdatePowerCurvesLine(ref yCell, yLine);

                            DataGridViewImageCell y2Cell = newRow.Cells["Y2Line"] as DataGridViewImageCell;
                            // The Y2 branch reuses the yLine variable. A harvested Y2 line is
                            // copied into the model only when this tap already has Y2 preferences.
                            if(y2Lines.ContainsKey(tap))
                            {
                                yLine = y2Lines[tap];
                                if (_chartPreferences[tap].Y2Pref != null)
                                {
                                    _chartPreferences[tap].Y2Pref.AdditionalData.LineStyleAvg = yLine.Style;
                                    _chartPreferences[tap].Y2Pref.AdditionalData.LineWidthAvg = yLine.Width;
                                    _chartPreferences[tap].Y2Pref.AdditionalData.ColorAverage = yLine.Color;
                                }
                            }
                            else
                            {
                                yLine = new LineBase(ch.Y2Pref.AdditionalData.ColorAverage);
                                yLine.Width = ch.Y2Pref.AdditionalData.LineWidthAvg;
                                yLine.Style = ch.Y2Pref.AdditionalData.LineStyleAvg;
                            }
                            // The Y2 cell is drawn even when its column is hidden, so showing the
                            // column later needs no redraw.
                            UpdatePowerCurvesLine(ref y2Cell, yLine);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessagePopup.Show("Error", Messages.CouldNotLoadChartPreferences);
                        Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "Power Curves - Chart Preferences", ex);
                    }
                }
            }
        }
        /// <summary>
        /// Stores the line in the cell tag, where the click handler finds it, and renders a white
        /// bitmap the size of the cell with a horizontal stroke in the line's colour, width and
        /// dash style. The stroke runs from 20% to 80% of the column width at half the cell height.
        /// For example, w 100 and h 22 give x0 20, y0 11 and x1 80.
        /// </summary>
        private void UpdatePowerCurvesLine(ref DataGridViewImageCell lineCell, LineBase line)
        {
            lineCell.Tag = line;
            int w = lineCell.OwningColumn.Width;
            int h = lineCell.Size.Height;
            int x0 = Convert.ToInt32(w * 0.2);
            int y0 = Convert.ToInt32(h/2);
            int x1 = Convert.ToInt32(x0 + (w * 0.6));
            // The bitmap takes its width from the column and its height from the cell at drawing
            // time. A column resized afterwards shows a stretched or clipped image until the cell
            // is redrawn.
            Bitmap bmp = new Bitmap(w, h);

            DashStyle dashStyle = line.Style;
            Color color = line.Color;
            float width = line.Width;

            using (var g = Graphics.FromImage(bmp))
            {
                var rect = new Rectangle(0, 0, w, h);
                g.SetClip(rect);
                g.Clear(Color.White);

                using (var pen = new Pen(color, width))
                {
                    pen.DashStyle = dashStyle;
                    g.DrawLine(pen, x0, y0, x1, y0);
                }
                g.Flush();
                lineCell.ValueType = bmp.GetType();
                lineCell.Value = bmp;
            }

        }

        /// <summary>
        /// Repaints every colour swatch from the "color" column of the bound Samples table. Grid
        /// rows are indexed by table row position, which relies on the grid being bound to that
        /// same table in the same order.
        /// </summary>
        public void UpdateSamplesColor()
        {
            dgSamples.SuspendLayout();
            DataSet actualDataSet = (DataSet)dgSamples.DataSource;

            for (int i = 0; i < actualDataSet.Tables["Samples"].Rows.Count; i++)
            {
                Color color = (Color)actualDataSet.Tables["Samples"].Rows[i]["color"];
                var newRow = dgSamples.Rows[i];
                DataGridViewImageCell colorCell = newRow.Cells["color"] as DataGridViewImageCell;
                UpdateCellSampleColor(ref colorCell, color);
            }
            dgSamples.ResumeLayout();
        }
        /// <summary>
        /// Fills the whole cell bitmap with the colour and draws a 2-pixel dark grey border over
        /// it. The colour is also kept in the cell tag, and the image is stretched to the cell on
        /// display.
        /// </summary>
        private void UpdateCellSampleColor(ref DataGridViewImageCell colorCell, Color color)
        {
            colorCell.Tag = color;
            int w = colorCell.OwningColumn.Width;
            int h = colorCell.Size.Height;
            Bitmap bmp = new Bitmap(w, h);

            using (var g = Graphics.FromImage(bmp))
            {
                var rect = new Rectangle(0, 0, w, h);
                g.SetClip(rect);
                g.Clear(Color.White);

                using (var pen = new Pen(color, 2.0f))
                {
                    g.FillRectangle(pen.Brush, rect);
                    using (var borderPen = new Pen(Color.DarkGray, 2))
                        g.DrawRectangle(borderPen, rect);
                }

                g.Flush();
                colorCell.ValueType = bmp.GetType();
                colorCell.Value = bmp;
            }
            colorCell.ImageLayout = DataGridViewImageCellLayout.Stretch;
        }

        #endregion

        #region Samples

        /// <summary>
        /// Scans the Samples table linearly for the first row whose x, y and isy2 values all match.
        /// When a row matches, its enable flag and colour are returned with true. With no match the
        /// outputs are false and white, and the result is false.
        /// </summary>
        private bool FindActualSample(DataSet actualDataSet, string xAxis, string yAxis, bool isY2, 
            out bool enable, out Color color)
        {
            DataTable samples = actualDataSet.Tables["Samples"];
            foreach (DataRow row in samples.Rows)
            {
                string x = Convert.ToString(row["x"]);
                string y = Convert.ToString(row["y"]);
                bool curY2 = Convert.ToBoolean(row["isy2"]);
                if (x == xAxis && y == yAxis && curY2 == isY2)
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
        /// <summary>
        /// Builds one sample row. When a row with the same x, y and axis flag is already bound to
        /// the grid, its enable state and colour are copied, so a rebuild keeps the user's choices
        /// for series that still exist. A series that has not been seen before starts disabled,
        /// with the default colour for its phase index.
        /// </summary>
        private void AddSample(ref DataTable newDataTable, string xAxis, string yAxis, int phIdx, bool isY2)
        {
            DataRow row = newDataTable.NewRow();
            DataSet actualDataSet = (DataSet)dgSamples.DataSource;
            bool enable;
            Color color;
            if (FindActualSample(actualDataSet, xAxis, yAxis, isY2, out enable, out color))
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
        /// Derives the full list of sample series from the current axis ids. For example, a
        /// three-phase X and a three-phase Y with no Y2 give one aggregate-by-aggregate row, then,
        /// for each of the three X phases, a Y aggregate row plus three Y phase rows. That makes 1
        /// + 3 × 4 = 13 rows, and a three-phase Y2 adds as many again.
        /// </summary>
        private void UpdateSamplesDataGrid()
        {
            string[] shortPhNames = new string[3];
            for (int i = 0; i < 3; i++)
            {
                // These short phase names are appended after an underscore to build the per-phase
                // variable ids used below.
                shortPhNames[i] = ModelManager.Instance.GetStringValue("FurnaceType.ShortNamePhase" + (i + 1));
            }

            bool hasY2 = _chartPreferences.Y2Axis != null && _chartPreferences.Y2Axis.Enable;
            string xAxisId = _chartPreferences.XAxis.Id;
            string yAxisId = _chartPreferences.YAxis.Id;
            string y2AxisId = hasY2 ? _chartPreferences.Y2Axis.Id : null;
            DataSet dataSet = new DataSet();
            DataTable newDataTable = PowerCurveService.GetSamplesDataTable();

            // Looking up the X id in VariablesDictionary requires the current axis id to be a key
            // of that dictionary.
            if (PowerCurveService.VariablesDictionary[xAxisId].IsThreePhase)
            {
                string xAxisAgregation = GetAxisIdAggregation(xAxisId);
                AddSample(ref newDataTable, xAxisAgregation, GetAxisIdAggregation(yAxisId), 3, false);
                if (hasY2)
                {
                    // This aggregate row for the Y2 axis is added with isY2 true, so it is
                    // matched and stored as a Y2 sample.
                    AddSample(ref newDataTable, xAxisAgregation, GetAxisIdAggregation(y2AxisId), 3, true);
                }
                for (int i = 0; i < 3; i++)
                {
                    string xAxisFullId = xAxisId + "_" + shortPhNames[i];
                    AddYSamples(shortPhNames, xAxisFullId, yAxisId, ref newDataTable, false);
                    if (hasY2)
                    {
                        AddYSamples(shortPhNames, xAxisFullId, y2AxisId, ref newDataTable, true);
                    }
                }
            }
            else
            {
                AddYSamples(shortPhNames, xAxisId, yAxisId, ref newDataTable, false);
                if (hasY2)
                {
                    AddYSamples(shortPhNames, xAxisId, y2AxisId, ref newDataTable, true);
                }
            }
            dataSet.Tables.Add(newDataTable);

            // The existing bound table is emptied and refilled rather than replaced, so the grid
            // binding stays in place. The new rows are built first because AddSample reads this
            // same table to recover enable flags and colours before it is cleared.
            DataSet actualDataSet = (DataSet)dgSamples.DataSource;
            actualDataSet.Tables["Samples"].Clear();
            
            foreach (DataRow dr in newDataTable.Rows)
            {
                DataRow newRow = actualDataSet.Tables["Samples"].NewRow();
                newRow["enable"] = dr["enable"];
                newRow["x"] = dr["x"];
                newRow["y"] = dr["y"];
                newRow["color"] = dr["color"];
                newRow["isy2"] = dr["isy2"];
                actualDataSet.Tables["Samples"].Rows.Add(newRow);
            }
            // The swatches are painted after the rows exist, because UpdateSamplesColor addresses
            // grid rows by index.
            UpdateSamplesColor();
            dgSamples.Refresh();
        }
        /// <summary>
        /// Adds the sample rows for one X id against one Y-side axis. The y2AxisId parameter
        /// carries either the Y or the Y2 id, and isY2 says which. A three-phase variable gives its
        /// aggregate row with index 3 plus one row per phase with indexes 0 to 2. A single-phase
        /// variable gives one row with index 0.
        /// </summary>
        private void AddYSamples(string[] shortPhNames, string xAxisId, string y2AxisId, ref DataTable newDataTable, bool isY2)
        {
            if (PowerCurveService.VariablesDictionary[y2AxisId].IsThreePhase)
            {
                AddSample(ref newDataTable, xAxisId, GetAxisIdAggregation(y2AxisId), 3, isY2);
                for (int j = 0; j < 3; j++)
                {
                    string yAxisFullId = y2AxisId + "_" + shortPhNames[j];
                    AddSample(ref newDataTable, xAxisId, yAxisFullId, j, isY2);
                }
            }
            else
            {
                AddSample(ref newDataTable, xAxisId, y2AxisId, 0, isY2);
            }
        }
        /// <summary>
        /// Returns the aggregate id for a three-phase variable and the plain id otherwise. "Parc"
        /// gets ":Sum", the four listed secondary quantities get ":GAvg", and any other id gets
        /// ":Avg". For example, a three-phase "Isec" yields "Isec:GAvg".
        /// </summary>
        private string GetAxisIdAggregation(string axisId)
        {
            if (axisId == "Parc")
            {
                return PowerCurveService.VariablesDictionary[axisId].IsThreePhase ? axisId + ":Sum" : axisId;
            }
            if (axisId == "Isec" || axisId == "Zsec" || axisId == "Rsec" || axisId == "Ysec")
            {
                return PowerCurveService.VariablesDictionary[axisId].IsThreePhase ? axisId + ":GAvg" : axisId;
            }
            return PowerCurveService.VariablesDictionary[axisId].IsThreePhase ? axisId + ":Avg" : axisId;
        }

        #endregion

        #region ComboBox load

        /// <summary>
        /// Pushes the bound samples data set, including pending enable flags and colours, into the
        /// model through FlushSamplesDataSet.
        /// </summary>
        public void FlushChanges()
        {
            _chartPreferences.FlushSamplesDataSet((DataSet)dgSamples.DataSource);
        }
       
        /// <summary>
        /// Only variables with no BaseVariable are offered. The items are variable names, which the
        /// axis handlers later use as keys of VariablesDictionary or as var names for VarsManager.
        /// </summary>
        public void LoadAxisComboBox(ComboBox cmb)
        {
            foreach (PowerCurveVariable var in PowerCurveService.Variables)
            {
                if (string.IsNullOrEmpty(var.BaseVariable))
                {
                    cmb.Items.Add(var.Name);
                }
            }
        }

        #endregion

        #region Events

        #region ComboBox
        
        /// <summary>
        /// Owner-draw handler shared by the three axis combo boxes. Each item gets a vertical
        /// steel-blue-to-navy gradient with white top and left edges and steel-blue bottom and
        /// right edges. The text is then drawn over translucent black copies to give a sunken look.
        /// </summary>
        private void cmbAxis_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox cmb = sender as ComboBox;

            // Draw the background of the items.
            e.DrawBackground();
            Rectangle rect = e.Bounds;
            Rectangle rect2 = e.Bounds;

            using (LinearGradientBrush br = new LinearGradientBrush(
                rect2,
                Color.SteelBlue,
                Color.Navy,
                LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(br, rect2);

            using (Pen pn = new Pen(Color.White, 1.0f))
            {
                e.Graphics.DrawLine(pn, rect2.X, rect2.Y, rect2.X, rect2.Bottom - 1);
                e.Graphics.DrawLine(pn, rect2.X, rect2.Y, rect2.Right - 1, rect2.Y);
                pn.Color = Color.SteelBlue;
                e.Graphics.DrawLine(pn, rect2.X + 1, rect2.Bottom - 1, rect2.Right - 1, rect2.Bottom - 1);
                e.Graphics.DrawLine(pn, rect2.Right - 1, rect2.Y + 1, rect2.Right - 1, rect2.Bottom - 1);
            }

            // If the ComboBox is empty, exit.
            if (e.Index < 0) return;

            // Create a StringFormat object for formatting the strings.
            StringFormat stf = new StringFormat();
            stf.Alignment = StringAlignment.Center;
            stf.LineAlignment = StringAlignment.Center;

            // Store the text to be written on the list to txt.
            string txt = (string)cmb.Items[e.Index];

            // The offsets below are cumulative. They place dark copies, at alpha 50, at (0,1) and
            // (1,0), and light copies, at alpha 20, at (1,1), (0,2) and (2,0), relative to the
            // final text position.
            Rectangle shadowRect = rect;
            Brush darkShadow = new SolidBrush(Color.FromArgb(50, Color.Black));
            Brush lightShadow = new SolidBrush(Color.FromArgb(20, Color.Black));

            // Simulating the sunken effect.
            shadowRect.Offset(0, 1);
            e.Graphics.DrawString(txt, e.Font, darkShadow, shadowRect, stf);
            shadowRect.Offset(1, -1);
            e.Graphics.DrawString(txt, e.Font, darkShadow, shadowRect, stf);
            shadowRect.Offset(0, 1);
            e.Graphics.DrawString(txt, e.Font, lightShadow, shadowRect, stf);
            shadowRect.Offset(-1, 1);
            e.Graphics.DrawString(txt, e.Font, lightShadow, shadowRect, stf);
            shadowRect.Offset(2, -2);
            e.Graphics.DrawString(txt, e.Font, lightShadow, shadowRect, stf);
            darkShadow.Dispose();
            lightShadow.Dispose();

            // Draw the text on the ComboBox.
            using (Brush textBrush = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(txt, e.Font, textBrush, rect, stf);
            }

            stf.Dispose();
            e.DrawFocusRectangle();
        }
        #endregion

        #region DataGridView

        /// <summary>
        /// Only the Y line column shows the hand cursor, and leaving that column restores the
        /// default cursor.
        /// </summary>
        private void dgCurves_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if(dgCurves.Columns[e.ColumnIndex].Name == "YLine")
            {
                this.Cursor = Cursors.Hand;
            }
        }
        private void dgCurves_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dgCurves.Columns[e.ColumnIndex].Name == "YLine")
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Clicks on the header row are ignored. A click on a line cell opens LineEditorPopup on
        /// the LineBase stored in that cell's tag. On OK the edited style, width and colour are
        /// written into the model entry for the row's tap string, and the cell is redrawn.
        /// </summary>
        private void dgCurves_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            if (dgCurves.Columns[e.ColumnIndex].Name == "YLine")
            {
                DataGridViewImageCell lineCell = dgCurves.Rows[e.RowIndex].Cells["YLine"] as DataGridViewImageCell;
                // The Taps cell tag, not its text, is used as the key, because for ReactorTap -1
                // rows the displayed text differs from the full tap string.
                string tapPosition = Convert.ToString(dgCurves.Rows[e.RowIndex].Cells["Taps"].Tag);
                LineBase line = (LineBase)lineCell.Tag;
                DialogResult result = LineEditorPopup.Show(line);
                if (result == DialogResult.OK)
                {
                    _chartPreferences[tapPosition].YPref.AdditionalData.LineStyleAvg = line.Style;
                    _chartPreferences[tapPosition].YPref.AdditionalData.LineWidthAvg = line.Width;
                    _chartPreferences[tapPosition].YPref.AdditionalData.ColorAverage = line.Color;
                    UpdatePowerCurvesLine(ref lineCell, line);
                    if (ChartPreferenceValueChanged != null)
                        ChartPreferenceValueChanged(this, EventArgs.Empty);
                }
                
            }
            else if (dgCurves.Columns[e.ColumnIndex].Name == "Y2Line")
            {
                // Same flow for the second axis, writing into the tap's Y2 preferences instead of
                // its Y preferences.
                DataGridViewImageCell lineCell = dgCurves.Rows[e.RowIndex].Cells["Y2Line"] as DataGridViewImageCell;
                string tapPosition = Convert.ToString(dgCurves.Rows[e.RowIndex].Cells["Taps"].Tag);
                LineBase line = (LineBase)lineCell.Tag;
                DialogResult result = LineEditorPopup.Show(line);
                if (result == DialogResult.OK)
                {
                    _chartPreferences[tapPosition].Y2Pref.AdditionalData.LineStyleAvg = line.Style;
                    _chartPreferences[tapPosition].Y2Pref.AdditionalData.LineWidthAvg = line.Width;
                    _chartPreferences[tapPosition].Y2Pref.AdditionalData.ColorAverage = line.Color;
                    UpdatePowerCurvesLine(ref lineCell, line);
                    if (ChartPreferenceValueChanged != null)
                        ChartPreferenceValueChanged(_chartPreferences, EventArgs.Empty);
                }

            }
        }

        /// <summary>
        /// Only the colour swatch column shows the hand cursor, matching the one column that
        /// dgSamples_CellMouseClick acts on.
        /// </summary>
        private void dgSamples_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if(dgSamples.Columns[e.ColumnIndex].Name == "color")
            {
                this.Cursor = Cursors.Hand;
            }
        }
        private void dgSamples_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if(dgSamples.Columns[e.ColumnIndex].Name == "color")
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Clicks on the header row are ignored. The colour dialog starts from the hidden colorRGB
        /// cell, which is bound to the row's "color" column. On OK the swatch is redrawn and the
        /// new colour is written into that cell, which updates the bound data set that FlushChanges
        /// hands to the model.
        /// </summary>
        private void dgSamples_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            if (dgSamples.Columns[e.ColumnIndex].Name == "color")
            {
                DataGridViewCell colorRGBCell = dgSamples.Rows[e.RowIndex].Cells["colorRGB"];
                DataGridViewImageCell colorCell = dgSamples.Rows[e.RowIndex].Cells["color"] as DataGridViewImageCell;
                colorDialog.Color = (Color)colorRGBCell.Value;
                DialogResult result = colorDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    _chartPreferences.FlushSamplesDataSet((DataSet)dgSamples.DataSource);
                    UpdateCellSampleColor(ref colorCell, colorDialog.Color);
                    colorRGBCell.Value = colorDialog.Color;
                    dgSamples.Refresh();
                    if (ChartPreferenceValueChanged != null)
                        ChartPreferenceValueChanged(_chartPreferences, EventArgs.Empty);
                }
            }
            
        }

        /// <summary>
        /// CellClick fires before the checkbox value is committed to the bound row, so the edit is
        /// committed and the grid flushed before listeners are told.
        /// </summary>
        private void dgSamples_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgSamples.Columns[e.ColumnIndex].Name == "enable")
            {
                // CommitEdit moves the checkbox value from the cell into the grid, EndEdit leaves
                // edit mode, and EndCurrentEdit on the binding's currency manager ends the row
                // edit. Only then does the DataRow that FlushChanges reads hold the new flag.
                dgSamples.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dgSamples.EndEdit();
                BindingContext[dgSamples.DataSource, dgSamples.DataMember].EndCurrentEdit();
                FlushChanges();
                if (ChartPreferenceValueChanged != null)
                    ChartPreferenceValueChanged(_chartPreferences, EventArgs.Empty);
            }
        }
        #endregion

        #region Button

        /// <summary>
        /// Sets the X axis range from the variable's limits. A known power-curve variable is
        /// resolved through its VarsConfigName, and any other id is looked up directly in
        /// VarsManager. When a config is found, Min and Max come from its limits and auto scaling
        /// is turned off. Otherwise auto scaling is turned on and the old Min and Max are left as
        /// they were.
        /// </summary>
        private void cmbXAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            string id = (string)cmbXAxis.SelectedItem;
            VarConfig axis = null;
            if (PowerCurveService.VariablesDictionary.ContainsKey(id))
            {
                if (VarsManager.Instance.VarExists(PowerCurveService.VariablesDictionary[id].VarsConfigName))
                {
                    axis = VarsManager.Instance[PowerCurveService.VariablesDictionary[id].VarsConfigName];
                }
            }
            else
            {
                if (VarsManager.Instance.VarExists(id))
                {
                    axis = VarsManager.Instance[id];
                }
            }
            if (axis != null)
            {
                _chartPreferences.XAxis.Min = axis.MinLimit;
                _chartPreferences.XAxis.Max = axis.MaxLimit;
                _chartPreferences.XAxis.IsAuto = false;
            }
            else
            {
                _chartPreferences.XAxis.IsAuto = true;
            }
            _chartPreferences.XAxis.Id = id;
            // The sample rows are rebuilt because every sample's x id derives from the X axis id.
            UpdateSamplesDataGrid();
            if (ChartPreferenceValueChanged != null)
                ChartPreferenceValueChanged(_chartPreferences, EventArgs.Empty);
        }
        /// <summary>
        /// Same resolution as the X handler, applied to the Y axis. The sample rows are then
        /// rebuilt, because every y id derives from this axis.
        /// </summary>
        private void cmbYAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            string id = (string)cmbYAxis.SelectedItem;
            VarConfig axis = null;
            if (PowerCurveService.VariablesDictionary.ContainsKey(id))
            {
                if (VarsManager.Instance.VarExists(PowerCurveService.VariablesDictionary[id].VarsConfigName))
                {
                    axis = VarsManager.Instance[PowerCurveService.VariablesDictionary[id].VarsConfigName];
                }
            }
            else
            {
                if (VarsManager.Instance.VarExists(id))
                {
                    axis = VarsManager.Instance[id];
                }
            }
            if (axis != null)
            {
                _chartPreferences.YAxis.Min = axis.MinLimit;
                _chartPreferences.YAxis.Max = axis.MaxLimit;
                _chartPreferences.YAxis.IsAuto = false;
            }
            else
            {
                _chartPreferences.YAxis.IsAuto = true;
            }
            _chartPreferences.YAxis.Id = id;
            UpdateSamplesDataGrid();
            if (ChartPreferenceValueChanged != null)
                ChartPreferenceValueChanged(_chartPreferences, EventArgs.Empty);
        }
        /// <summary>
        /// Choosing "none" removes the Y2 axis. Any other choice either creates the Y2 axis or
        /// updates and re-enables it, with the same limit lookup as the X and Y handlers. In both
        /// cases the Y2 scale button and the Y2 line column are shown or hidden to match.
        /// </summary>
        private void cmbY2Axis_SelectedIndexChanged(object sender, EventArgs e)
        {
            string id = (string)cmbY2Axis.SelectedItem;
            if (id != Resources.None)
            {
                VarConfig axis = null;
                if (PowerCurveService.VariablesDictionary.ContainsKey(id))
                {
                    if (VarsManager.Instance.VarExists(PowerCurveService.VariablesDictionary[id].VarsConfigName))
                    {
                        axis = VarsManager.Instance[PowerCurveService.VariablesDictionary[id].VarsConfigName];
                    }
                }
                else
                {
                    if (VarsManager.Instance.VarExists(id))
                    {
                        axis = VarsManager.Instance[id];
                    }
                }
                // A new axis takes the variable's limits with the PencilConfig flag false when a
                // config is found. Otherwise it gets the flag true and a 0 to 100 range.
                if (_chartPreferences.Y2Axis == null)
                {
                    if (axis != null)
                        _chartPreferences.Y2Axis = new PowerCurvePreferencesModel.AxisPreferencesModel(new PencilConfig(id, false, axis.MinLimit,
                            axis.MaxLimit, 0.0), true);
                    else
                        _chartPreferences.Y2Axis = new PowerCurvePreferencesModel.AxisPreferencesModel(new PencilConfig(id, true, 
                            0, 100, 0), true);
                }
                else
                {
                    _chartPreferences.Y2Axis.Id = id;
                    if (axis != null)
                    {
                        _chartPreferences.Y2Axis.Min = axis.MinLimit;
                        _chartPreferences.Y2Axis.Max = axis.MaxLimit;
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
                // The axis is set to null rather than disabled. UpdateView and
                // UpdateSamplesDataGrid treat a null axis and a disabled one alike.
                _chartPreferences.Y2Axis = null;
                btnY2Scale.Visible = false;
                dgCurves.Columns["Y2Line"].Visible = false;
            }
            UpdateSamplesDataGrid();
            if (ChartPreferenceValueChanged != null)
                ChartPreferenceValueChanged(_chartPreferences, EventArgs.Empty);
        }

        /// <summary>
        /// ScaleSelector edits the axis Config object in place. The change event is raised
        /// afterwards whatever the selector's outcome, because no result is checked.
        /// </summary>
        private void btnXScale_Click(object sender, EventArgs e)
        {
            ScaleSelector.SelectConfig(_chartPreferences.XAxis.Config);
            if (ChartPreferenceValueChanged != null)
                ChartPreferenceValueChanged(_chartPreferences, EventArgs.Empty);
        }
        private void btnYScale_Click(object sender, EventArgs e)
        {
            ScaleSelector.SelectConfig(_chartPreferences.YAxis.Config);
            if (ChartPreferenceValueChanged != null)
                ChartPreferenceValueChanged(_chartPreferences, EventArgs.Empty);
        }

        /// <summary>
        /// This button is visible only while a Y2 axis exists, because UpdateView and
        /// cmbY2Axis_SelectedIndexChanged hide it whenever Y2Axis is null or disabled.
        /// </summary>
        private void btnY2Scale_Click(object sender, EventArgs e)
        {
            ScaleSelector.SelectConfig(_chartPreferences.Y2Axis.Config);
            if (ChartPreferenceValueChanged != null)
                ChartPreferenceValueChanged(_chartPreferences, EventArgs.Empty);
        }

        #endregion

        #endregion

        #endregion
    }
}
