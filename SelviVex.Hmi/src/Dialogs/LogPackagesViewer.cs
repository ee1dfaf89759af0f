/*
 * Lets the user pick serialized log package files and plots up to two chosen variables on the left
 * Y axis and two on the Y2 axis against time. The definition of the first file that unserializes
 * is kept in packDefinition and fills the four variable combos. Each View re-reads every selected
 * file, rejects files whose definition differs and joins their samples one after another. Clear,
 * closing and Dispose all dispose the stored definition.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelviVex.Data;
using SelviVex.Data.Entities;
using SelviVex.Domain;
using SelviVex.LogPackage;
using Kernel.Message;
using ZedGraph;
using SelviVex.Hmi.Properties;
using System.Drawing;

using Label = System.Windows.Forms.Label;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Standard dialog box "LogPackagesViewer"
    /// This dialog loads some package (previously saved) and shows the variables in a graphic.
    /// </summary>
    public class LogPackagesViewer : Form
    {
        /// <summary>
        /// Null until an Open reads a file, and null again after Clear. Open only sets it while it
        /// is null, so files opened later are measured against the first definition until Clear.
        /// </summary>
        private LogPackage.PackageDefinition packDefinition;

        /// <summary>
        /// Constructor of the dialog box
        /// </summary>
        public LogPackagesViewer()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }

        /// <summary>
        /// LogPackagesViewer_Load() event handler called when the window starts ;
        /// sets up the graph axes
        /// </summary>
        /// <param name="sender">Interface Object</param>
        /// <param name="e">Event</param>
        private void LogPackagesViewer_Load(object sender, EventArgs e)
        {
            this.graph.GraphPane.Title.IsVisible = false;

            // Both axes rescale from the plotted data; the scales are recomputed after each View
            // in btnViewLogs_Click.
            this.graph.GraphPane.YAxis.Scale.MaxAuto = this.graph.GraphPane.YAxis.Scale.MinAuto = true;
            this.graph.GraphPane.YAxis.Type = AxisType.Linear;

            this.graph.GraphPane.XAxis.Scale.MaxAuto = this.graph.GraphPane.XAxis.Scale.MinAuto = true;
            // X values are XDate numbers produced in GetSeries by XDate.DateTimeToXLDate, so a
            // Date axis is needed to show them as times.
            this.graph.GraphPane.XAxis.Type = AxisType.Date;
            this.graph.GraphPane.XAxis.Scale.FormatAuto = true;
            this.graph.PointDateFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;

            // The Y2 axis is made visible so curves flagged IsY2Axis in CreateCurves have their
            // own scale.
            this.graph.GraphPane.AddY2Axis("Y2Axis");
            this.graph.GraphPane.Y2Axis.IsVisible = true;
            this.graph.GraphPane.Y2Axis.Title.Text = "Y2Axis";
            this.graph.IsShowCursorValues = true;
        }

        /// <summary>
        /// Open log files 
        /// </summary>
        /// <param name="sender">parameter not used</param>
        /// <param name="e">parameter not used</param>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            DialogResult result = this.openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The list shows only the files from this Open. packDefinition is not reset here.
                this.lstPackages.Items.Clear();
                string[] fileNames = this.openFileDialog.FileNames;
                string[] safeFileNames = this.openFileDialog.SafeFileNames;

                for (int i = 0; i < fileNames.Length; ++i)
                {
                    {
                        try
                        {
                            // Only the file read while no definition exists is parsed now. Every
                            // later file is listed unread and only checked against the definition
                            // in GetSeries.
                            if (this.packDefinition == null)
                            {
                                Composite pack = MessageHandler.Unserialize(System.IO.File.ReadAllBytes(fileNames[i]));
                                LogPackage.LogPackage lpack =
                                    new LogPackage.LogPackage(pack, "RegStatus.RegulationMode", "RegStatus.ExtMultiplier",
                                                              "RegStatus.IntMultiplier");

                                // A separate copy is stored, built from the parsed package's
                                // definition.
                                this.packDefinition = new LogPackage.PackageDefinition(lpack.Definition);
                            }

                            ListViewItem item = new ListViewItem(safeFileNames[i]);
                            // The full path rides in Tag; btnViewLogs_Click reads it back as the
                            // file to load.
                            item.Tag = fileNames[i];
                            this.lstPackages.Items.Add(item);
                        }
                        catch
                        {
                            DialogResult res = MessageBox.Show("Could not Unserialize pack " + safeFileNames[i] + ". Continue?", "Log Packages",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
                            // Answering No leaves the remaining files unlisted and also skips the
                            // button and combo updates below.
                            if (res == DialogResult.No)
                                return;
                        }

                    }
                }
                // These buttons depend on having a definition, not on how many files were listed.
                this.ckbSelectAll.Enabled = this.btnClear.Enabled = this.btnViewLogs.Enabled =  this.packDefinition != null;
                this.btnUnion.Enabled = this.lstPackages.SelectedItems.Count > 1;
                if (this.packDefinition != null)
                {
                    // The same names go into all four combos, so any variable can be put on either
                    // axis.
                    this.LoadVariableNames(this.cmbYAxis, this.packDefinition);
                    this.LoadVariableNames(this.cmbY2Axis, this.packDefinition);
                    this.LoadVariableNames(this.cmbYAxis2, this.packDefinition);
                    this.LoadVariableNames(this.cmbY2Axis2, this.packDefinition);
                }
            }
        }

        private void btnViewLogs_Click(object sender, EventArgs e)
        {
            this.graph.GraphPane.CurveList.Clear();
            
            // Each position matches the color array below it: slot 0 uses the first color button
            // and slot 1 uses the second. A blank selection is skipped later in both GetSeries and
            // CreateCurves.
            string[] packYAxis = new string[] { this.cmbYAxis.SelectedItem.ToString(), this.cmbYAxis2.SelectedItem.ToString() };
            Color[] colorsYAxis = new Color[] { this.btnYAxisColor.BackColor, this.btnYAxis2Color.BackColor };
            string[] packY2Axis = new string[] { this.cmbY2Axis.SelectedItem.ToString(), this.cmbY2Axis2.SelectedItem.ToString() };
            Color[] colorsY2Axis = new Color[] { this.btnY2AxisColor.BackColor, this.btnY2Axis2Color.BackColor };

            // Files are joined in the order of the selected items, which sets the order of samples
            // on the time axis.
            List<string> selectedPacks = new List<string>();
            foreach (ListViewItem item in this.lstPackages.SelectedItems)
            {
                selectedPacks.Add(item.Tag.ToString());
            }
            {
                List<string> variables = new List<string>();
                variables.AddRange(packYAxis);
                variables.AddRange(packY2Axis);
                {
                    // If a file fails, the series can hold data from only part of the selection.
                    Dictionary<string, List<double>> series = this.GetSeries(selectedPacks.ToArray(), variables.ToArray());

                    this.CreateCurves(series, packYAxis, colorsYAxis, false);
                    this.CreateCurves(series, packY2Axis, colorsY2Axis, true);
                    
                    // The axes are rescaled for the new curves, because the earlier curves were
                    // cleared at the start of this method.
                    this.graph.GraphPane.XAxis.ResetAutoScale(this.graph.GraphPane, this.graph.CreateGraphics());
                    this.graph.GraphPane.YAxis.ResetAutoScale(this.graph.GraphPane, this.graph.CreateGraphics());
                    this.graph.GraphPane.Y2Axis.ResetAutoScale(this.graph.GraphPane, this.graph.CreateGraphics());
                    this.graph.Refresh();
                }
            }
        }

        private void lstPackages_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnUnion_Click(object sender, EventArgs e)
        {
            
        }

        private void ckbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // The handler is detached so that it runs once after the loop instead of once for each
            // item selected.
            this.lstPackages.SelectedIndexChanged -= this.lstPackages_SelectedIndexChanged;
            foreach (ListViewItem item in this.lstPackages.Items)
            {
                item.Selected = true;
            }
            this.lstPackages.SelectedIndexChanged += this.lstPackages_SelectedIndexChanged;
            this.lstPackages_SelectedIndexChanged(this.lstPackages, EventArgs.Empty);
        }

        /// <summary>
        /// All four color buttons share this handler; sender says which one. The chosen color is
        /// kept as the button's BackColor, which btnViewLogs_Click reads as the curve color.
        /// </summary>
        private void btnYAxisColor_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            this.colorDialog.Color = btn.BackColor;
            DialogResult result = this.colorDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                btn.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// Returns the form to its state before any Open: the combos and their Tag copies are
        /// emptied, the buttons are disabled and the definition is disposed, so the next Open reads
        /// a fresh one.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.lstPackages.Items.Clear();
            this.cmbYAxis.Items.Clear();
            this.cmbYAxis.Tag = null;
            this.cmbYAxis2.Items.Clear();
            this.cmbYAxis2.Tag = null;
            this.cmbY2Axis.Items.Clear();
            this.cmbY2Axis.Tag = null;
            this.cmbY2Axis2.Items.Clear();
            this.cmbY2Axis2.Tag = null;

            this.ckbSelectAll.Enabled = this.btnClear.Enabled = this.btnViewLogs.Enabled = this.btnUnion.Enabled = false;
            if (this.packDefinition != null)
            {
                this.packDefinition.Dispose();
                this.packDefinition = null;
            }
            GC.Collect();
        }

        private void LogPackagesViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing reuses the Clear logic so the stored definition is released.
            this.btnClear.PerformClick();
        }

        /// <summary>
        /// The blank first entry lets a slot be left unused. Each combo keeps its own definition
        /// copy in Tag, and index 0 selects the blank entry.
        /// </summary>
        private void LoadVariableNames(ComboBox cmb, LogPackage.PackageDefinition def)
        {
            cmb.Items.Clear();
            cmb.Items.Add(string.Empty);
            cmb.Items.AddRange(def.VariablesName);
            cmb.Tag = new LogPackage.PackageDefinition(def);
            cmb.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns null when no definition is loaded. Otherwise it returns a "Timestamp" list plus
        /// one list per distinct non-blank variable. Each file's samples are added after the
        /// previous file's, so files with 100 and 50 samples give 150 timestamps.
        /// </summary>
        private Dictionary<string, List<double>> GetSeries(string[] packNames, string[] serieNames)
        {
            if (this.packDefinition == null)
                return null;

            Dictionary<string, List<double>> series = new Dictionary<string, List<double>>();
            series.Add("Timestamp", new List<double>());
            foreach (string s in serieNames)
            {
                if (string.IsNullOrEmpty(s))
                    continue;
                // The same variable picked in two slots gets one list; calling Dictionary.Add
                // twice with one key would throw.
                if (!series.ContainsKey(s))
                {
                    series.Add(s, new List<double>());
                }
            }

            foreach (string s in packNames)
            {
                LogPackage.LogPackage lpack;
                try
                {
                    Composite pack = MessageHandler.Unserialize(System.IO.File.ReadAllBytes(s));
                    lpack = new LogPackage.LogPackage(pack, "RegStatus.RegulationMode", "RegStatus.ExtMultiplier",
                                                      "RegStatus.IntMultiplier");
                }
                catch
                {
                    MessageBox.Show("Could not Unserialize pack " + s + ".", "Incomplete Log Packages load", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    // Files already read keep their data, and the remaining files are skipped.
                    return series;
                }
                // Stops at the first file whose definition differs from the one taken at Open.
                if (!this.packDefinition.Equals(lpack.Definition))
                {
                    MessageBox.Show("Not all selected packages has the same definition.", "Incomplete Log Packages load", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return series;
                }

                foreach (DateTime time in lpack.Timestamps)
                {
                    series["Timestamp"].Add(ZedGraph.XDate.DateTimeToXLDate(time));
                }
                // Values are appended in file order, as the timestamps are; CreateCurves pairs the
                // two lists by index.
                foreach (string var in series.Keys)
                {
                    if (var == "Timestamp")
                        continue;

                    series[var].AddRange(lpack.GetValues(var));
                }
            }

            return series;
        }

        /// <summary>
        /// Pairs serieNames[i] with colors[i] and skips blank names. isY2 chooses whether a curve
        /// is scaled on the Y2 axis or the Y axis.
        /// </summary>
        private void CreateCurves(Dictionary<string, List<double>> series, string[] serieNames, Color[] colors, bool isY2)
        {
            for (int i = 0; i < serieNames.Length; ++i)
            {
                if (!string.IsNullOrEmpty(serieNames[i]))
                {
                    // Each point takes x from the timestamp list and y from the variable's list at
                    // the same index.
                    PointPairList list = new PointPairList(series["Timestamp"].ToArray(), series[serieNames[i]].ToArray());
                    LineItem curve = new LineItem(serieNames[i], list, colors[i], SymbolType.None);
                    curve.IsY2Axis = isY2;
                    this.graph.GraphPane.CurveList.Add(curve);
                }
            }
        }

        /// <summary>
        /// Dispose of resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();

                // Also released when the form is cleared, so the next Open takes a new
                // definition.
                if (this.packDefinition != null)
                {
                    this.packDefinition.Dispose();
                    this.packDefinition = null;
                }
            }

            base.Dispose(disposing);
        }

        #region Codigo generado por el Diseñador de Windows Forms
        /// <summary>
        /// Initializes this form GUI.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogPackagesViewer));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusPackInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.gbMain = new SelviVex.Widgets.CustomGroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnY2Axis2Color = new System.Windows.Forms.Button();
            this.cmbYAxis = new System.Windows.Forms.ComboBox();
            this.cmbY2Axis2 = new System.Windows.Forms.ComboBox();
            this.lblYAxis = new System.Windows.Forms.Label();
            this.btnYAxis2Color = new System.Windows.Forms.Button();
            this.btnYAxisColor = new System.Windows.Forms.Button();
            this.cmbYAxis2 = new System.Windows.Forms.ComboBox();
            this.cmbY2Axis = new System.Windows.Forms.ComboBox();
            this.btnY2AxisColor = new System.Windows.Forms.Button();
            this.lblY2Axis = new System.Windows.Forms.Label();
            this.graph = new ZedGraph.ZedGraphControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnViewLogs = new System.Windows.Forms.Button();
            this.btnUnion = new System.Windows.Forms.Button();
            this.lstPackages = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.ckbSelectAll = new System.Windows.Forms.CheckBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.statusStrip.SuspendLayout();
            this.gbMain.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusPackInfo});
            resources.ApplyResources(this.statusStrip, "statusStrip");
            this.statusStrip.Name = "statusStrip";
            // 
            // toolStripStatusPackInfo
            // 
            this.toolStripStatusPackInfo.Name = "toolStripStatusPackInfo";
            resources.ApplyResources(this.toolStripStatusPackInfo, "toolStripStatusPackInfo");
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            this.openFileDialog.Multiselect = true;
            // 
            // gbMain
            // 
            resources.ApplyResources(this.gbMain, "gbMain");
            this.gbMain.BackColor2 = System.Drawing.Color.White;
            this.gbMain.Controls.Add(this.panel3);
            this.gbMain.Controls.Add(this.graph);
            this.gbMain.Controls.Add(this.panel2);
            this.gbMain.ForeColor = System.Drawing.Color.Black;
            this.gbMain.Name = "gbMain";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.btnY2Axis2Color);
            this.panel3.Controls.Add(this.cmbYAxis);
            this.panel3.Controls.Add(this.cmbY2Axis2);
            this.panel3.Controls.Add(this.lblYAxis);
            this.panel3.Controls.Add(this.btnYAxis2Color);
            this.panel3.Controls.Add(this.btnYAxisColor);
            this.panel3.Controls.Add(this.cmbYAxis2);
            this.panel3.Controls.Add(this.cmbY2Axis);
            this.panel3.Controls.Add(this.btnY2AxisColor);
            this.panel3.Controls.Add(this.lblY2Axis);
            this.panel3.Name = "panel3";
            // 
            // btnY2Axis2Color
            // 
            resources.ApplyResources(this.btnY2Axis2Color, "btnY2Axis2Color");
            this.btnY2Axis2Color.BackColor = System.Drawing.Color.LimeGreen;
            this.btnY2Axis2Color.Name = "btnY2Axis2Color";
            this.btnY2Axis2Color.UseVisualStyleBackColor = false;
            this.btnY2Axis2Color.Click += new System.EventHandler(this.btnYAxisColor_Click);
            // 
            // cmbYAxis
            // 
            resources.ApplyResources(this.cmbYAxis, "cmbYAxis");
            this.cmbYAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYAxis.Name = "cmbYAxis";
            // 
            // cmbY2Axis2
            // 
            resources.ApplyResources(this.cmbY2Axis2, "cmbY2Axis2");
            this.cmbY2Axis2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbY2Axis2.Name = "cmbY2Axis2";
            // 
            // lblYAxis
            // 
            resources.ApplyResources(this.lblYAxis, "lblYAxis");
            this.lblYAxis.Name = "lblYAxis";
            // 
            // btnYAxis2Color
            // 
            resources.ApplyResources(this.btnYAxis2Color, "btnYAxis2Color");
            this.btnYAxis2Color.BackColor = System.Drawing.Color.Red;
            this.btnYAxis2Color.Name = "btnYAxis2Color";
            this.btnYAxis2Color.UseVisualStyleBackColor = false;
            this.btnYAxis2Color.Click += new System.EventHandler(this.btnYAxisColor_Click);
            // 
            // btnYAxisColor
            // 
            resources.ApplyResources(this.btnYAxisColor, "btnYAxisColor");
            this.btnYAxisColor.BackColor = System.Drawing.Color.Black;
            this.btnYAxisColor.Name = "btnYAxisColor";
            this.btnYAxisColor.UseVisualStyleBackColor = false;
            this.btnYAxisColor.Click += new System.EventHandler(this.btnYAxisColor_Click);
            // 
            // cmbYAxis2
            // 
            resources.ApplyResources(this.cmbYAxis2, "cmbYAxis2");
            this.cmbYAxis2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYAxis2.Name = "cmbYAxis2";
            // 
            // cmbY2Axis
            // 
            resources.ApplyResources(this.cmbY2Axis, "cmbY2Axis");
            this.cmbY2Axis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbY2Axis.Name = "cmbY2Axis";
            // 
            // btnY2AxisColor
            // 
            resources.ApplyResources(this.btnY2AxisColor, "btnY2AxisColor");
            this.btnY2AxisColor.BackColor = System.Drawing.Color.Blue;
            this.btnY2AxisColor.Name = "btnY2AxisColor";
            this.btnY2AxisColor.UseVisualStyleBackColor = false;
            this.btnY2AxisColor.Click += new System.EventHandler(this.btnYAxisColor_Click);
            // 
            // lblY2Axis
            // 
            resources.ApplyResources(this.lblY2Axis, "lblY2Axis");
            this.lblY2Axis.Name = "lblY2Axis";
            // 
            // graph
            // 
            resources.ApplyResources(this.graph, "graph");
            this.graph.ArrowObjEditor = null;
            this.graph.BoxObjEditor = null;
            this.graph.ClickAction = ZedGraph.ClickAction.Zoom;
            this.graph.EditingUserCurve = null;
            this.graph.LineObjEditor = null;
            this.graph.Name = "graph";
            this.graph.PointEditor = null;
            this.graph.RulerEditor = null;
            this.graph.ScrollGrace = 0;
            this.graph.ScrollMaxX = 0;
            this.graph.ScrollMaxY = 0;
            this.graph.ScrollMaxY2 = 0;
            this.graph.ScrollMinX = 0;
            this.graph.ScrollMinY = 0;
            this.graph.ScrollMinY2 = 0;
            this.graph.TextObjEditor = null;
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.btnClear);
            this.panel2.Controls.Add(this.btnViewLogs);
            this.panel2.Controls.Add(this.btnUnion);
            this.panel2.Controls.Add(this.lstPackages);
            this.panel2.Controls.Add(this.ckbSelectAll);
            this.panel2.Controls.Add(this.btnOpen);
            this.panel2.Name = "panel2";
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnViewLogs
            // 
            resources.ApplyResources(this.btnViewLogs, "btnViewLogs");
            this.btnViewLogs.Name = "btnViewLogs";
            this.btnViewLogs.UseVisualStyleBackColor = true;
            this.btnViewLogs.Click += new System.EventHandler(this.btnViewLogs_Click);
            // 
            // btnUnion
            // 
            resources.ApplyResources(this.btnUnion, "btnUnion");
            this.btnUnion.Name = "btnUnion";
            this.btnUnion.UseVisualStyleBackColor = true;
            this.btnUnion.Click += new System.EventHandler(this.btnUnion_Click);
            // 
            // lstPackages
            // 
            resources.ApplyResources(this.lstPackages, "lstPackages");
            this.lstPackages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lstPackages.FullRowSelect = true;
            this.lstPackages.HideSelection = false;
            this.lstPackages.Name = "lstPackages";
            this.lstPackages.ShowGroups = false;
            this.lstPackages.UseCompatibleStateImageBehavior = false;
            this.lstPackages.View = System.Windows.Forms.View.List;
            this.lstPackages.SelectedIndexChanged += new System.EventHandler(this.lstPackages_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // ckbSelectAll
            // 
            resources.ApplyResources(this.ckbSelectAll, "ckbSelectAll");
            this.ckbSelectAll.Name = "ckbSelectAll";
            this.ckbSelectAll.UseVisualStyleBackColor = true;
            this.ckbSelectAll.CheckedChanged += new System.EventHandler(this.ckbSelectAll_CheckedChanged);
            // 
            // btnOpen
            // 
            resources.ApplyResources(this.btnOpen, "btnOpen");
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.gbMain);
            this.Name = "LogPackagesViewer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LogPackagesViewer_FormClosing);
            this.Load += new System.EventHandler(this.LogPackagesViewer_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.gbMain.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private SelviVex.Widgets.CustomGroupBox gbMain;
        private StatusStrip statusStrip;
        private ListView lstPackages;
        private CheckBox ckbSelectAll;
        private Button btnUnion;
        private Button btnOpen;
        private Button btnViewLogs;
        private Button btnClear;
        private ZedGraphControl graph;
        private ToolStripStatusLabel toolStripStatusPackInfo;
        private OpenFileDialog openFileDialog;
        private Button btnYAxisColor;
        private Label lblYAxis;
        private ComboBox cmbYAxis;
        private ColorDialog colorDialog;
        private Button btnY2AxisColor;
        private Label lblY2Axis;
        private ComboBox cmbY2Axis;
        private Button btnY2Axis2Color;
        private ComboBox cmbY2Axis2;
        private Button btnYAxis2Color;
        private ComboBox cmbYAxis2;
        private Panel panel2;
        private Panel panel3;
        private ColumnHeader columnHeader1;

    }
}
