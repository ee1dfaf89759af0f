/*
 * Shows short-circuit current figures for a chosen furnace, reactor and substation tap, and
 * exports or prints them. On load the three tap combos are filled from the model and set to the
 * live taps in online mode. Each later selection change recomputes the variables through
 * PowerCurveService and rebuilds the grouped list. Export runs every tap combination into
 * per-variable columns handed to Util.ExportValues. Print turns the list groups into report
 * tables, adds a chart of the change in secondary current against furnace voltage for each reactor
 * tap, and saves a PDF; warnings gathered on load stay in _messages until the user clears them
 * from the popup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using SelviVex.Data.Reports;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Models.PowerCurves;
using SelviVex.Widgets;
using Kernel.Message;
using ZedGraph;

namespace SelviVex.Hmi.Compounds.ElectricalSystem
{
    /// <summary>
    /// Representa un reporte de corriente de cortocircuito.
    /// </summary>
    public class ShortCircuitCurrentReport : UserControl
    {
        #region Inner Components Declarations
        private IContainer components;
        private ListView lstReport;
        private ColumnHeader colConcept;
        private ColumnHeader colUnits;
        private ColumnHeader colValues;
        private Panel pnlRoot;
        private Panel pnlFurnace;
        private CustomLabel lblFurnaceTapHeader;
        private Panel pnlReactor;
        private ComboBox cmbReactorTap;
        private CustomLabel lblReactorTapHeader;
        private Panel pnlSubst;
        private ComboBox cmbSubstTap;
        private CustomLabel lblSubstationTapHeader;
        private CustomGroupBox pnlReport;
        private Panel pnlReportMain;
        /// <summary>
        /// The designer sets this combo's Tag to "Furnace" and the other two to "Reactor" and
        /// "Substation". LoadTaps builds its model paths from that Tag.
        /// </summary>
        private ComboBox cmbFurnaceTap;
        private AsyncActionButton btnExportAsync;
        private CustomButton btnPrint;
        private ColumnHeader colName;
        private Panel pnlInfo;
        private Panel panel1;
        private System.Windows.Forms.Label label1;
        private PictureBox picInfo;
        #endregion

        #region Auxiliary Variables
        /// <summary>
        /// Filled by PowerCurveService.GetTapsVariables on load and read by picInfo_Click. pnlInfo
        /// is shown while it holds entries and hidden when the popup clears it.
        /// </summary>
        private List<string> _messages = new List<string>();
        #endregion

        #region Public Constructors
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="ShortCircuitCurrentReport"/>.
        /// </summary>
        public ShortCircuitCurrentReport()
        {
            // Only builds the controls. Tap lists and selections are filled in the Load handler.
            InitializeComponent();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Obtiene o establece un valor que indica si la selección de taps está habilitada.
        /// </summary>
        public bool TapsSelectionEditable
        {
            // Reads true while any one of the three tap panels is enabled. The setter enables or
            // disables all three together.
            get { return pnlFurnace.Enabled || pnlReactor.Enabled || pnlSubst.Enabled; }
            set { pnlFurnace.Enabled = pnlReactor.Enabled = pnlSubst.Enabled = value; }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Refills a combo with the tap numbers of the device named in its Tag, reading the count
        /// from ModelManager and each number from an indexed model path. Items are stored as
        /// strings, which is why other methods match them by invariant string and parse them back
        /// with Convert.ToInt32.
        /// </summary>
        private void LoadTaps(ComboBox cmb)
        {
            string device = cmb.Tag.ToString();
            // For the reactor combo this gives "ElectricalSystem.Reactor", so entry 2 is read from
            // "ElectricalSystem.Reactor.[2].Number".
            string deviceTap = "ElectricalSystem." + device;
            cmb.Items.Clear();
            int numberOfTaps = ModelManager.GetNumberOfTaps(device);
            for (int i = 0; i < numberOfTaps; i++)
            {
                int tabValueI = ModelManager.Instance.GetIntValue(deviceTap + ".[" + i + "].Number");
                cmb.Items.Add(Convert.ToString(tabValueI));
            }
        }

        /// <summary>
        /// Actualizar la vista con un nuevo conjunto de variables.
        /// </summary>
        /// <param name="variables">Conjunto de variables calculadas dentro de la corriente de cortocircuito.</param>
        public void UpdateView(Dictionary<string, ShortCircuitVariable> variables)
        {
            // Clearing the groups also removes the eight groups the designer loads from resources,
            // so only groups that occur in the given variables remain.
            lstReport.Groups.Clear();
            lstReport.Items.Clear();
            lstReport.SuspendLayout();

            // Maps each measurement group to the ListViewGroup created the first time it appears.
            // Groups therefore show in the order their first variable is enumerated, and each is
            // added once.
            Dictionary<ShortCircuitMeditionGroup, ListViewGroup> groups = new Dictionary<ShortCircuitMeditionGroup, ListViewGroup>();
            List<ListViewItem> items = new List<ListViewItem>();
            foreach (ShortCircuitVariable variable in variables.Values)
            {
                if (!groups.ContainsKey(variable.MeditionGroup))
                {
                    // The group key is the enum member's name and the header is MeditionGroupName.
                    // btnPrint_Click later names each report table after this key.
                    ListViewGroup group = new ListViewGroup(Enum.GetName(typeof(ShortCircuitMeditionGroup), variable.MeditionGroup), variable.MeditionGroupName);
                    lstReport.Groups.Add(group);
                    groups.Add(variable.MeditionGroup, group);
                }
                // Sub-items follow the column order: name, concept text, value formatted with
                // PresentationFormat, units. The variable is kept in Tag so the grouping pass and
                // printing can read it back.
                ListViewItem item = new ListViewItem(new string[] { variable.Name, variable.Text, variable.Value.ToString(variable.PresentationFormat), variable.Units });
                item.Tag = variable;
                items.Add(item);
            }

            // Items are assigned to groups and added only after every group exists, while layout
            // is still suspended.
            foreach (ListViewItem item in items)
            {
                ShortCircuitVariable variable = item.Tag as ShortCircuitVariable;
                item.Group = groups[variable.MeditionGroup];
                lstReport.Items.Add(item);
            }
            lstReport.ResumeLayout();
        }

        /// <summary>
        /// Establece un conjunto de taps a la lista.
        /// </summary>
        public void SetTaps(Int32 fceTap, Int32 reacTap, Int32 subsTap)
        {
            // Handlers are detached while the selection is set, so the three assignments do not
            // start three recalculations. The list is not refreshed here, so a caller that changes
            // taps must also pass new values through UpdateView.
            cmbFurnaceTap.SelectedIndexChanged -= new EventHandler(cmbTap_SelectedIndexChanged);
            cmbReactorTap.SelectedIndexChanged -= new EventHandler(cmbTap_SelectedIndexChanged);
            cmbSubstTap.SelectedIndexChanged -= new EventHandler(cmbTap_SelectedIndexChanged);

            // Selection is matched by invariant-culture string against the stored items.
            cmbFurnaceTap.SelectedItem = fceTap.ToString(CultureInfo.InvariantCulture);
            cmbReactorTap.SelectedItem = reacTap.ToString(CultureInfo.InvariantCulture);
            cmbSubstTap.SelectedItem = subsTap.ToString(CultureInfo.InvariantCulture);

            cmbFurnaceTap.SelectedIndexChanged += new EventHandler(cmbTap_SelectedIndexChanged);
            cmbReactorTap.SelectedIndexChanged += new EventHandler(cmbTap_SelectedIndexChanged);
            cmbSubstTap.SelectedIndexChanged += new EventHandler(cmbTap_SelectedIndexChanged);
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Skipped in the designer, since it reads live values from ModelManager. Combos are filled
        /// and positioned before any SelectedIndexChanged handler is attached, one recalculation is
        /// then run by hand, and only then are the handlers wired, so loading costs a single
        /// calculation.
        /// </summary>
        private void ShortCircuitCurrentReport_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // The live taps are read before the combos are filled. They drive both the online
                // selection below and the warnings gathered by GetTapsVariables.
                int fceTap = Convert.ToInt32(ModelManager.Instance.GetValue("TapStatus.FurnaceTapActual"));
                int reacTap = Convert.ToInt32(ModelManager.Instance.GetValue("TapStatus.ReactorTapActual"));
                int subsTap = Convert.ToInt32(ModelManager.Instance.GetValue("TapStatus.SubstationTapActual"));

                // Each device must yield at least one tap, because index 0 is selected next and an
                // empty list would throw.
                LoadTaps(cmbFurnaceTap);
                LoadTaps(cmbReactorTap);
                LoadTaps(cmbSubstTap);
                // Tap initial values
                cmbFurnaceTap.SelectedIndex = 0;
                cmbReactorTap.SelectedIndex = 0;
                cmbSubstTap.SelectedIndex = 0;

                // Live tap positions are applied only in online mode. Offline, the first tap of
                // each device stays selected, as it does for a live tap not in the list (Mono's
                // SelectedItem would clear the selection).
                if (HmiClient.IsOnLineMode)
                {
                    cmbFurnaceTap.SelectedIndex = Math.Max(0, cmbFurnaceTap.Items.IndexOf(fceTap.ToString(CultureInfo.InvariantCulture)));
                    cmbReactorTap.SelectedIndex = Math.Max(0, cmbReactorTap.Items.IndexOf(reacTap.ToString(CultureInfo.InvariantCulture)));
                    cmbSubstTap.SelectedIndex = Math.Max(0, cmbSubstTap.Items.IndexOf(subsTap.ToString(CultureInfo.InvariantCulture)));
                }

                // Warnings are computed for the live taps even offline, where the combos show the
                // first taps instead. New messages are appended to whatever _messages already
                // holds.
                PowerCurveService.GetTapsVariables(fceTap, reacTap, subsTap, _messages);
                pnlInfo.Visible = _messages.Count > 0;

                // This direct call fills the list for the initial selection; the handler does not
                // use its sender.
                cmbTap_SelectedIndexChanged(cmbFurnaceTap, new EventArgs());

                cmbFurnaceTap.SelectedIndexChanged += new EventHandler(cmbTap_SelectedIndexChanged);
                cmbReactorTap.SelectedIndexChanged += new EventHandler(cmbTap_SelectedIndexChanged);
                cmbSubstTap.SelectedIndexChanged += new EventHandler(cmbTap_SelectedIndexChanged);

                // Hidden panels keep their selection. A device without a tap changer therefore
                // still adds its selected tap (the first one offline) to every calculation.
                pnlFurnace.Visible = ModelManager.Instance.GetBoolValue("GeneralSettings.Facility.FurnaceTapChanger");
                pnlReactor.Visible = ModelManager.Instance.GetBoolValue("GeneralSettings.Facility.ReactorTapChanger");
                pnlSubst.Visible = ModelManager.Instance.GetBoolValue("GeneralSettings.Facility.SubstationTapChanger");
            }
        }

        /// <summary>
        /// Shared by picInfo and label1. A Cancel result from the popup, which shows a clear button
        /// here, empties the messages and hides the warning panel; any other result keeps them for
        /// the next click.
        /// </summary>
        private void picInfo_Click(object sender, EventArgs e)
        {
            using (MessageListPopup popup = new MessageListPopup(_messages.ToArray()))
            {
                popup.ShowClearButton = true;
                DialogResult dr = popup.ShowDialog();
                if (dr == DialogResult.Cancel)
                {
                    _messages.Clear();
                    pnlInfo.Visible = false;
                }
            }
        }

        /// <summary>
        /// Shared by all three combos: it ignores which one changed and recomputes from all three
        /// selections at once. Convert.ToInt32 turns a null selection into 0.
        /// </summary>
        private void cmbTap_SelectedIndexChanged(object sender, EventArgs e)
        {
            int fceTap = Convert.ToInt32(cmbFurnaceTap.SelectedItem);
            int reacTap = Convert.ToInt32(cmbReactorTap.SelectedItem);
            int subsTap = Convert.ToInt32(cmbSubstTap.SelectedItem);
            
            Dictionary<string, ShortCircuitVariable> variables = PowerCurveService.CalculateShortCircuitVariables(fceTap, reacTap, subsTap);
            UpdateView(variables);
        }

        /// <summary>
        /// Owner-draw for the tap combos. It paints a bevelled gradient cell, then centres the item
        /// text over a soft shadow.
        /// </summary>
        private void cmbTap_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox cmb = sender as ComboBox;

            e.DrawBackground();

            Rectangle rect = e.Bounds;
            Rectangle fillRect = e.Bounds;

            // A vertical gradient from SteelBlue to Navy. White top and left edges with SteelBlue
            // bottom and right edges give a raised look.
            using (LinearGradientBrush brush = new LinearGradientBrush(fillRect, Color.SteelBlue, Color.Navy, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, fillRect);
            }
            using (Pen pen = new Pen(Color.White, 1))
            {
                e.Graphics.DrawLine(pen, fillRect.X, fillRect.Y, fillRect.X, fillRect.Bottom - 1);
                e.Graphics.DrawLine(pen, fillRect.X, fillRect.Y, fillRect.Right - 1, fillRect.Y);
                pen.Color = Color.SteelBlue;
                e.Graphics.DrawLine(pen, fillRect.X + 1, fillRect.Bottom - 1, fillRect.Right - 1, fillRect.Bottom - 1);
                e.Graphics.DrawLine(pen, fillRect.Right - 1, fillRect.Y + 1, fillRect.Right - 1, fillRect.Bottom - 1);
            }

            // Index -1 is drawn for the edit area when nothing is selected. The background is
            // painted there but no text.
            if (e.Index < 0)
            {
                return;
            }

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            string item = (string)cmb.Items[e.Index];
            // shadowRect is offset step by step, giving positions (0,1) and (1,0) in 50-alpha
            // black, then (1,1), (0,2) and (2,0) in fainter 20-alpha black, all relative to the
            // text.
            Rectangle shadowRect = rect;

            using (Brush buffer = new SolidBrush(Color.FromArgb(50, Color.Black)))
            using (Brush buffer2 = new SolidBrush(Color.FromArgb(20, Color.Black)))
            {
                shadowRect.Offset(0, 1);
                e.Graphics.DrawString(item, e.Font, buffer, shadowRect, sf);

                shadowRect.Offset(1, -1);
                e.Graphics.DrawString(item, e.Font, buffer, shadowRect, sf);

                shadowRect.Offset(0, 1);
                e.Graphics.DrawString(item, e.Font, buffer2, shadowRect, sf);

                shadowRect.Offset(-1, 1);
                e.Graphics.DrawString(item, e.Font, buffer2, shadowRect, sf);

                shadowRect.Offset(2, -2);
                e.Graphics.DrawString(item, e.Font, buffer2, shadowRect, sf);
            }

            // The real text is drawn last and unshifted, in the combo's ForeColor (white from the
            // designer), so it sits above the shadow.
            using (Brush buffer = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(item, e.Font, buffer, rect, sf);
            }

            sf.Dispose();
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Fills one column per variable for every tap combination. Row k runs furnace, then
        /// reactor, then substation taps in nested order: with 3, 2 and 4 items, row k = (f*2 +
        /// r)*4 + s, giving 24 rows. The dictionary goes out as e.Result to
        /// btnExportAsync_ActionCompleted.
        /// </summary>
        private void btnExportAsync_DoAction(object sender, DoWorkEventArgs e)
        {
            Dictionary<string, double[]> vars = new Dictionary<string, double[]>();
            int totCombinations = cmbFurnaceTap.Items.Count * cmbReactorTap.Items.Count * cmbSubstTap.Items.Count;
            int k = 0;

            // The three tap columns are added first. Each variable column is created the first
            // time its key appears, filled with totCombinations zeros, so a key missing from some
            // combination keeps 0 in those rows.
            vars.Add("FceTap", new double[totCombinations]);
            vars.Add("ReactorTap", new double[totCombinations]);
            vars.Add("SubTap", new double[totCombinations]);

            foreach (object itemFce in cmbFurnaceTap.Items)
            {
                int fceTap = Convert.ToInt32(itemFce, CultureInfo.InvariantCulture);
                foreach (object itemReac in cmbReactorTap.Items)
                {
                    int recTap = Convert.ToInt32(itemReac, CultureInfo.InvariantCulture);
                    foreach (object itemSub in cmbSubstTap.Items)
                    {
                        int subTap = Convert.ToInt32(itemSub, CultureInfo.InvariantCulture);
                        Dictionary<string, ShortCircuitVariable> var = PowerCurveService.CalculateShortCircuitVariables(fceTap, recTap, subTap);
                        vars["FceTap"][k] = fceTap;
                        vars["ReactorTap"][k] = recTap;
                        vars["SubTap"][k] = subTap;
                        foreach (KeyValuePair<string, ShortCircuitVariable> pair in var)
                        {
                            if (!vars.ContainsKey(pair.Key))
                            {
                                vars.Add(pair.Key, new double[totCombinations]);
                            }
                            vars[pair.Key][k] = pair.Value.Value;
                        }
                        k++;
                    }
                }
            }

            e.Result = vars;
        }

        private void btnExportAsync_ActionCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Holding Shift when the export finishes is passed as the askForOpen flag to
            // Util.ExportValues.
            bool askForOpen = ModifierKeys == Keys.Shift;
            Dictionary<string, double[]> vars = e.Result as Dictionary<string, double[]>;
            // The export name ends with the TimeClient timestamp in yyyyMMddHHmmss form, so it is
            // "ShortCircuitCurrent_" followed by 14 digits.
            Util.ExportValues("ShortCircuitCurrent_" + TimeClient.Instance.DateTimeNow.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture), vars, askForOpen);
        }

        /// <summary>
        /// Builds the PDF from three parts: a Composite holding the customer name and the three
        /// selected taps, one table per list group, and the stress chart image. It then asks where
        /// to save the file.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            Composite frame = new Composite("ShortCircuit");
            frame.Properties.Add("CustomerName", ModelManager.Instance.GetStringValue("GeneralSettings.Facility.CustomerName"));
            frame.Properties.Add("FurnaceTap", cmbFurnaceTap.SelectedItem.ToString());
            frame.Properties.Add("ReactorTap", cmbReactorTap.SelectedItem.ToString());
            frame.Properties.Add("SubstationTap", cmbSubstTap.SelectedItem.ToString());

            // The same ColumnSet instance is given to every table. Tables follow lstReport.Groups
            // order and are keyed by the group name that UpdateView set to the enum member name;
            // the Id column holds the variable Name, not its Text.
            ColumnSet headers = new ColumnSet();
            headers.Add(new Column("Id", DataType.String));
            headers.Add(new Column("Value", DataType.String));
            headers.Add(new Column("Units", DataType.String));

            foreach (ListViewGroup group in lstReport.Groups)
            {
                Table table = new Table(group.Name);
                table.Columns = headers;
                foreach (ListViewItem item in group.Items)
                {
                    ShortCircuitVariable var = item.Tag as ShortCircuitVariable;
                    DataLine line = table.NewDataLine();
                    line["Id"] = var.Name;
                    line["Value"] = var.Value.ToString(var.PresentationFormat);
                    line["Units"] = var.Units;
                    table.Add(line);
                }
                frame.Add(table.Name, table);
            }

            // Failures while building the chart or report, or while writing the file, are caught
            // and shown with the exception message. The table building above runs outside this
            // block.
            try
            {
                int furnaceTap = Convert.ToInt32(cmbFurnaceTap.SelectedItem);
                int reactorTap = Convert.ToInt32(cmbReactorTap.SelectedItem);
                int substationTap = Convert.ToInt32(cmbSubstTap.SelectedItem);

                // The chart sweeps tap numbers 1 up to each combo's item count, one per item.
                ArrayList selectedFurnaceTaps = new ArrayList();
                for (int i = 1; i <= cmbFurnaceTap.Items.Count; i++)
                    selectedFurnaceTaps.Add(i);

                ArrayList selectedReactorTaps = new ArrayList();
                for (int i = 1; i <= cmbReactorTap.Items.Count; i++)
                    selectedReactorTaps.Add(i);

                ZedGraphControl zgc1 = CreateSecMechanicalStressChart(furnaceTap, reactorTap, substationTap, selectedFurnaceTaps, selectedReactorTaps);

                // The control is 660 by 370 pixels, which fixes the image size passed to
                // CreateReportStream. Image and control are disposed once the report bytes exist,
                // before the save dialog opens.
                Image imageChart = zgc1.GetImage();

                byte[] report = ShortCircuitReport.CreateReportStream(imageChart, frame, pnlReport.Title, CultureInfo.CurrentUICulture);

                imageChart.Dispose();

                zgc1.Dispose();

                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    // The default name joins the three selected taps: taps 5, 2 and 1 give
                    // ShortCircuitReport_5_2_1.pdf.
                    sfd.FileName = string.Format("ShortCircuitReport_{0}_{1}_{2}", cmbFurnaceTap.SelectedItem, cmbReactorTap.SelectedItem, cmbSubstTap.SelectedItem);
                    sfd.DefaultExt = "pdf";
                    sfd.Filter = "PDF (*.pdf)|*.pdf";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // Nothing is written unless the dialog returns OK.
                        File.WriteAllBytes(sfd.FileName, report);
                    }
                }
            }
            catch (Exception exc)
            {
                MessagePopup.Show(pnlReport.Title, Hmi.Properties.Messages.ErrorPdfReportCreation + "\n" + exc.Message);
            }
        }
        #endregion

        /// <summary>
        /// Draws one curve per reactor tap, plotting furnace low-voltage line voltage against the
        /// percent change of the squared asymmetric secondary short-circuit current, relative to
        /// the reference taps. It also marks the reference voltage with a dashed line and labels
        /// the furnace tap at two extreme points.
        /// </summary>
        private ZedGraphControl CreateSecMechanicalStressChart(int refFceTap, int refRecTap, int refSubTap, ICollection selectedFurnaceTaps, ICollection selectedReactorTaps)
        {
            ZedGraphControl zgc = new ZedGraphControl();
            zgc.Size = new Size(660, 370);

            GraphPane pane = zgc.GraphPane;

            pane.Title.Text = Hmi.Properties.Messages.SecondaryMechanicalStress;
            pane.Title.FontSpec.FontColor = Color.Black;
            pane.Title.FontSpec.Size = 12;

            pane.XAxis.Title.Text = "Furnace Tap, Volts";
            pane.XAxis.Title.FontSpec.FontColor = Color.Black;
            pane.XAxis.Title.FontSpec.Size = 12;

            pane.YAxis.Title.Text = "Change % of Sec AsymmSC-0.25cycles";
            pane.YAxis.Title.FontSpec.FontColor = Color.Black;
            pane.YAxis.Title.FontSpec.Size = 12;

            pane.XAxis.Scale.MinAuto = pane.XAxis.Scale.MaxAuto = true;
            // The Y range is fixed at ±60 %. The label placement and the active-point limits
            // further down rely on these bounds.
            pane.YAxis.Scale.Min = -60;
            pane.YAxis.Scale.Max = 60;
            pane.YAxis.Scale.ShowCurvesColorStamp = false;

            pane.XAxis.MajorGrid.Color = Color.LightGray;

            pane.YAxis.MinorGrid.IsVisible = false;
            pane.YAxis.MinorGrid.Color = Color.LightGray;
            pane.YAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MajorGrid.PenWidth = 1f;
            pane.YAxis.MajorGrid.Color = Color.Black;
            pane.YAxis.MajorGrid.DashOff = 3;
            pane.YAxis.MajorGrid.DashOn = 4;

            pane.Legend.Position = LegendPos.Top;
            pane.Legend.FontSpec.IsAntiAlias = true;
            pane.Legend.Border.InflateFactor = 3;

            // Each curve has one point per furnace tap, and the substation tap stays at the
            // reference value throughout.
            int numberPointsPerPath = selectedFurnaceTaps.Count;

            // The reference taps give refFceBus, where the dashed line is drawn, and refIsc, the
            // divisor for every point.
            Dictionary<string, ShortCircuitVariable> refs = PowerCurveService.CalculateShortCircuitVariables(refFceTap, refRecTap, refSubTap);
            double refFceBus = refs["Fce_LV_Vll"].Value;
            double refIsc = refs["ReactorFceSec_FceLV_Isc3phAsymPct"].Value;

            // Six colours and five symbols: the colour changes with every curve, the symbol every
            // six curves.
            int[] baseColors = new int[] { 0xE41A1C, 0x377EB8, 0x4DAF4A, 0x984EA3, 0xFF7F00, 0xA65628 };
            SymbolType[] symbols = new SymbolType[] { SymbolType.Circle, SymbolType.Square, SymbolType.Triangle, SymbolType.Diamond, SymbolType.TriangleDown };
            int k = 0;
            double min = 0d;
            LineItem mm = null;
            // activePoints[0] follows the high-voltage end of the curves and activePoints[1] the
            // low-voltage end, with activeTags holding the furnace tap for each. Both start at
            // float.MinValue, so the first comparison accepts any real point.
            PointF[] activePoints = new PointF[] { new PointF(float.MinValue, float.MinValue), new PointF(float.MinValue, float.MinValue) };
            int[] activeTags = new int[] { 1, 1 };


            foreach (object tapObj in selectedReactorTaps)
            {
                int recTap = Convert.ToInt32(tapObj, CultureInfo.InvariantCulture);
                int i = 0;
                double xRec = 0d;
                // maxX and minX keep the point with the highest bus voltage and its y value.
                // maxPctChanged and maxPctChanged2 keep the point with the lowest bus voltage and
                // its y value, and maxFceTap and minFceTap hold the matching furnace taps.
                double maxX = double.MinValue;
                double minX = 0;
                double minPctChanged = 0;
                double maxPctChanged = double.MaxValue;
                double maxPctChanged2 = 0;
                int maxFceTap = 1;
                int minFceTap = 1;
                double[] pct = new double[numberPointsPerPath];
                double[] bus = new double[numberPointsPerPath];
                double[] aux = new double[numberPointsPerPath];

                foreach (object ob2 in selectedFurnaceTaps)
                {
                    int fceTap = Convert.ToInt32(ob2, CultureInfo.InvariantCulture);
                    Dictionary<string, ShortCircuitVariable> var = PowerCurveService.CalculateShortCircuitVariables(fceTap, recTap, refSubTap);
                    pct[i] = fceTap;
                    bus[i] = var["Fce_LV_Vll"].Value;
                    // y is the percent change of the squared current ratio: a ratio of 1.1 gives
                    // (1.21 - 1) * 100 = 21, and the reference taps give 0.
                    double refact = var["ReactorFceSec_FceLV_Isc3phAsymPct"].Value / refIsc;
                    aux[i] = (refact * refact - 1) * 100;
                    min = Math.Min(min, aux[i]);
                    // Strict comparisons keep the earlier furnace tap when two taps give the same
                    // bus voltage.
                    if (bus[i] > maxX)
                    {
                        maxX = bus[i];
                        minX = aux[i];
                        maxFceTap = fceTap;
                    }
                    if (bus[i] < maxPctChanged)
                    {
                        maxPctChanged = bus[i];
                        maxPctChanged2 = aux[i];
                        minFceTap = fceTap;
                    }
                    // Overwritten on each pass, so the legend shows the reactor X value for the
                    // last furnace tap evaluated.
                    xRec = var["Reactor_X"].Value;
                    i++;
                }
                // The colour comes from the 24-bit table and is made opaque. For k = 7 the colour
                // index is 7 % 6 = 1 and the symbol index is (7 / 6) % 5 = 1, a Square; the
                // integer k / 30 widens the line by one only from the 31st curve on.
                Color color = Color.FromArgb(baseColors[k % baseColors.Length]);
                color = Color.FromArgb(255, color);
                LineItem curve = pane.AddCurve(recTap.ToString() + ", " + xRec.ToString("N3") + " \u2126", new PointPairList(bus, aux), color);
                curve.Line.IsAntiAlias = true;
                curve.Line.Width = 1.5f + k / (baseColors.Length * symbols.Length);
                curve.Symbol = new Symbol(symbols[(k / baseColors.Length) % symbols.Length], color);
                curve.Symbol.IsAntiAlias = true;
                curve.Symbol.Size = 7f;
                curve.Symbol.Fill = new Fill(Color.White);
                curve.Symbol.Border = new Border(color, 1f);

                // The high-voltage marker moves to this curve when its y value is higher than the
                // one held; the first curve is always checked because mm is still null. A value of
                // 60 or more, at or above the top of the axis, is not recorded; the low-voltage
                // check below works the same way with a floor of -60.
                if (mm == null || minX > activePoints[0].Y)
                {
                    if (minX < 60d)
                    {
                        activeTags[0] = maxFceTap;
                        activePoints[0].X = (float)maxX;
                        activePoints[0].Y = (float)minX;
                    }
                    mm = curve;
                }
                if (mm == null || maxPctChanged2 > activePoints[1].Y)
                {
                    if (maxPctChanged2 > -60)
                    {
                        activeTags[1] = minFceTap;
                        activePoints[1].X = (float)maxPctChanged;
                        activePoints[1].Y = (float)maxPctChanged2;
                    }
                    mm = curve;
                }

                // The reactor tap label sits 10 volts to the right of the high-voltage end. If
                // that end is above 57 % (0.95 of the fixed maximum of 60), the label moves 10
                // volts left of the low-voltage end, right-aligned, to stay inside the plot.
                double tagx = maxX + 10;
                double tagy = minX;
                AlignH align = AlignH.Left;
                if (minX > 0.95 * pane.YAxis.Scale.Max)
                {
                    tagx = maxPctChanged - 10;
                    tagy = maxPctChanged2;
                    align = AlignH.Right;
                }

                TextObj text = new TextObj(recTap.ToString(), tagx, tagy, CoordType.AxisXYScale, align, AlignV.Center);
                text.FontSpec.Size = 10f;
                text.FontSpec.FontColor = color;
                text.FontSpec.IsBold = true;
                text.FontSpec.IsAntiAlias = true;
                text.FontSpec.Fill.IsVisible = false;
                text.FontSpec.Border.IsVisible = false;
                pane.GraphObjList.Add(text);
                k++;
            }

            // This first AxisChange sets the auto-scaled X axis from the curves before the overlay
            // objects, placed in axis units, are added.
            zgc.AxisChange();
            zgc.Invalidate();
            zgc.Refresh();

            // A dashed red vertical line at the reference bus voltage, from y = 0 down to the axis
            // minimum of -60.
            LineObj line2 = new LineObj(refFceBus, 0d, refFceBus, pane.YAxis.Scale.Min);
            line2.Line.IsAntiAlias = true;
            line2.Line.Style = DashStyle.Dash;
            line2.Line.Color = Color.Red;
            pane.GraphObjList.Add(line2);

            int[] furnaceTaps = new int[selectedFurnaceTaps.Count];
            Array.Sort(furnaceTaps);
            selectedFurnaceTaps.CopyTo(furnaceTaps, 0);
            // Each "Tap N" label sits 10 % above its active point, and the matching headless arrow
            // draws a stem from the label down to the point.
            TextObj text2 = new TextObj("Tap " + activeTags[1], activePoints[1].X, activePoints[1].Y + 10f);
            TextObj text3 = new TextObj("Tap " + activeTags[0], activePoints[0].X, activePoints[0].Y + 10f);
            text2.FontSpec.IsAntiAlias = true;
            text3.FontSpec.IsAntiAlias = true;
            text2.FontSpec.StringAlignment = StringAlignment.Center;
            text3.FontSpec.StringAlignment = StringAlignment.Center;
            text2.FontSpec.Border.InflateFactor = 2;
            text3.FontSpec.Border.InflateFactor = 2;
            text2.FontSpec.Size = 10f;
            text3.FontSpec.Size = 10f;
            text2.Location.AlignH = AlignH.Center;
            text3.Location.AlignH = AlignH.Center;
            text2.Location.AlignV = AlignV.Center;
            text3.Location.AlignV = AlignV.Center;
            ArrowObj arw1 = new ArrowObj(activePoints[1].X, activePoints[1].Y + 10f, activePoints[1].X, activePoints[1].Y);
            ArrowObj arw2 = new ArrowObj(activePoints[0].X, activePoints[0].Y + 10f, activePoints[0].X, activePoints[0].Y);
            arw1.Line.IsAntiAlias = true;
            arw2.Line.IsAntiAlias = true;
            arw1.IsArrowHead = false;
            arw2.IsArrowHead = false;
            arw1.Location.AlignH = AlignH.Center;
            arw2.Location.AlignH = AlignH.Center;
            arw1.Location.AlignV = AlignV.Center;
            arw2.Location.AlignV = AlignV.Center;
            pane.GraphObjList.Add(text2);
            pane.GraphObjList.Add(text3);
            pane.GraphObjList.Add(arw1);
            pane.GraphObjList.Add(arw2);

            pane.Chart.Fill.Type = FillType.Solid;
            pane.Chart.Fill.Color = Color.White;

            // A final AxisChange and refresh, so that GetImage in btnPrint_Click renders the pane
            // with every added object.
            zgc.AxisChange();
            zgc.Invalidate();
            zgc.Refresh();

            return zgc;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container's components, then lets the base control release its
            // own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShortCircuitCurrentReport));
            this.pnlRoot = new System.Windows.Forms.Panel();
            this.pnlReportMain = new System.Windows.Forms.Panel();
            this.pnlReport = new SelviVex.Widgets.CustomGroupBox();
            this.lstReport = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colConcept = new System.Windows.Forms.ColumnHeader();
            this.colValues = new System.Windows.Forms.ColumnHeader();
            this.colUnits = new System.Windows.Forms.ColumnHeader();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.picInfo = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlFurnace = new System.Windows.Forms.Panel();
            this.lblFurnaceTapHeader = new SelviVex.Widgets.CustomLabel();
            this.cmbFurnaceTap = new System.Windows.Forms.ComboBox();
            this.btnPrint = new SelviVex.Widgets.CustomButton();
            this.pnlReactor = new System.Windows.Forms.Panel();
            this.lblReactorTapHeader = new SelviVex.Widgets.CustomLabel();
            this.cmbReactorTap = new System.Windows.Forms.ComboBox();
            this.btnExportAsync = new SelviVex.Widgets.AsyncActionButton();
            this.pnlSubst = new System.Windows.Forms.Panel();
            this.lblSubstationTapHeader = new SelviVex.Widgets.CustomLabel();
            this.cmbSubstTap = new System.Windows.Forms.ComboBox();
            this.pnlRoot.SuspendLayout();
            this.pnlReportMain.SuspendLayout();
            this.pnlReport.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlFurnace.SuspendLayout();
            this.pnlReactor.SuspendLayout();
            this.pnlSubst.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRoot
            // 
            this.pnlRoot.Controls.Add(this.pnlReportMain);
            resources.ApplyResources(this.pnlRoot, "pnlRoot");
            this.pnlRoot.Name = "pnlRoot";
            // 
            // pnlReportMain
            // 
            this.pnlReportMain.Controls.Add(this.pnlReport);
            resources.ApplyResources(this.pnlReportMain, "pnlReportMain");
            this.pnlReportMain.Name = "pnlReportMain";
            // 
            // pnlReport
            // 
            this.pnlReport.Controls.Add(this.lstReport);
            this.pnlReport.Controls.Add(this.panel1);
            this.pnlReport.Controls.Add(this.pnlInfo);
            resources.ApplyResources(this.pnlReport, "pnlReport");
            this.pnlReport.Name = "pnlReport";
            // 
            // lstReport
            // 
            resources.ApplyResources(this.lstReport, "lstReport");
            this.lstReport.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colConcept,
            this.colValues,
            this.colUnits});
            this.lstReport.FullRowSelect = true;
            this.lstReport.GridLines = true;
            this.lstReport.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("lstReport.Groups"))),
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("lstReport.Groups1"))),
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("lstReport.Groups2"))),
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("lstReport.Groups3"))),
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("lstReport.Groups4"))),
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("lstReport.Groups5"))),
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("lstReport.Groups6"))),
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("lstReport.Groups7")))});
            this.lstReport.HideSelection = false;
            this.lstReport.Name = "lstReport";
            this.lstReport.UseCompatibleStateImageBehavior = false;
            this.lstReport.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            // 
            // colConcept
            // 
            resources.ApplyResources(this.colConcept, "colConcept");
            // 
            // colValues
            // 
            resources.ApplyResources(this.colValues, "colValues");
            // 
            // colUnits
            // 
            resources.ApplyResources(this.colUnits, "colUnits");
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.picInfo);
            this.pnlInfo.Controls.Add(this.label1);
            resources.ApplyResources(this.pnlInfo, "pnlInfo");
            this.pnlInfo.Name = "pnlInfo";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.OrangeRed;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.Click += new System.EventHandler(this.picInfo_Click);
            // 
            // picInfo
            // 
            this.picInfo.Image = global::SelviVex.Hmi.Properties.Resources.ImgTestExclamation;
            this.picInfo.InitialImage = global::SelviVex.Hmi.Properties.Resources.ImgTestExclamation;
            resources.ApplyResources(this.picInfo, "picInfo");
            this.picInfo.Name = "picInfo";
            this.picInfo.TabStop = false;
            this.picInfo.Click += new System.EventHandler(this.picInfo_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlFurnace);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.pnlReactor);
            this.panel1.Controls.Add(this.btnExportAsync);
            this.panel1.Controls.Add(this.pnlSubst);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // pnlFurnace
            // 
            this.pnlFurnace.Controls.Add(this.lblFurnaceTapHeader);
            this.pnlFurnace.Controls.Add(this.cmbFurnaceTap);
            resources.ApplyResources(this.pnlFurnace, "pnlFurnace");
            this.pnlFurnace.Name = "pnlFurnace";
            // 
            // lblFurnaceTapHeader
            // 
            this.lblFurnaceTapHeader.BackColor = System.Drawing.SystemColors.Control;
            this.lblFurnaceTapHeader.BackColor2 = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.lblFurnaceTapHeader, "lblFurnaceTapHeader");
            this.lblFurnaceTapHeader.Name = "lblFurnaceTapHeader";
            this.lblFurnaceTapHeader.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // cmbFurnaceTap
            // 
            this.cmbFurnaceTap.BackColor = System.Drawing.Color.Navy;
            resources.ApplyResources(this.cmbFurnaceTap, "cmbFurnaceTap");
            this.cmbFurnaceTap.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFurnaceTap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFurnaceTap.ForeColor = System.Drawing.Color.White;
            this.cmbFurnaceTap.FormattingEnabled = true;
            this.cmbFurnaceTap.Name = "cmbFurnaceTap";
            this.cmbFurnaceTap.Tag = "Furnace";
            this.cmbFurnaceTap.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbTap_DrawItem);
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.VisualStyle = SelviVex.Widgets.ButtonStyle.ImageOnly;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // pnlReactor
            // 
            this.pnlReactor.Controls.Add(this.lblReactorTapHeader);
            this.pnlReactor.Controls.Add(this.cmbReactorTap);
            resources.ApplyResources(this.pnlReactor, "pnlReactor");
            this.pnlReactor.Name = "pnlReactor";
            // 
            // lblReactorTapHeader
            // 
            this.lblReactorTapHeader.BackColor = System.Drawing.SystemColors.Control;
            this.lblReactorTapHeader.BackColor2 = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.lblReactorTapHeader, "lblReactorTapHeader");
            this.lblReactorTapHeader.Name = "lblReactorTapHeader";
            this.lblReactorTapHeader.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // cmbReactorTap
            // 
            this.cmbReactorTap.BackColor = System.Drawing.Color.Navy;
            resources.ApplyResources(this.cmbReactorTap, "cmbReactorTap");
            this.cmbReactorTap.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbReactorTap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReactorTap.ForeColor = System.Drawing.Color.White;
            this.cmbReactorTap.FormattingEnabled = true;
            this.cmbReactorTap.Name = "cmbReactorTap";
            this.cmbReactorTap.Tag = "Reactor";
            this.cmbReactorTap.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbTap_DrawItem);
            // 
            // btnExportAsync
            // 
            this.btnExportAsync.ActionArgument = null;
            resources.ApplyResources(this.btnExportAsync, "btnExportAsync");
            this.btnExportAsync.BackColor = System.Drawing.Color.DimGray;
            this.btnExportAsync.ButtonType = SelviVex.Widgets.ButtonType.Button;
            this.btnExportAsync.ForeColor = System.Drawing.Color.Yellow;
            this.btnExportAsync.Name = "btnExportAsync";
            this.btnExportAsync.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnExportAsync.DoAction += new System.ComponentModel.DoWorkEventHandler(this.btnExportAsync_DoAction);
            this.btnExportAsync.ActionCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.btnExportAsync_ActionCompleted);
            // 
            // pnlSubst
            // 
            this.pnlSubst.Controls.Add(this.lblSubstationTapHeader);
            this.pnlSubst.Controls.Add(this.cmbSubstTap);
            resources.ApplyResources(this.pnlSubst, "pnlSubst");
            this.pnlSubst.Name = "pnlSubst";
            // 
            // lblSubstationTapHeader
            // 
            this.lblSubstationTapHeader.BackColor = System.Drawing.SystemColors.Control;
            this.lblSubstationTapHeader.BackColor2 = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.lblSubstationTapHeader, "lblSubstationTapHeader");
            this.lblSubstationTapHeader.Name = "lblSubstationTapHeader";
            this.lblSubstationTapHeader.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // cmbSubstTap
            // 
            this.cmbSubstTap.BackColor = System.Drawing.Color.Navy;
            resources.ApplyResources(this.cmbSubstTap, "cmbSubstTap");
            this.cmbSubstTap.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSubstTap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubstTap.ForeColor = System.Drawing.Color.White;
            this.cmbSubstTap.FormattingEnabled = true;
            this.cmbSubstTap.Name = "cmbSubstTap";
            this.cmbSubstTap.Tag = "Substation";
            this.cmbSubstTap.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbTap_DrawItem);
            // 
            // ShortCircuitCurrentReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnlRoot);
            this.Name = "ShortCircuitCurrentReport";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.ShortCircuitCurrentReport_Load);
            this.pnlRoot.ResumeLayout(false);
            this.pnlReportMain.ResumeLayout(false);
            this.pnlReport.ResumeLayout(false);
            this.pnlInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlFurnace.ResumeLayout(false);
            this.pnlReactor.ResumeLayout(false);
            this.pnlSubst.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
