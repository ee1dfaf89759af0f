/*
 * Fits ZSys against ControlledPriV over a list of SourceImpedance heat records and shows the
 * result in three charts plus summary labels. Setting SourceImpedanceList starts a background scan
 * that collects the distinct furnace, reactor and substation tap values; when it completes, the
 * tap combo boxes are refilled and UpdateView runs. UpdateView filters the list through
 * FilteredBy, and LoadSerieCollection turns the matching records into named series, a linear fit
 * and a summary dictionary. Every chart gets the same series, so a point index means the same
 * record on each chart. The _series, _fitting and _useVolts fields hold this shared state; tap,
 * filter and epsilon changes re-run the pipeline on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Data;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;
using ZedGraph;
using System.Drawing.Drawing2D;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Dialogs
{
    public partial class HeatSheetsRelativeVoltage : Form
    {
        #region var
        private string _title = string.Empty;

        /// <summary>
        /// Distinct heat ids, in first-seen order, filled by bgw_DoWork on the worker thread.
        /// </summary>
        private List<Int64> heatsTapsList = new List<Int64>();
        /// <summary>
        /// Distinct tap values per equipment, filled by bgw_DoWork and read by
        /// bgw_RunWorkerCompleted to rebuild the combo boxes.
        /// </summary>
        private List<double> furnaceTapsList = new List<double>();
        private List<double> reactorTapsList = new List<double>();
        private List<double> substationTapsList = new List<double>();

        /// <summary>
        /// Series from the last successful UpdateView; all three charts, the open-heat handler and
        /// the export read point indices from this collection.
        /// </summary>
        SerieCollection _series = new SerieCollection();
        List<SourceImpedance> _sourceImpedanceList;
        /// <summary>
        /// Result of the last FindAll in UpdateView; the epsilon handler recomputes the summary
        /// from this subset without filtering again.
        /// </summary>
        List<SourceImpedance> _filtredSourceImpedance;
        DateTime _fromDate;
        DateTime _toDate;
        /// <summary>
        /// True when values are shown in volts rather than per unit; see
        /// cmbTap_SelectedIndexChanged for when it is set.
        /// </summary>
        bool _useVolts;

        string ProductType = string.Empty;

        /// <summary>
        /// Runs bgw_DoWork off the UI thread each time SourceImpedanceList is assigned and the
        /// worker is idle.
        /// </summary>
        BackgroundWorker bgw = new BackgroundWorker();

        /// <summary>
        /// Linear fit from the last successful UpdateView, also handed to the short-circuit chart.
        /// </summary>
        CurveFit _fitting = null;
        #endregion
        
        #region ctor, properties
        public HeatSheetsRelativeVoltage() : this("Relative Voltage") { }

        public HeatSheetsRelativeVoltage(string title)
        {
            InitializeComponent();

            _title = title;
            this.gbMain.Title = _title;

            // Model access and event wiring are skipped in design mode, where HmiClient and the
            // charts' runtime data are not available.
            if (!this.DesignMode)
            {
                ProductType = Enum.GetName(typeof(Model.ProductTypeEnum), HmiClient.Instance.ProductType);

                this.Text = Util.GetTitle(_title + " - " + this.tabControlGraphs.SelectedTab.Text);

                // The short-circuit and trend charts raise point and open-heat events; the
                // histogram chart only receives cursor updates.
                zSourceEqShortCircuitPCCChart.ZSourcePointSelected += zSourceChart_ZSourcePointSelected;
                zSourceEqShortCircuitPCCChart.ZSourceOpenHeat += zSourceChart_ZSourceOpenHeat;

                zSourceTrendsChart.ZSourcePointSelected += zSourceChart_ZSourcePointSelected;
                zSourceTrendsChart.ZSourceOpenHeat += zSourceChart_ZSourceOpenHeat;
            }
            // Starts with epsilon at 0, so only ZSys exactly 0 counts as on the hotspot, and a
            // minimum of 10 samples per heat.
            btnEpsilon.Value = (double) 0;
            btnSamples.Value = 10;
        }

        public DateTime FromDate
        {
            get { return _fromDate; }
            set
            {
                // Equal values skip the info label refresh.
                if (value != _fromDate)
                {
                    _fromDate = value;
                    UpdateInfoLabel();
                }
            }
        }
        public DateTime ToDate
        {
            get { return _toDate; }
            set
            {
                if (value != _toDate)
                {
                    _toDate = value;
                    UpdateInfoLabel();
                }
            }
        }
 
        public List<SourceImpedance> SourceImpedanceList
        {
            get { return _sourceImpedanceList; }
            // The handlers are attached once, and the scan is not started again while the
            // worker is still busy.
            set
            {
                _sourceImpedanceList = value;


                // Removing each handler before adding it keeps one subscription when the property
                // is set more than once.
                bgw.DoWork -= new DoWorkEventHandler(bgw_DoWork);
                bgw.DoWork += new DoWorkEventHandler(bgw_DoWork);
                bgw.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(bgw_RunWorkerCompleted);
                bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgw_RunWorkerCompleted);
                if (!bgw.IsBusy)
                    bgw.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Predicate for List.FindAll; a record passes only if it meets every active condition.
        /// </summary>
        private bool FilteredBy(SourceImpedance item)
        {
            double value;
            // Index 0 of each tap combo is the "All" entry, so a filter applies only for indices
            // above 0; the item text is parsed back to double and compared for exact equality.
            if (cmbFurnaceTap.SelectedIndex > 0)
            {
                value = Convert.ToDouble(cmbFurnaceTap.SelectedItem);
                if (item.FurnaceTap != value) return false;
            }
            if (cmbReactorTap.SelectedIndex > 0)
            {
                value = Convert.ToDouble(cmbReactorTap.SelectedItem);
                if (item.ReactorTap != value) return false;
            }
            if (cmbSubstationTap.SelectedIndex > 0)
            {
                value = Convert.ToDouble(cmbSubstationTap.SelectedItem);
                if (item.SubstationTap != value) return false;
            }

            // The numeric inputs are read each call, so the current R2, sample and other-loads
            // limits apply to every record.
            double minRSquare = btnR2.DoubleValue;
            double minSamples = btnSamples.DoubleValue;
            double otherLoads = btnOtherLoads.DoubleValue;
            // && binds tighter than ||, so the other-loads test applies only when the box is
            // checked. Example: R2 limit 0.9, 10 samples; a record with R2 0.95 and 8 samples
            // fails on sample count.
            if (item.R2 < minRSquare || item.NumberOfSamples < minSamples || ckbOtherLoads.Checked && item.OtherLoads != otherLoads)
            {
                return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Builds the chart series, fit and summary numbers from the given records. Returns false
        /// after a popup on any error, including an empty or null list. It reads combo boxes and
        /// labels and shows popups, so callers run it on the UI thread.
        /// </summary>
        bool LoadSerieCollection(List<SourceImpedance> sourceSeries, out SerieCollection series, out Dictionary<string, double> summary, out CurveFit fitting)
        {
            series = new SerieCollection();
            summary = new Dictionary<string, double>();
            fitting = null;

            double eMVARtrV = double.NaN; // eMVARtrV is a extra MVAR necessary to rise voltage on the PCC (VlocalSP) to an acceptable value
            double vRisePct = double.NaN; // How much is already voltage rise, based on Xsub current and the equivalent value of power in MVAR
            double IEquivalent = double.NaN; // Equivalente Reactive equipment current value (rated at 600V with 5% of over voltage)
            double MVAEquivalent = double.NaN; // Equivalente Reactive equipment MVAR (rated at 600V with 5% of over voltage)

            // Half-width of the band around ZSys = 0 used to classify each record.
            double ZEpsilon = btnEpsilon.DoubleValue;

            int ZgtEpsilonCount = 0;
            int ZltEpsilonCount = 0;
            int ZzeroEpsilonCount = 0;

            double ZgtEpsilonPct = 0;
            double ZltEpsilonPct = 0;
            double ZzeroEpsilonPct = 0;

            double CPVSum = 0;
            double CPVAvg = 0;

            // Incoming point short-circuit MVA; a record whose MVAscPCC equals it gets NaN for
            // plant MVA.
            double MVAsc2MW = ModelManager.Instance.GetDoubleValue("ElectricalSystem.ShortCircuit.IncomingPointMVA");
            double VnomPct = 0;
            double VctrlAvgPct = 0;
            double VlocalSP = 0;
            double Vsource = 0;
            double Zsub = 0;
            double Xsub = 0;

            try
            {
                // In volts mode the divisor is LV_VLL of one substation divided by 1000, e.g. 600
                // gives 0.6. With "All" selected the first real entry (index 1) is used; volts
                // mode with "All" occurs only when a single substation value exists, so that index
                // is present.
                double multiplierI = 1.0;
                // Convert current to MEA
                if (_useVolts)
                {
                    // LV_VLL_val = Volts
                    int substationId = cmbSubstationTap.SelectedIndex == 0 ? Convert.ToInt32(cmbSubstationTap.Items[1]) : Convert.ToInt32(cmbSubstationTap.SelectedItem);
                    multiplierI = (double)ModelManager.Instance.GetValue("ElectricalSystem.Substation.[Number=" + substationId + "].LV_VLL");
                    multiplierI /= 1000;
                }

                // Every series is created with capacity n; rows that throw while being read are
                // skipped, so a series can end up shorter than n.
                int n = sourceSeries.Count;

                // Series for each type of tap selected (all, or one each)
                // or garanee than a one must exist
                series.Add("HeatStartTime", n);
                series.Add("HeatEndTime", n);
                series.Add("HeatId", n);
                series.Add("FurnaceTap", n);
                series.Add("ReactorTap", n);
                series.Add("SubstationTap", n);
                series.Add("ControlledPriV", n);

                series.Add("ZSys", n);
                series.Add("MVAscPCC", n);
                series.Add("MVAscPlant", n);

                series.Add("ISaturation", n);
                series.Add("Fit", n);
                series.Add("NSamples", n);

                for (int i = 0; i < n; i++)
                {
                    double mva = 0;
                    double mvaPCC = 0;
                    double controlledPriV = 0;
                    double ZSys = 0;
                    double iSaturation = 0;
                    double fit = 0;
                    double NSamples = 0;
                    long id = 0;
                    DateTime srcStart, srcEnd;
                    double ftap, rtap, stap;

                    try
                    {
                        id = sourceSeries[i].HeatId;

                        srcStart = sourceSeries[i].HeatStartTime;
                        srcEnd = sourceSeries[i].HeatEndTime;

                        ftap = sourceSeries[i].FurnaceTap;
                        rtap = sourceSeries[i].ReactorTap;
                        stap = sourceSeries[i].SubstationTap;

                        mva = sourceSeries[i].MVAscPlant;
                        mvaPCC = sourceSeries[i].MVAscPCC;
                        // Exact equality with the incoming point value marks the plant figure as
                        // not meaningful, so that point is plotted as NaN.
                        if (mvaPCC == MVAsc2MW)
                        {
                            mva = double.NaN;
                        }
                        controlledPriV = sourceSeries[i].ControlledPriV;
                        CPVSum += controlledPriV;
                        ZSys = sourceSeries[i].ZSys;
                        iSaturation = sourceSeries[i].ISaturation;
                        fit = sourceSeries[i].R2;
                        NSamples = sourceSeries[i].NumberOfSamples;

                        // Example with epsilon 0.05: ZSys 0.1 counts above, -0.2 counts below,
                        // 0.03 counts inside the band. A NaN ZSys fails all three tests and is
                        // counted in none.
                        if (ZSys > ZEpsilon)
                        {
                            ZgtEpsilonCount++;
                        }
                        else if (ZSys < -ZEpsilon)
                        {
                            ZltEpsilonCount++;
                        }
                        else if (-ZEpsilon <= ZSys && ZSys <= ZEpsilon)
                        {
                            ZzeroEpsilonCount++;
                        }
                    }
                    catch
                    {
                        // A record whose fields cannot be read is left out of every series.
                        continue;
                    }

                    series["HeatId"].Add(id);
                    series["HeatStartTime"].Add(XDate.DateTimeToXLDate(srcStart));
                    series["HeatEndTime"].Add(XDate.DateTimeToXLDate(srcEnd));
                    series["FurnaceTap"].Add(ftap);
                    series["ReactorTap"].Add(rtap);
                    series["SubstationTap"].Add(stap);
                    series["MVAscPlant"].Add(mva);
                    series["MVAscPCC"].Add(mvaPCC);
                    series["ZSys"].Add(ZSys);
                    series["ISaturation"].Add(iSaturation);
                    series["Fit"].Add(fit);
                    series["NSamples"].Add(NSamples);
                    series["ControlledPriV"].Add(controlledPriV);

                }
                /* For the Scatter Charts */
                fitting = new CurveFit("ZSys Fit", series["ControlledPriV"], series["ZSys"], FitType.Linear2);
                if (fitting != null)
                {
                    // The fit series holds the fitted ZSys at each record's ControlledPriV, so its
                    // points line up by index with the data series.
                    series.Add(fitting.CurveName, 18000);

                    fitting.GetCurveFit();
                    double[] CPVseries = series["ControlledPriV"].Items;
                    foreach (double x in CPVseries)
                    {
                        series[fitting.CurveName].Add(fitting.GetY(x));
                    }
                }
                /* End */

                if (sourceSeries.Count > 0)
                {
                    lblDoesntMatch.SendToBack();


                    // Percentagens
                    ZgtEpsilonPct = ZgtEpsilonCount / (double)n * 100.0; // Percentage of samples far away from Hotspot
                    // Each share divides by n, the count of input records. Example: 3 of 12
                    // records above epsilon gives 25.
                    ZltEpsilonPct = ZltEpsilonCount / (double)n * 100.0; // Percentage of samples beyond Hotspot
                    ZzeroEpsilonPct = ZzeroEpsilonCount / (double)n * 100.0; // Percentage of samples on top of Hotspot
                    CPVAvg = CPVSum / n;

                    // The hotspot is the record with the lowest ISaturation; strict < keeps the
                    // first one on ties. If the series is empty or all NaN, idx stays -1, the
                    // index throws, and the outer catch reports it.
                    double[] IkSeries = series["ISaturation"].Items;
                    double[] CPVseries = series["ControlledPriV"].Items;
                    double min = double.MaxValue;
                    int idx = -1;
                    for (int i = 0; i < IkSeries.Length; i++)
                    {
                        if (IkSeries[i] < min)
                        {
                            min = IkSeries[i];
                            idx = i;
                        }
                    }
                    double Vsource2PU = CPVseries[idx];

                    VlocalSP = double.NaN;
                    Zsub = double.NaN;
                    Xsub = double.NaN;
                    if (fitting != null)
                    {
                        // Zsub is the fitted ZSys at that voltage, and Xsub is its magnitude.
                        Zsub = fitting.GetY(Vsource2PU);

                        Xsub = Math.Abs(Zsub);

                        // VlocalSP is the voltage where the fitted line crosses ZSys = 0.
                        VlocalSP = fitting.GetX(0);

                        // Example: VlocalSP 0.63 with multiplier 0.6 gives 5%; VctrlAvgPct scales
                        // the same ratio by the average ControlledPriV.
                        VnomPct = (VlocalSP / multiplierI - 1.0) * 100.0;
                        VctrlAvgPct = (VlocalSP / (multiplierI * CPVAvg) - 1.0) * 100.0;
                        // eMVARtrV and vRisePct keep NaN unless the zero-crossing lies above the
                        // hotspot voltage. Example: VlocalSP 1.05 over Vsource 1.0 gives vRisePct
                        // 5.
                        if (VlocalSP>Vsource2PU)
                        {
                            eMVARtrV = Math.Pow(Vsource2PU, 2) * Xsub / (VlocalSP / Vsource2PU * (VlocalSP / Vsource2PU - 1.0));
                            vRisePct = 100.0 * (VlocalSP / Vsource2PU - 1.0);
                        }

                        // Uses the fit's b coefficient: b = -2 gives IEquivalent 500, and with
                        // VlocalSP 0.6 MVAEquivalent is 0.6 × 1.732 × 500 / 1000 ≈ 0.52.
                        IEquivalent = -1000.0 / fitting.b;
                        MVAEquivalent = VlocalSP * Math.Sqrt(3.0) * IEquivalent / 1000.0;
                    }
                    // UpdateView and UpdateSummaryLabels index these keys directly, so a renamed
                    // or missing key throws there.
                    summary.Add("eMVARtrV", eMVARtrV);
                    summary.Add("vRisePct", vRisePct);
                    summary.Add("IEquivalent", IEquivalent);
                    summary.Add("MVAEquivalent", MVAEquivalent);

                    summary.Add("ZEpsilon", ZEpsilon);
                    summary.Add("ZgtEpsilonCount", ZgtEpsilonCount);
                    summary.Add("ZltEpsilonCount", ZltEpsilonCount);
                    summary.Add("ZzeroEpsilonCount", ZzeroEpsilonCount);
                    summary.Add("ZgtEpsilonPct", ZgtEpsilonPct);
                    summary.Add("ZltEpsilonPct", ZltEpsilonPct);
                    summary.Add("ZzeroEpsilonPct", ZzeroEpsilonPct);
                    summary.Add("CPVSum", CPVSum);
                    summary.Add("CPVAvg", CPVAvg);

                    summary.Add("IncomingPointMVA", MVAsc2MW);
                    summary.Add("VnomPct", VnomPct);
                    summary.Add("VctrlAvgPct", VctrlAvgPct);
                    summary.Add("VlocalSP", VlocalSP);
                    summary.Add("Vsource", Vsource2PU);

                    summary.Add("Zsub", Zsub);
                    summary.Add("Xsub", Xsub);
                }
                else
                {
                    // An empty record list is reported through the catch below and ends as false.
                    throw new Exception("No enough data");
                }
                return true;

            }
            catch (Exception ex)
            {
                MessagePopup.Show(Properties.Messages.CannotLoadHeatsData + ":\n " + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Marshals to the UI thread, then re-filters the full list, rebuilds series and fit, and
        /// pushes them to all charts and labels. A null SourceImpedanceList throws at FindAll and
        /// is reported by the catch.
        /// </summary>
        public void UpdateView()
        {
            MethodInvoker del = new MethodInvoker(delegate()
            {
                SerieCollection series;
                Dictionary<string, double> summary;
                CurveFit fitting;
                lblDoesntMatch.SendToBack();
                lblDoesntMatch.Visible = false;
                try
                {
                    Predicate<SourceImpedance> predicate = FilteredBy;
                    _filtredSourceImpedance = _sourceImpedanceList.FindAll(predicate);
                    UpdateInfoLabel();

                    if (LoadSerieCollection(_filtredSourceImpedance, out series, out summary, out fitting))
                    {
                        // The charts are replaced only on success; on failure they keep the
                        // previous data and the mismatch label is shown.
                        _series.Clear();
                        _series = series;
                        _fitting = fitting;
                        Dictionary<string, object> filters = new Dictionary<string, object>();
                        filters.Add("FurnaceTap", cmbFurnaceTap.SelectedItem);
                        filters.Add("ReactorTap", cmbReactorTap.SelectedItem);
                        filters.Add("SubstationTap", cmbSubstationTap.SelectedItem);
                        filters.Add("R2", btnR2.Value);
                        filters.Add("Epsilon", btnEpsilon.Value);
                        filters.Add("Samples", btnSamples.Value);
                        filters.Add("FromDate", FromDate);
                        filters.Add("ToDate", ToDate);

                        // Fit and reference voltages are assigned before SetData so the
                        // short-circuit chart can draw its rulers with the new values.
                        this.zSourceEqShortCircuitPCCChart.Fitting = _fitting;
                        this.zSourceEqShortCircuitPCCChart.Vsource = summary["Vsource"];
                        this.zSourceEqShortCircuitPCCChart.VlocalSP = summary["VlocalSP"];
                        this.zSourceEqShortCircuitPCCChart.Zsub = summary["Zsub"];

                        zSourceEqShortCircuitPCCChart.SetData(_series, filters);

                        zSourceTrendsChart.SetData(_series, filters);
                        zSourceHistChart1.SetData(_series, filters);

                        // The cursor starts on the last point; the same index is sent to every
                        // chart because they share _series.
                        int selectedIdx = _series["ControlledPriV"].Count - 1;

                        zSourceEqShortCircuitPCCChart.DrawUserCursor(selectedIdx);

                        zSourceTrendsChart.DrawUserCursor(selectedIdx);
                        zSourceHistChart1.DrawUserCursor(selectedIdx);

                        UpdateSummaryLabels(summary);
                    }
                    else
                    {
                        lblDoesntMatch.BringToFront();
                        lblDoesntMatch.Visible = true;
                    }
                }
                catch (Exception ex)
                {
                    btnCpytoClipboard.Enabled = false;
                    MessagePopup.Show(Properties.Messages.CannotLoadHeatsData + ":\n " + ex.Message);
                    ShowHideProggressBar(false);
                }
            });
            // BeginInvoke queues the work when called from another thread; on the UI thread it
            // runs at once.
            if (InvokeRequired) BeginInvoke(del);
            else del.Invoke();
        }

        /// <summary>
        /// Shows or hides the status label and the marquee bar together, from any thread.
        /// </summary>
        private void ShowHideProggressBar(bool show)
        {
            MethodInvoker del = new MethodInvoker(delegate()
            {
                lblCurrentStatus.Visible = show;
                progressBar.Visible = show;
            });
            if (InvokeRequired) BeginInvoke(del);
            else del.Invoke();
        }

        /// <summary>
        /// Text has the form "filtered of total … between from and to". Each count part is added
        /// only when its list is non-empty, and the date range is always added.
        /// </summary>
        private void UpdateInfoLabel()
        {
            MethodInvoker del = new MethodInvoker(delegate()
            {
                string infoLabelText = string.Empty;
                lblInfo.Text = Properties.Resources.Info_;
                if (_filtredSourceImpedance != null && _filtredSourceImpedance.Count > 0) infoLabelText += _filtredSourceImpedance.Count + " " + Properties.Resources.of + " ";
                if (this.SourceImpedanceList != null && this.SourceImpedanceList.Count > 0) infoLabelText += this.SourceImpedanceList.Count + " " + Properties.Resources.dots + " ";
                DateTime from = this.FromDate;
                DateTime to = this.ToDate;
                infoLabelText += " " + Properties.Resources.between + " " + this.FromDate.ToLongDateString() + " " + Properties.Resources.and + " " + this.ToDate.ToLongDateString();
                if (!String.IsNullOrEmpty(infoLabelText)) lblInfo.Text = infoLabelText;
            });
            if (InvokeRequired) BeginInvoke(del);
            else del.Invoke();
        }

        /// <summary>
        /// Takes a summary dictionary from LoadSerieCollection. The argument order must match the
        /// placeholders in the Messages format strings.
        /// </summary>
        private void UpdateSummaryLabels(Dictionary<string, double> summary)
        {
            lblDoesntMatch.SendToBack();
            lblDoesntMatch.Visible = false;

            // Same condition LoadSerieCollection uses before computing eMVARtrV, so the label is
            // hidden whenever those values stay NaN.
            if (summary["VlocalSP"] > summary["Vsource"])
            {
                lblVRise.Text = String.Format(Messages.ZSource_VRise, summary["eMVARtrV"], summary["vRisePct"]);
                lblVRise.Visible = true;
            }
            else
            {
                lblVRise.Visible = false;
            }
            lblIEquivalent.Text = String.Format(Messages.ZSource_IEquivalent, summary["IEquivalent"], summary["MVAEquivalent"]);
            lblZ.Text = String.Format(Messages.ZSource_Z, new object[] { 
                    summary["ZgtEpsilonPct"], summary["ZgtEpsilonCount"], 
                    summary["ZltEpsilonPct"], summary["ZltEpsilonCount"],
                    summary["ZEpsilon"], summary["ZzeroEpsilonPct"] });
            
            lblVNom.Text = String.Format(Messages.ZSource_VNom, new object[] { 
                    summary["VnomPct"], summary["VctrlAvgPct"], 
                    summary["Vsource"], summary["VlocalSP"] });

        }


        #region Event Handlers

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Owner-draws both the list items and the closed box. A vertical SteelBlue-to-Navy
        /// gradient is framed with a white top-left edge and a SteelBlue bottom-right edge, then
        /// the item text is drawn centered.
        /// </summary>
        private void cmbTap_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox combo = sender as ComboBox;

            e.DrawBackground(); ;
            Graphics g = e.Graphics;
            Rectangle r = e.Bounds;

            Rectangle r2 = e.Bounds;
            using (LinearGradientBrush lgbrush = new LinearGradientBrush(r2, Color.SteelBlue,
                                             Color.Navy, LinearGradientMode.Vertical))
                g.FillRectangle(lgbrush, r2);

            using (Pen p = new Pen(Color.White))
            {
                g.DrawLine(p, r2.X, r2.Y, r2.X, r2.Bottom - 1);
                g.DrawLine(p, r2.X, r2.Y, r2.Right - 1, r2.Y);
                p.Color = Color.SteelBlue;
                g.DrawLine(p, r2.X + 1, r2.Bottom - 1, r2.Right - 1, r2.Bottom - 1);
                g.DrawLine(p, r2.Right - 1, r2.Y + 1, r2.Right - 1, r2.Bottom - 1);
            }

            // Index -1 means no item to draw, e.g. an empty selection, so only the background is
            // painted.
            if (e.Index < 0) return;

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            string itemText = Convert.ToString(combo.Items[e.Index]);
            {
                Rectangle r3 = r;
                // The text is drawn five times with 1-pixel offsets in translucent black (alpha 50
                // and 20) as a soft shadow before the foreground pass.
                Brush b = new SolidBrush(Color.FromArgb(50, Color.Black));
                Brush b2 = new SolidBrush(Color.FromArgb(20, Color.Black));
                r3.Offset(0, 1);
                g.DrawString(itemText, e.Font, b, r3, sf);
                r3.Offset(1, -1);
                g.DrawString(itemText, e.Font, b, r3, sf);
                r3.Offset(0, 1);
                g.DrawString(itemText, e.Font, b2, r3, sf);
                r3.Offset(-1, 1);
                g.DrawString(itemText, e.Font, b2, r3, sf);
                r3.Offset(2, -2);
                g.DrawString(itemText, e.Font, b2, r3, sf);
                b.Dispose();
                b2.Dispose();

                using (Brush brush = new SolidBrush(e.ForeColor))
                    g.DrawString(itemText, e.Font, brush, r, sf);

                sf.Dispose();

                e.DrawFocusRectangle();
            }
        }

        /// <summary>
        /// Volts mode is on when a specific substation is chosen, or when the list is just "All"
        /// plus one value (Count 2), so one substation exists. Example: items ["All", "3"] keeps
        /// volts even with "All" selected.
        /// </summary>
        private void cmbTap_SelectedIndexChanged(object sender, EventArgs e)
        {
            _useVolts = ((cmbSubstationTap.SelectedIndex != 0) || (cmbSubstationTap.Items.Count == 2));
            zSourceEqShortCircuitPCCChart.UseVolts = _useVolts;
            zSourceHistChart1.UseVolts = _useVolts;
            zSourceTrendsChart.UseVolts = _useVolts;

            UpdateView();
        }

        /// <summary>
        /// Runs on the worker thread and touches only the four lists; each keeps one entry per
        /// distinct value in the order first seen.
        /// </summary>
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            furnaceTapsList.Clear();
            reactorTapsList.Clear();
            substationTapsList.Clear();
            heatsTapsList.Clear();

            foreach (SourceImpedance item in SourceImpedanceList)
            {
                // If is not loaded yet, then load!
                if (!heatsTapsList.Contains(item.HeatId)) { heatsTapsList.Add(item.HeatId); }

                // compare with occurrence list
                if (!furnaceTapsList.Contains(item.FurnaceTap)) { furnaceTapsList.Add(item.FurnaceTap); }
                if (!reactorTapsList.Contains(item.ReactorTap)) { reactorTapsList.Add(item.ReactorTap); }
                if (!substationTapsList.Contains(item.SubstationTap)) { substationTapsList.Add(item.SubstationTap); }
            }
        }

        /// <summary>
        /// Rebuilds the three tap combo boxes on the UI thread, keeping the previous selection
        /// where possible, then refreshes the view and info label.
        /// </summary>
        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            MethodInvoker del = new MethodInvoker(delegate()
            {
                // Handlers are detached so clearing and refilling the items does not run
                // UpdateView for every intermediate selection change.
                cmbFurnaceTap.SelectedIndexChanged -= cmbTap_SelectedIndexChanged;
                cmbReactorTap.SelectedIndexChanged -= cmbTap_SelectedIndexChanged;
                cmbSubstationTap.SelectedIndexChanged -= cmbTap_SelectedIndexChanged;

                int currentFurnaceValue = 0;
                int currentReactorValue = 0;
                int currentsubstationValue = 0;

                // Selections are kept as integers; index 0 ("All") and a tap value of 0 both leave
                // 0, which later selects "All" again.
                if (cmbFurnaceTap.SelectedIndex > 0) currentFurnaceValue = Convert.ToInt32(cmbFurnaceTap.SelectedItem);
                if (cmbReactorTap.SelectedIndex > 0) currentReactorValue = Convert.ToInt32(cmbReactorTap.SelectedItem);
                if (cmbSubstationTap.SelectedIndex > 0) currentsubstationValue = Convert.ToInt32(cmbSubstationTap.SelectedItem);

                cmbFurnaceTap.Items.Clear();
                cmbReactorTap.Items.Clear();
                cmbSubstationTap.Items.Clear();

                cmbFurnaceTap.Items.Add(Resources.All);
                cmbReactorTap.Items.Add(Resources.All);
                cmbSubstationTap.Items.Add(Resources.All);

                List<String> furnaceTapStringList = new List<String>();
                List<String> reactorTapStringList = new List<String>();
                List<String> substationTapStringList = new List<String>();

                // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
                // number, so 2.5 is listed as "2".
                foreach (double furnaceTap in furnaceTapsList)
                {
                    double value = (double)furnaceTap;
                    furnaceTapStringList.Add(Convert.ToInt32(value).ToString());
                }
                foreach (double reactorTap in reactorTapsList)
                {
                    double value = (double)reactorTap;
                    reactorTapStringList.Add(Convert.ToInt32(value).ToString());
                }
                foreach (double substationTap in substationTapsList)
                {
                    double value = (double)substationTap;
                    substationTapStringList.Add(Convert.ToInt32(value).ToString());
                }

                // A previous selection missing from the new data is added right after "All" so it
                // can still be reselected, ahead of the sorted values.
                if (currentFurnaceValue > 0 && !furnaceTapStringList.Contains(currentFurnaceValue.ToString())) cmbFurnaceTap.Items.Add(currentFurnaceValue.ToString());
                if (currentReactorValue > 0 && !reactorTapStringList.Contains(currentReactorValue.ToString())) cmbReactorTap.Items.Add(currentReactorValue.ToString());
                if (currentsubstationValue > 0 && !substationTapStringList.Contains(currentsubstationValue.ToString())) cmbSubstationTap.Items.Add(currentsubstationValue.ToString());

                // Sorting is by string, not number, so "10" comes before "9".
                furnaceTapStringList.Sort();
                reactorTapStringList.Sort();
                substationTapStringList.Sort();

                cmbFurnaceTap.Items.AddRange(furnaceTapStringList.ConvertAll<Object>((String str) => { return str; }).ToArray());
                cmbReactorTap.Items.AddRange(reactorTapStringList.ConvertAll<Object>((String str) => { return str; }).ToArray());
                cmbSubstationTap.Items.AddRange(substationTapStringList.ConvertAll<Object>((String str) => { return str; }).ToArray());

                cmbFurnaceTap.SelectedIndex = cmbFurnaceTap.Items.IndexOf(currentFurnaceValue > 0 ? currentFurnaceValue.ToString() : Resources.All);
                cmbReactorTap.SelectedIndex = cmbReactorTap.Items.IndexOf(currentReactorValue > 0 ? currentReactorValue.ToString() : Resources.All);
                cmbSubstationTap.SelectedIndex = cmbSubstationTap.Items.IndexOf(currentsubstationValue > 0 ? currentsubstationValue.ToString() : Resources.All);

                // Same volts rule as cmbTap_SelectedIndexChanged, applied once the items are
                // rebuilt.
                _useVolts = ((cmbSubstationTap.SelectedIndex != 0) || (cmbSubstationTap.Items.Count == 2));
                zSourceEqShortCircuitPCCChart.UseVolts = _useVolts;
                zSourceHistChart1.UseVolts = _useVolts;
                zSourceTrendsChart.UseVolts = _useVolts;

                // Handlers are attached again only after the selections are restored, so they
                // react only to later user changes.
                cmbFurnaceTap.SelectedIndexChanged += new EventHandler(cmbTap_SelectedIndexChanged);
                cmbReactorTap.SelectedIndexChanged += new EventHandler(cmbTap_SelectedIndexChanged);
                cmbSubstationTap.SelectedIndexChanged += new EventHandler(cmbTap_SelectedIndexChanged);
            });
            if (InvokeRequired) BeginInvoke(del);
            else del();

            // These calls run after the marshalled block when it ran directly; UpdateView and
            // UpdateInfoLabel marshal themselves as well.
            ShowHideProggressBar(false);

            // This is also called on other events
            this.UpdateView();

            UpdateInfoLabel();
        }

        /// <summary>
        /// Copies only when the button's Tag holds text.
        /// </summary>
        private void btnCpytoClipboard_Click(object sender, EventArgs e)
        {
            if (btnCpytoClipboard.Tag != null && !string.IsNullOrEmpty(btnCpytoClipboard.Tag.ToString()))
            {
                Clipboard.SetText(btnCpytoClipboard.Tag.ToString());
            }
        }

        /// <summary>
        /// Pushes the current volts setting to the chart on the newly visible tab, and puts that
        /// tab's text in the window title.
        /// </summary>
        private void tabControlGraphs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControlGraphs.SelectedTab == tabPageEqScPCC)
            {
                zSourceEqShortCircuitPCCChart.UseVolts = this._useVolts;
            }
            else if (tabControlGraphs.SelectedTab == tabPageTrend)
            {
                zSourceTrendsChart.UseVolts = this._useVolts;
            }
            else if (tabControlGraphs.SelectedTab == tabPageHistogram)
            {
                zSourceHistChart1.UseVolts = this._useVolts;
            }

            this.Text = Util.GetTitle(_title + " - " + tabControlGraphs.SelectedTab.Text);
        }

        /// <summary>
        /// One shared index moves the cursor on all three charts, which relies on every chart
        /// holding the same _series.
        /// </summary>
        void zSourceChart_ZSourcePointSelected(object sender, ZSourcePointSelectedEventArgs e)
        {
            zSourceEqShortCircuitPCCChart.DrawUserCursor(e.PtIdx);

            zSourceTrendsChart.DrawUserCursor(e.PtIdx);
            zSourceHistChart1.DrawUserCursor(e.PtIdx);
        }

        /// <summary>
        /// Looks up the heat by point index in _series; the start and end times are stored as XL
        /// date doubles and are converted back to universal DateTime values.
        /// </summary>
        void zSourceChart_ZSourceOpenHeat(object sender, ZSourcePointSelectedEventArgs e)
        {
            double heatId = _series["HeatId"][e.PtIdx];
            double heatStartTime = _series["HeatStartTime"][e.PtIdx];
            double heatEndTime = _series["HeatEndTime"][e.PtIdx];

            Int64 id = Convert.ToInt64(heatId);
            DateTime from = TimeClient.Instance.ToUniversalTime(XDate.XLDateToDateTime(heatStartTime));
            DateTime to = TimeClient.Instance.ToUniversalTime(XDate.XLDateToDateTime(heatEndTime));

            // The shared heat sheet model is cleared and then filled with the heat's range and
            // number before the reactive power sheet is opened.
            TwoSecondHeatSheetModel.Instance.ClearSeries();
            TwoSecondHeatSheetModel.Instance.HeatStartTime = from;
            TwoSecondHeatSheetModel.Instance.HeatEndTime = to;
            TwoSecondHeatSheetModel.Instance.HeatNumber = id;
            HeatSheetReactivePower.Show(_title, TwoSecondHeatSheetModel.Instance, ref id, false, true, true, true);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Holding Shift while clicking asks whether to open the exported file.
            bool askForOpen = (Control.ModifierKeys == Keys.Shift);

            IDictionary<String, double[]> dtSeries = new Dictionary<String, double[]>();
            // Nothing is exported unless a HeatEndTime series exists, i.e. after a successful
            // load.
            dtSeries = _series.GetAllSeriesItems();
            if (!dtSeries.ContainsKey("HeatEndTime"))
                return;
            // HeatEndTime is exported under the name Timestamps, and both time series are removed
            // from their original keys.
            dtSeries.Add("Timestamps", dtSeries["HeatEndTime"]);
            dtSeries.Remove("HeatStartTime");
            dtSeries.Remove("HeatEndTime");

            Util.ExportTrends(dtSeries, askForOpen);
        }


        /// <summary>
        /// Recomputes only the summary labels for the new epsilon from the current filtered
        /// records; the charts and the stored series and fit stay unchanged.
        /// </summary>
        private void btnEpsilon_ValueChangedUI(object sender, EventArgs e)
        {
            SerieCollection series;
            Dictionary<string, double> summary;
            CurveFit fitting;
            if (LoadSerieCollection(_filtredSourceImpedance, out series, out summary, out fitting))
            {
                UpdateSummaryLabels(summary);
            }
        }

        /// <summary>
        /// The other-loads value is editable only while its filter is enabled; the view is
        /// refreshed either way.
        /// </summary>
        private void ckbOtherLoads_Click(object sender, System.EventArgs e)
        {
            btnOtherLoads.Enabled = ckbOtherLoads.Checked;
            FilterUpdated(sender, e);
        }

        /// <summary>
        /// Shared handler for the R2, sample and other-loads inputs; any change re-runs the full
        /// filter and redraw.
        /// </summary>
        private void FilterUpdated(object sender, System.EventArgs e)
        {
            UpdateView();
        }

        #endregion
    }
}
