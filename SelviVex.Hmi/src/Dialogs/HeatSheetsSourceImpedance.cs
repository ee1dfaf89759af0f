/*
 * Lets a user filter per-heat source impedance results by tap, fit quality, sample count and other
 * loads, then fits ZSys against controlled primary voltage and shows the outcome on four charts
 * and a summary box. Setting SourceImpedanceList starts a background scan that collects the
 * distinct tap values. Its completion rebuilds the tap combos on the UI thread and then calls
 * UpdateView. UpdateView filters the list with FilteredBy and hands the subset to
 * LoadSerieCollection; on success it stores the new series and fit, pushes them to every chart and
 * fills the summary labels. The filtered list and the series stay in fields, so opening a heat,
 * exporting and epsilon changes can reuse them without filtering again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SelviVex.Data;
using SelviVex.Data.Entities;
using SelviVex.Widgets;
using ZedGraph;
using SelviVex.Hmi.Client;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Compounds;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Dialog that filters source impedance results per heat, fits ZSys against controlled primary
    /// voltage and feeds the same series to four charts and a summary box. All charts share one
    /// point index, so a cursor or heat opened from one chart refers to the same heat in the
    /// others.
    /// </summary>
    public class HeatSheetsSourceImpedance : Form
    {
        #region Constants

        /// <summary>
        /// Keys of the series built by LoadSerieCollection. The same names are used to look series
        /// up when a heat is opened and when exporting, where HeatStartTime and HeatEndTime are
        /// replaced by a single Timestamps column.
        /// </summary>
        public const string ControlledPriV_SerieName = "ControlledPriV";
        public const string ISaturation_SerieName = "ISaturation";
        public const string ZSys_SerieName = "ZSys";
        public const string MVAscPlant_SerieName = "MVAscPlant";
        public const string MVAscPCC_SerieName = "MVAscPCC";
        public const string HeatStartTime_SerieName = "HeatStartTime";
        public const string HeatEndTime_SerieName = "HeatEndTime";
        public const string HeatId_SerieName = "HeatId";
        public const string SubstationTap_SerieName = "SubstationTap";
        public const string FurnaceTap_SerieName = "FurnaceTap";
        public const string ReactorTap_SerieName = "ReactorTap";
        /// <summary>
        /// The Fit series holds each heat's R2 value, not the fitted curve. The curve is stored
        /// under the CurveFit's own curve name.
        /// </summary>
        public const string Fit_SerieName = "Fit";
        /// <summary>
        /// Holds each heat's NumberOfSamples, in the same row order as every other series.
        /// </summary>
        public const string NSamples_SerieName = "NSamples";

        #endregion Constants

        #region Enums

        /// <summary>
        /// The four member names match the Tag strings that the designer gives the four chart tab
        /// pages.
        /// </summary>
        public enum ZSourceView
        {
            MVAsc,
            ISaturation,
            Trends,
            Hist
        }

        #endregion Enums

        #region Events

        /// <summary>
        /// Matches the signature of the two chart handlers below. Both receive a
        /// ZSourcePointSelectedEventArgs whose PtIdx is a row index into the shared series.
        /// </summary>
        public delegate void ZSourcePointSelectedHandler(object sender, ZSourcePointSelectedEventArgs e);

        #endregion Events

        #region Private Fields

        /// <summary>
        /// Set once by the constructor. It is shown as the group box title, put in front of the
        /// selected tab's name in the window text, and passed to the reactive power heat sheet.
        /// </summary>
        private string _title = string.Empty;

        /// <summary>
        /// The method decides which single heat sheet opens when a point is double clicked on a
        /// chart.
        /// </summary>
        private PrimarySCMethod _method = PrimarySCMethod.SourceImpedance;
        /// <summary>
        /// Full unfiltered list from the SourceImpedanceList setter. UpdateView filters it, and the
        /// info label shows its count.
        /// </summary>
        private List<SourceImpedance> _sourceImpedanceList = null;
        /// <summary>
        /// Subset kept by UpdateView and reused by the epsilon handler. It is null until the first
        /// UpdateView. A load on null throws inside LoadSerieCollection's try, which then shows the
        /// popup and returns false.
        /// </summary>
        private List<SourceImpedance> _filtredSourceImpedance = null;

        /// <summary>
        /// Distinct values filled on the worker thread by bgw_DoWork and read on the UI thread by
        /// the completion handler, which runs only after DoWork has returned. Each list keeps the
        /// order in which values were first seen.
        /// </summary>
        private List<long> heatsTapsList = new List<long>();
        private List<double> furnaceTapsList = new List<double>();
        private List<double> reactorTapsList = new List<double>();
        private List<double> substationTapsList = new List<double>();

        /// <summary>
        /// Shown in the info label and passed to the charts in the info dictionary. FilteredBy does
        /// not read them.
        /// </summary>
        private DateTime _fromDate;
        private DateTime _toDate;
        /// <summary>
        /// True when a specific substation tap is chosen or only one tap exists. It makes
        /// LoadSerieCollection scale VnomPct by that tap's LV voltage, and it is pushed to every
        /// chart.
        /// </summary>
        private bool _useVolts = false;

        /// <summary>
        /// Fit from the last successful UpdateView, and the same instance the charts receive. The
        /// epsilon handler computes its own fit and does not replace this one.
        /// </summary>
        private CurveFit _fitting = null;

        /// <summary>
        /// Series from the last successful load. Row i of every series is the same heat, so a chart
        /// point index can be used on any series here, as when a heat is opened or the data
        /// exported.
        /// </summary>
        private SerieCollection _series = new SerieCollection();
        private string ProductType = string.Empty;

        /// <summary>
        /// A single worker is reused for every list change. Its handlers are attached by the
        /// SourceImpedanceList setter.
        /// </summary>
        private BackgroundWorker bgw = new BackgroundWorker();

        #endregion Private Fields

        #region Designer Fields

        private System.ComponentModel.IContainer components = null;
        private SelviVex.Widgets.CustomGroupBox gbMain;
        private SelviVex.Widgets.CustomButton btnClose;
        private SelviVex.Widgets.CustomLabel lblFormula;
        private SelviVex.Widgets.CustomLabel lblSlope;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lblCurrentStatus;
        private System.Windows.Forms.ComboBox cmbReactorTap;
        private System.Windows.Forms.ComboBox cmbFurnaceTap;
        private SelviVex.Widgets.CustomLabel lblReactorTap;
        private SelviVex.Widgets.CustomLabel lblFurnaceTap;
        private SelviVex.Widgets.CustomButton btnCpytoClipboard;
        private System.Windows.Forms.ComboBox cmbSubstationTap;
        private SelviVex.Widgets.CustomLabel lblSubstationTap;
        private SelviVex.Widgets.Data.NumericInput btnSamples;
        private SelviVex.Widgets.Data.NumericInput btnR2;
        private SelviVex.Widgets.CustomLabel lblR2;
        private SelviVex.Widgets.CustomLabel lblSamples;
        private System.Windows.Forms.GroupBox gbFiltering;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.ToolTip toolTip;
        private SelviVex.Widgets.Data.NumericInput btnEpsilon;
        private SelviVex.Widgets.CustomLabel lblZEpsilon;
        private System.Windows.Forms.TabControl tabControlGraphs;
        private System.Windows.Forms.TabPage tabPageEqScPCC;
        private System.Windows.Forms.TabPage tabPageTrend;
        private System.Windows.Forms.TabPage tabPageISaturation;
        private SelviVex.Hmi.Compounds.ZSourceEqShortCircuitPCCChart zSourceEqShortCircuitPCCChart;
        private SelviVex.Hmi.Compounds.ZSourceISaturationChart zSourceISaturationChart;
        private SelviVex.Hmi.Compounds.ZSourceTrendsChart zSourceTrendsChart;
        private SelviVex.Widgets.CustomButton btnExport;
        private System.Windows.Forms.TabPage tabPageHistogram;
        private SelviVex.Hmi.Compounds.ZSourceHistChart zSourceHistChart1;
        private SelviVex.Widgets.CustomGroupBox gbSummary;
        private SelviVex.Widgets.CustomLabel lblZ;
        private SelviVex.Widgets.CustomLabel lblIEquivalent;
        private SelviVex.Widgets.CustomLabel lblVRise;
        private System.Windows.Forms.Label lblDoesntMatch;
        private SelviVex.Widgets.CustomLabel lblVNom;
        private SelviVex.Widgets.Data.NumericInput btnOtherLoads;
        private SelviVex.Widgets.CustomLabel lblOtherLoads;
        private SelviVex.Widgets.CustomCheckBox ckbOtherLoads;

        #endregion Designer Fields

        #region Public Constructors

        /// <summary>
        /// Parameterless form for the designer and simple callers. It uses the default title and
        /// the source impedance method.
        /// </summary>
        public HeatSheetsSourceImpedance()
            : this("Source Impedance", PrimarySCMethod.SourceImpedance)
        {
        }

        /// <summary>
        /// Initializes a new instance of the HeatSheetsSourceImpedance class.
        /// </summary>
        /// <param name="title">Dialog title</param>
        public HeatSheetsSourceImpedance(string title, SelviVex.Data.Entities.PrimarySCMethod method)
        {
            // Must run first, because every control field used below is null until it creates
            // them.
            InitializeComponent();

            this._title = title;
            this._method = method;

            gbMain.Title = _title;

            // Skipped in the designer, where the HMI client instance and the selected tab are not
            // there to read.
            if (!this.DesignMode)
            {
                ProductType = Enum.GetName(typeof(SelviVex.Model.ProductTypeEnum), SelviVex.Hmi.Client.HmiClient.Instance.ProductType);
                // The designer makes the first tab the selected one, so the window title starts
                // with that tab's text.
                this.Text = Util.GetTitle(_title + " - " + this.tabControlGraphs.SelectedTab.Text);

                // The histogram chart is not subscribed. It follows cursor moves from the other
                // three charts, but its own events reach no handler here.
                zSourceEqShortCircuitPCCChart.ZSourcePointSelected += zSourceChart_ZSourcePointSelected;
                zSourceEqShortCircuitPCCChart.ZSourceOpenHeat += zSourceChart_ZSourceOpenHeat;

                zSourceISaturationChart.ZSourcePointSelected += zSourceChart_ZSourcePointSelected;
                zSourceISaturationChart.ZSourceOpenHeat += zSourceChart_ZSourceOpenHeat;

                zSourceTrendsChart.ZSourcePointSelected += zSourceChart_ZSourcePointSelected;
                zSourceTrendsChart.ZSourceOpenHeat += zSourceChart_ZSourceOpenHeat;
                
            }

            // Start-up filters: no epsilon band, and heats need at least 10 samples.
            this.btnEpsilon.Value = 0.0;
            this.btnSamples.Value = 10;
        }

        #endregion Public Constructors

        #region Properties

        public DateTime FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                // Equal assignments are ignored, so the label is rebuilt only on a real change.
                if (value != _fromDate)
                {
                    _fromDate = value;
                    this.UpdateInfoLabel();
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
                    this.UpdateInfoLabel();
                }
            }
        }

        public List<SourceImpedance> SourceImpedanceList
        {
            get { return _sourceImpedanceList; }
            set
            {
                _sourceImpedanceList = value;

                // Setting the list starts the background scan that collects the distinct taps. The
                // combos are rebuilt and the view refreshed once it completes.
                bgw.DoWork -= bgw_DoWork;
                // Removing each handler before adding it keeps exactly one subscription per
                // handler, however often the list is set.
                bgw.DoWork += bgw_DoWork;
                bgw.RunWorkerCompleted -= bgw_RunWorkerCompleted;
                bgw.RunWorkerCompleted += bgw_RunWorkerCompleted;

                // While a scan runs, no second one starts. The running scan keeps the list it
                // began enumerating, while the UpdateView that follows it filters whichever list
                // is set at that moment.
                if (!bgw.IsBusy)
                    bgw.RunWorkerAsync();
            }
        }

        #endregion Properties

        #region Private Methods

        /// <summary>
        /// Filter predicate for one heat. Index 0 of each tap combo is "All", so only a real
        /// selection restricts the heat. Tap values are compared as doubles after parsing the combo
        /// text.
        /// </summary>
        private bool FilteredBy(SourceImpedance item)
        {
            double furanceTap;
            double reactorTap;
            double substationTap;
            // The thresholds are read from the controls on every call. FindAll calls this once per
            // heat, from UpdateView's action on the UI thread.
            double r2 = this.btnR2.DoubleValue;
            // A NaN R2 makes item.R2 < r2 false, so such a heat passes the R2 test.
            double samples = this.btnSamples.DoubleValue;
            double otherloads = this.btnOtherLoads.DoubleValue;

            // Combo items are tap values rounded to whole numbers, so a selected "12" keeps only
            // heats whose tap equals exactly 12.0.
            if (this.cmbFurnaceTap.SelectedIndex > 0)
            {
                furanceTap = Convert.ToDouble(this.cmbFurnaceTap.SelectedItem);

                if (item.FurnaceTap != furanceTap)
                {
                    return false;
                }
            }
            if (this.cmbReactorTap.SelectedIndex > 0)
            {
                reactorTap = Convert.ToDouble(this.cmbReactorTap.SelectedItem);

                if (item.ReactorTap != reactorTap)
                {
                    return false;
                }
            }
            if (this.cmbSubstationTap.SelectedIndex > 0)
            {
                substationTap = Convert.ToDouble(this.cmbSubstationTap.SelectedItem);

                if (item.SubstationTap != substationTap)
                {
                    return false;
                }
            }
            // Heats whose fit quality or sample count falls below the entered minimum are dropped.
            // With R2 at 0 and the default of 10 samples, only heats with fewer than 10 samples
            // are dropped.
            if (item.R2 < r2 || item.NumberOfSamples < samples)
            {
                return false;
            }

            // Other loads are compared for exact equality, and only while the check box is ticked.
            if (this.ckbOtherLoads.Checked && item.OtherLoads != otherloads)
                return false;


            return true;
        }

        /// <summary>
        /// Builds the parallel series, the ZSys curve fit and the summary values from the filtered
        /// heats. Returns false and shows a popup when the list is empty or any step throws, so the
        /// caller keeps its previous data.
        /// </summary>
        private bool LoadSerieCollection(List<SourceImpedance> sourceSeries, out SerieCollection series, out Dictionary<string, double> summary, out CurveFit fitting)
        {
            // The outputs start empty or null, so every exit leaves them assigned. Callers use
            // them only when true is returned.
            series = new SerieCollection();
            summary = new Dictionary<string, double>();
            fitting = null;

            // Summary values default to NaN and keep it when the fit-dependent branches below are
            // skipped.
            double eMVARtrV = double.NaN;
            double vRisePct = double.NaN;
            double iEquivalent = double.NaN;
            double mVAEquivalent = double.NaN;
            // Epsilon comes from the summary box input and sets the half-width of the band around
            // zero that classifies each ZSys.
            double epsilon = this.btnEpsilon.DoubleValue;
            int gtEpsilonCount = 0;
            int ltEpsilonCount = 0;
            int zeroEpsilonCount = 0;

            double gtEpsilonPct = 0.0;
            double ltEpsilonPct = 0.0;
            double zeroEpsilonPct = 0.0;
            double cPVSum = 0.0;
            double cPVAvg;
            // Read before the try, so an error here is not caught by this method's handler.
            double incomingPointMMVA = ModelManager.Instance.GetDoubleValue("ElectricalSystem.ShortCircuit.IncomingPointMVA");
            double vnomPct = 0;
            double vctrlAvgPct = 0;
            double vlocalSP = double.NaN;
            double vsource = double.NaN;
            double zsub = double.NaN;
            double xsub = double.NaN;

            try
            {
                // With no volts scaling the factor is 1, so VnomPct compares VlocalSP against 1.
                double normalizeFactor = 1;

                // With "All" selected, volts mode is on only when the combo holds exactly All plus
                // one tap, so Items[1] exists whenever index 0 is selected here.
                if (_useVolts)
                {
                    // When "All" is selected, the first real tap, at index 1, supplies the nominal
                    // voltage. The LV_VLL value is divided by 1000, so 33000 becomes 33.
                    int substationTap = (cmbSubstationTap.SelectedIndex == 0) ? Convert.ToInt32(cmbSubstationTap.Items[1]) : Convert.ToInt32(cmbSubstationTap.SelectedItem);
                    // The model path is built from the tap text. For example, tap 2 reads
                    // ElectricalSystem.Substation.[Number=2].LV_VLL.
                    normalizeFactor = (double)SelviVex.Hmi.Client.ModelManager.Instance.GetValue("ElectricalSystem.Substation.[Number=" + substationTap + "].LV_VLL");
                    normalizeFactor /= 1000;
                }

                // Every series is sized to the heat count, and all rows are added together. Index
                // i therefore means the same heat in every series.
                int vcount = sourceSeries.Count;
                series.Add(HeatStartTime_SerieName, vcount);
                series.Add(HeatEndTime_SerieName, vcount);
                series.Add(HeatId_SerieName, vcount);
                series.Add(FurnaceTap_SerieName, vcount);
                series.Add(ReactorTap_SerieName, vcount);
                series.Add(SubstationTap_SerieName, vcount);
                series.Add(ControlledPriV_SerieName, vcount);
                series.Add(ZSys_SerieName, vcount);
                series.Add(MVAscPCC_SerieName, vcount);
                series.Add(MVAscPlant_SerieName, vcount);
                series.Add(ISaturation_SerieName, vcount);
                series.Add(Fit_SerieName, vcount);
                series.Add(NSamples_SerieName, vcount);

                for (int i = 0; i < vcount; i++)
                {
                    double mVAscPlant = 0.0;
                    double mVAscPCC = 0.0;
                    double controlledPriV = 0.0;
                    double zSys = 0.0;
                    double iSatutation = 0.0;
                    double r2 = 0.0;
                    double samplesCount = 0;
                    long heatId = 0;
                    DateTime heatStartTime;
                    DateTime heatEndTime;
                    double furnaceTap = 0;
                    double reactorTap = 0;
                    double substationTap = 0;

                    try
                    {
                        heatId = sourceSeries[i].HeatId;
                        heatStartTime = sourceSeries[i].HeatStartTime;
                        heatEndTime = sourceSeries[i].HeatEndTime;
                        furnaceTap = sourceSeries[i].FurnaceTap;
                        reactorTap = sourceSeries[i].ReactorTap;
                        substationTap = sourceSeries[i].SubstationTap;
                        mVAscPlant = sourceSeries[i].MVAscPlant;
                        mVAscPCC = sourceSeries[i].MVAscPCC;
                        // When the PCC short-circuit power equals the configured incoming point
                        // value, the plant value is set to NaN so it is not drawn.
                        mVAscPlant = mVAscPCC == incomingPointMMVA ? double.NaN : mVAscPlant;
                        controlledPriV = sourceSeries[i].ControlledPriV;
                        // The average later divides this sum by vcount, which is the input count.
                        cPVSum += controlledPriV;
                        zSys = sourceSeries[i].ZSys;
                        iSatutation = sourceSeries[i].ISaturation;
                        r2 = sourceSeries[i].R2;
                        samplesCount = sourceSeries[i].NumberOfSamples;

                        // Three-way split of ZSys around the epsilon band. With epsilon 0.05, a
                        // value of 0.06 counts as above, -0.06 as below, and 0.05 as zero. A NaN
                        // ZSys fails every test and is counted nowhere.
                        if (zSys > epsilon)
                        {
                            gtEpsilonCount++;
                        }
                        else if (zSys < -epsilon)
                        {
                            ltEpsilonCount++;
                        }
                        else if (-epsilon <= zSys && zSys <= epsilon)
                        {
                            zeroEpsilonCount++;
                        }
                    }
                    catch
                    {
                        // A heat whose fields cannot be read is left out of every series, which
                        // keeps the series index-aligned.
                        continue;
                    }

                    // All thirteen Add calls run together after a full read, so each series grows
                    // by exactly one row per kept heat.
                    series[HeatId_SerieName].Add(heatId);
                    // Times are stored as XL date doubles, so every series holds doubles. The
                    // open-heat handler converts them back.
                    series[HeatStartTime_SerieName].Add(XDate.DateTimeToXLDate(heatStartTime));
                    series[HeatEndTime_SerieName].Add(XDate.DateTimeToXLDate(heatEndTime));
                    series[FurnaceTap_SerieName].Add(furnaceTap);
                    series[ReactorTap_SerieName].Add(reactorTap);
                    series[SubstationTap_SerieName].Add(substationTap);
                    series[MVAscPlant_SerieName].Add(mVAscPlant);
                    series[MVAscPCC_SerieName].Add(mVAscPCC);
                    series[ZSys_SerieName].Add(zSys);
                    series[ISaturation_SerieName].Add(iSatutation);
                    series[Fit_SerieName].Add(r2);
                    series[NSamples_SerieName].Add(samplesCount);
                    series[ControlledPriV_SerieName].Add(controlledPriV);
                }

                // ZSys is fitted as a function of controlled primary voltage. The fit feeds the
                // chart curve and every derived summary value below.
                fitting = new CurveFit("ZSys Fit", series[ControlledPriV_SerieName], series[ZSys_SerieName], FitType.TemperatureResistance);

                if (fitting != null)
                {
                    // The fitted curve holds one fitted ZSys value per controlled-voltage point,
                    // in the same order.
                    series.Add(fitting.CurveName, 18000);
                    // The fit is computed here, before the GetY calls below and before the GetX
                    // and coefficient reads in the summary.
                    fitting.GetCurveFit();

                    double[] cpVArray = series[ControlledPriV_SerieName].Items;
                    foreach (double value in cpVArray)
                    {
                        double current = (double)value;
                        // Evaluating the fit at the stored voltages gives a fitted series that is
                        // row-aligned with the others.
                        double x = fitting.GetY(current);
                        series[fitting.CurveName].Add(x);
                    }
                }

                // An empty list throws here. The catch turns that into the popup and a false
                // return.
                if (sourceSeries.Count > 0)
                {
                    // This touches a control, so the method is meant for the UI thread, where
                    // UpdateView's action runs.
                    this.lblDoesntMatch.SendToBack();

                    // Example: with 10 heats, of which 6 are above, 3 below and 1 inside, the
                    // percentages are 60, 30 and 10. The divisor is the input count, so heats
                    // skipped by the read catch or with NaN ZSys make the three sum to less than
                    // 100.
                    gtEpsilonPct = (gtEpsilonCount / (double)vcount) * 100.0;
                    ltEpsilonPct = (ltEpsilonCount / (double)vcount) * 100.0;
                    zeroEpsilonPct = (zeroEpsilonCount / (double)vcount) * 100.0;
                    cPVAvg = cPVSum / vcount;

                    double[] isatArr = series[ISaturation_SerieName].Items;
                    double[] cpvArr = series[ControlledPriV_SerieName].Items;

                    // Finds the heat with the lowest saturation current. Its controlled voltage
                    // becomes Vsource. On a tie, the first heat wins.
                    double min = double.MaxValue;
                    // Because min starts at double.MaxValue, any finite ISaturation replaces it,
                    // and a NaN entry never does.
                    int minIdx = -1;

                    for (int i = 0; i < isatArr.Length; i++)
                    {
                        if (isatArr[i] < min)
                        {
                            min = isatArr[i];
                            minIdx = i;
                        }
                    }
                    // If every ISaturation is NaN or the arrays are empty, minIdx is still -1,
                    // this index throws and the catch reports failure. A true return therefore
                    // always has at least one row.
                    vsource = cpvArr[minIdx];
                    
                    vlocalSP = double.NaN;
                    zsub = double.NaN;
                    xsub = double.NaN;

                    if (fitting != null)
                    {
                        //Vsource computed using the value of CPV with the minimum value of ISaturation
                        zsub = fitting.GetY(vsource);
                        // Xsub is the magnitude of the fitted ZSys at Vsource. For example, a
                        // fitted value of -0.1 gives 0.1.
                        xsub = Math.Abs(zsub);

                        //VlocalSP computed using the intercept of the equation
                        vlocalSP = fitting.GetX(0.0);
                        // Example: VlocalSP 34.5 with a factor of 33 gives (34.5/33 - 1) * 100 =
                        // 4.55 %. VctrlAvgPct does the same against the average controlled
                        // voltage.
                        vnomPct = ((vlocalSP / normalizeFactor) - 1.0) * 100.0;
                        // Example: VlocalSP 34.5 against an average controlled voltage of 34 gives
                        // (34.5/34 - 1) * 100 = 1.47 %.
                        vctrlAvgPct = ((vlocalSP / cPVAvg) - 1.0) * 100.0;

                        // Rise values are computed only when VlocalSP is above Vsource. Otherwise
                        // they stay NaN and the label is hidden.
                        if (vlocalSP > vsource)
                        {
                            // Example: Vsource 33, VlocalSP 36 and Xsub 0.1 give a ratio of
                            // 1.0909. Then 1.0909/0.0909 = 12, so eMVARtrV = 1089 * 0.1 / 12 =
                            // 9.08, and vRisePct = 9.09.
                            eMVARtrV = ((Math.Pow(vsource, 2.0) * xsub) / ((vlocalSP / vsource) / ((vlocalSP / vsource) - 1.0)));
                            vRisePct = 100.0 * ((vlocalSP / vsource) - 1.0);
                        }

                        // Equivalent current is -1000 divided by the fit coefficient b. For
                        // example, b = -0.02 gives 50000. With VlocalSP 33, the MVA value is 33 *
                        // 1.732 * 50000 / 1000 = 2858.
                        iEquivalent = -1000.0 / fitting.b;
                        // If b is zero, iEquivalent above becomes an infinity instead of throwing,
                        // because the division is in doubles, and this product inherits it.
                        mVAEquivalent = ((vlocalSP * Math.Sqrt(3)) * iEquivalent) / 1000;
                    }

                    // These key names are read by UpdateView and UpdateSummaryLabels, so renaming
                    // one here breaks the lookup there.
                    summary.Add("eMVARtrV", eMVARtrV);
                    summary.Add("vRisePct", vRisePct);
                    summary.Add("IEquivalent", iEquivalent);
                    summary.Add("MVAEquivalent", mVAEquivalent);
                    summary.Add("ZEpsilon", epsilon);
                    summary.Add("ZgtEpsilonCount", gtEpsilonCount);
                    summary.Add("ZltEpsilonCount", ltEpsilonCount);
                    summary.Add("ZzeroEpsilonCount", zeroEpsilonCount);
                    summary.Add("ZgtEpsilonPct", gtEpsilonPct);
                    summary.Add("ZltEpsilonPct", ltEpsilonPct);
                    summary.Add("ZzeroEpsilonPct", zeroEpsilonPct);
                    summary.Add("CPVSum", cPVSum);
                    summary.Add("CPVAvg", cPVAvg);
                    summary.Add("IncomingPointMVA", incomingPointMMVA);
                    summary.Add("VnomPct", vnomPct);
                    summary.Add("VctrlAvgPct", vctrlAvgPct);
                    summary.Add("VlocalSP", vlocalSP);
                    summary.Add("Vsource", vsource);
                    summary.Add("Zsub", zsub);
                    summary.Add("Xsub", xsub);
                }
                else
                    throw new Exception("No enough data");
            }
            catch (Exception ex)
            {
                // Any exception in the body ends here, including the empty list and the failed
                // Vsource lookup. The out values then hold whatever had been built before the
                // failure, and its message is appended to the popup.
                MessagePopup.Show(SelviVex.Hmi.Properties.Messages.CannotLoadHeatsData + ":\n " + ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reapplies the filters and reloads every chart. It can be called from any thread, because
        /// the work is posted to the UI thread when needed.
        /// </summary>
        public void UpdateView()
        {
            // All of the work sits in one delegate so it can be posted to the UI thread as a
            // single unit.
            MethodInvoker action = () =>
                {
                    this.lblDoesntMatch.SendToBack();
                    this.lblDoesntMatch.Visible = false;

                    try
                    {
                        // FindAll throws on a null list. The outer catch then disables the copy
                        // button, shows the popup and hides the progress bar.
                        Predicate<SourceImpedance> filterPredicate = FilteredBy;
                        // The filtered list is kept so that epsilon changes and the info label can
                        // work on it without filtering again.
                        this._filtredSourceImpedance = this._sourceImpedanceList.FindAll(filterPredicate);

                        this.UpdateInfoLabel();

                        SerieCollection series;
                        Dictionary<string, double> summary;
                        CurveFit fitting;

                        // On failure the previous series, fit and charts are left as they were,
                        // and the no-match label is shown instead.
                        if (LoadSerieCollection(this._filtredSourceImpedance, out series, out summary, out fitting))
                        {
                            // The collection last given to the charts is emptied before the new
                            // one replaces it.
                            this._series.Clear();

                            this._series = series;

                            this._fitting = fitting;
                            
                            // Filter settings are handed to each chart along with the data. A
                            // combo entry may be the All text rather than a number.
                            Dictionary<string, Object> info = new Dictionary<string, Object>();
                            info.Add(FurnaceTap_SerieName, this.cmbFurnaceTap.SelectedItem);
                            info.Add(ReactorTap_SerieName, this.cmbReactorTap.SelectedItem);
                            info.Add(SubstationTap_SerieName, this.cmbSubstationTap.SelectedItem);
                            info.Add("R2", this.btnR2.Value);
                            info.Add("Epsilon", this.btnEpsilon.Value);
                            info.Add("Samples", this.btnSamples.Value);
                            info.Add("FromDate", this.FromDate);
                            info.Add("ToDate", this.ToDate);

                            // Fit and reference voltages are set before SetData, so the charts can
                            // use them while drawing the new data.
                            this.zSourceEqShortCircuitPCCChart.Fitting = this._fitting;
                            this.zSourceISaturationChart.Fitting = this._fitting;
                            // Vsource, VlocalSP and Zsub are read by key, so these names must
                            // match the keys that LoadSerieCollection adds.
                            this.zSourceEqShortCircuitPCCChart.Vsource = summary["Vsource"];
                            this.zSourceISaturationChart.Vsource = summary["Vsource"];
                            this.zSourceEqShortCircuitPCCChart.VlocalSP = summary["VlocalSP"];
                            this.zSourceISaturationChart.VlocalSP = summary["VlocalSP"];
                            this.zSourceEqShortCircuitPCCChart.Zsub = summary["Zsub"];
                            this.zSourceISaturationChart.Zsub = summary["Zsub"];
                            this.zSourceEqShortCircuitPCCChart.SetData(_series, info);
                            this.zSourceISaturationChart.SetData(_series, info);
                            this.zSourceTrendsChart.SetData(_series, info);
                            this.zSourceHistChart1.SetData(_series, info);

                            // The cursor starts on the last heat in the series.
                            int lastInd = this._series[ControlledPriV_SerieName].Count - 1;

                            // A successful load has at least one row, because with none the
                            // Vsource lookup throws. So lastInd is 0 or more.
                            this.zSourceEqShortCircuitPCCChart.DrawUserCursor(lastInd);
                            this.zSourceISaturationChart.DrawUserCursor(lastInd);
                            this.zSourceTrendsChart.DrawUserCursor(lastInd);
                            this.zSourceHistChart1.DrawUserCursor(lastInd);

                            // Summary labels come last, after every chart holds the new data.
                            this.UpdateSummaryLabels(summary);
                        }
                        else
                        {
                            // Shown for any load failure, not only for an empty filter result.
                            this.lblDoesntMatch.BringToFront();
                            this.lblDoesntMatch.Visible = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        btnCpytoClipboard.Enabled = false;
                        MessagePopup.Show(SelviVex.Hmi.Properties.Messages.CannotLoadHeatsData + ":\n " + ex.Message);
                        this.ShowHideProggressBar(false);
                    }
                }
            ;

            if (this.InvokeRequired)
            {
                // BeginInvoke returns at once, so a caller off the UI thread carries on before the
                // view has changed.
                base.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Shows or hides the loading status and marquee bar from any thread.
        /// </summary>
        private void ShowHideProggressBar(bool show)
        {
            // Uses the same marshaling pattern as UpdateView. The status label and the bar are
            // always shown or hidden together.
            MethodInvoker action = () =>
            {
                lblCurrentStatus.Visible = show;
                progressBar.Visible = show;
            }
            ;

            if (this.InvokeRequired)
            {
                base.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Info text reads "filtered of total … between from and to". A count is left out when its
        /// list is empty or null.
        /// </summary>
        private void UpdateInfoLabel()
        {
            MethodInvoker action = () =>
             {
                 string info = string.Empty;

                 // Info_ is set first and then replaced by the composed text.
                 lblInfo.Text = SelviVex.Hmi.Properties.Resources.Info_;

                 if (this._filtredSourceImpedance != null && this._filtredSourceImpedance.Count > 0)
                 {
                     // Example: 40 filtered heats out of 120 give 40, the of resource, 120 and the
                     // dots resource, followed by the between part with both dates.
                     info += this._filtredSourceImpedance.Count + " " + SelviVex.Hmi.Properties.Resources.of + " ";
                 }

                 if (this.SourceImpedanceList != null && this.SourceImpedanceList.Count > 0)
                 {
                     info += this.SourceImpedanceList.Count + " " + SelviVex.Hmi.Properties.Resources.dots + " ";
                 }
                 // Dates use ToLongDateString, so the time of day is not shown.
                 info += @" " + SelviVex.Hmi.Properties.Resources.between + " " + FromDate.ToLongDateString() + " " + SelviVex.Hmi.Properties.Resources.and + " " + ToDate.ToLongDateString() + "";

                 if (!string.IsNullOrEmpty(info))
                 {
                     lblInfo.Text = info;
                 }
             }
            ;

            if (this.InvokeRequired)
            {
                base.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Fills the summary labels from the keys written by LoadSerieCollection.
        /// </summary>
        private void UpdateSummaryLabels(Dictionary<string, double> summary)
        {
            lblDoesntMatch.SendToBack();
            this.lblDoesntMatch.Visible = false;

            // Uses the same test as the rise computation. A NaN on either side makes it false and
            // hides the label.
            if (summary["VlocalSP"] > summary["Vsource"])
            {
                lblVRise.Text = string.Format(SelviVex.Hmi.Properties.Messages.ZSource_VRise, summary["eMVARtrV"], summary["vRisePct"]);
                lblVRise.Visible = true;
            }
            else
                lblVRise.Visible = false;

            // IEquivalent and MVAEquivalent are passed as format arguments 0 and 1 of the resource
            // text.
            lblIEquivalent.Text = string.Format(SelviVex.Hmi.Properties.Messages.ZSource_IEquivalent,
                     summary["IEquivalent"],
                     summary["MVAEquivalent"]);

            // Format arguments 0 to 5 are, in order: above-band percent and count, below-band
            // percent and count, epsilon, and in-band percent.
            lblZ.Text = string.Format(SelviVex.Hmi.Properties.Messages.ZSource_Z,
                summary["ZgtEpsilonPct"],
                summary["ZgtEpsilonCount"],
                summary["ZltEpsilonPct"],
                summary["ZltEpsilonCount"],
                summary["ZEpsilon"],
                summary["ZzeroEpsilonPct"]
            );

            // Format arguments 0 to 3 are, in order: VnomPct, VctrlAvgPct, Vsource and VlocalSP.
            lblVNom.Text = string.Format(SelviVex.Hmi.Properties.Messages.ZSource_VNom,
                summary["VnomPct"],
                summary["VctrlAvgPct"],
                summary["Vsource"],
                summary["VlocalSP"]
            );
        }

        #endregion Private Methods

        #region EventHandlers

        private void btnClose_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close, so a ShowDialog caller sees Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Owner draw for all three tap combos. The gradient and border are painted even when no
        /// item is drawn (index -1), so the closed box never shows a bare background.
        /// </summary>
        private void cmbTap_DrawItem(object sender, DrawItemEventArgs e)
        {
            // One handler serves all three combos, so the combo being drawn comes from sender.
            ComboBox combo = sender as ComboBox;

            // The default background is drawn first and then fully covered by the gradient below.
            e.DrawBackground();

            Rectangle bounds = e.Bounds;
            Rectangle rect = e.Bounds;

            using (LinearGradientBrush brush = new LinearGradientBrush(rect,
                Color.SteelBlue, Color.Navy, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, rect);
            }

            // White top and left edges with SteelBlue bottom and right edges give the box a raised
            // edge.
            using (Pen pen = new Pen(Color.White, 1.0F))
            {
                e.Graphics.DrawLine(pen, rect.X, rect.Y, rect.X, (rect.Bottom - 1));
                e.Graphics.DrawLine(pen, rect.X, rect.Y, (rect.Right - 1), rect.Y);

                pen.Color = Color.SteelBlue;
                e.Graphics.DrawLine(pen, rect.X + 1, (rect.Bottom - 1), (rect.Right - 1), (rect.Bottom - 1));
                e.Graphics.DrawLine(pen, (rect.Right - 1), rect.Y + 1, (rect.Right - 1), (rect.Bottom - 1));
            }

            // Index -1 is the closed box with no selection. Only the background and edge are
            // painted for it.
            if (e.Index < 0)
            {
                return;
            }

            StringFormat fmt = new StringFormat();
            fmt.Alignment = StringAlignment.Center;
            fmt.LineAlignment = StringAlignment.Center;

            string text = Convert.ToString(combo.Items[e.Index]);

            Rectangle drawRect = bounds;

            // The text is drawn several times at one-pixel offsets with faint black to give a soft
            // shadow. The foreground text is drawn last, at the original bounds.
            using (Brush shadowBrush = new SolidBrush(Color.FromArgb(50, Color.Black)))
            using (Brush shadowBrushSmall = new SolidBrush(Color.FromArgb(20, Color.Black)))
            {
                // Relative to the text bounds, the shadow copies fall at (0,1) and (1,0) in the
                // darker brush, then at (1,1), (0,2) and (2,0) in the lighter one.
                drawRect.Offset(0, 1);
                e.Graphics.DrawString(text, e.Font, shadowBrush, drawRect, fmt);

                drawRect.Offset(1, -1);
                e.Graphics.DrawString(text, e.Font, shadowBrush, drawRect, fmt);

                drawRect.Offset(0, 1);
                e.Graphics.DrawString(text, e.Font, shadowBrushSmall, drawRect, fmt);

                drawRect.Offset(-1, 1);
                e.Graphics.DrawString(text, e.Font, shadowBrushSmall, drawRect, fmt);

                drawRect.Offset(2, -2);
                e.Graphics.DrawString(text, e.Font, shadowBrushSmall, drawRect, fmt);
            }

            using (Brush foreBrush = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(text, e.Font, foreBrush, bounds, fmt);
            }

            // fmt is not in a using block, so it is disposed here. The early return above happens
            // before it is created.
            fmt.Dispose();

            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Volts scaling is used when a specific substation tap is chosen, or when only one tap
        /// exists (just "All" plus one item).
        /// </summary>
        private void cmbTap_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Example: items All and 12 give Count 2, so volts mode is on even with All selected.
            // With All, 12 and 14, and All selected, it is off.
            this._useVolts = this.cmbSubstationTap.SelectedIndex != 0 || this.cmbSubstationTap.Items.Count == 2;
            this.zSourceEqShortCircuitPCCChart.UseVolts = this._useVolts;
            this.zSourceISaturationChart.UseVolts = this._useVolts;
            this.zSourceHistChart1.UseVolts = this._useVolts;
            this.zSourceTrendsChart.UseVolts = this._useVolts;
            // Any tap combo change reloads the whole view, including a new curve fit.
            this.UpdateView();
        }

        #endregion EventHandlers

        /// <summary>
        /// Runs on the worker thread and only collects the distinct heat and tap values. The combos
        /// are touched later, in the completion handler.
        /// </summary>
        private void bgw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The lists are cleared at the start of each scan, so they reflect only the latest
            // list.
            this.furnaceTapsList.Clear();
            this.reactorTapsList.Clear();
            this.substationTapsList.Clear();
            this.heatsTapsList.Clear();

            // Contains is a linear search, so a scan costs about heats times distinct values.
            // Duplicates are detected by exact double equality.
            foreach (SourceImpedance source in this.SourceImpedanceList)
            {
                if (!this.heatsTapsList.Contains(source.HeatId))
                {
                    this.heatsTapsList.Add(source.HeatId);
                }
                if (!this.furnaceTapsList.Contains(source.FurnaceTap))
                {
                    this.furnaceTapsList.Add(source.FurnaceTap);
                }
                if (!this.reactorTapsList.Contains(source.ReactorTap))
                {
                    this.reactorTapsList.Add(source.ReactorTap);
                }
                if (!this.substationTapsList.Contains(source.SubstationTap))
                {
                    this.substationTapsList.Add(source.SubstationTap);
                }
            }
        }

        private void bgw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Handlers are detached while the combos are cleared and refilled. Otherwise each
            // index change would trigger a full UpdateView.
            MethodInvoker Completed = () =>
            {
                this.cmbFurnaceTap.SelectedIndexChanged -= this.cmbTap_SelectedIndexChanged;
                this.cmbReactorTap.SelectedIndexChanged -= this.cmbTap_SelectedIndexChanged;
                this.cmbSubstationTap.SelectedIndexChanged -= this.cmbTap_SelectedIndexChanged;

                // Previous selections are parsed from the item text with Convert.ToInt32. A
                // selected tap of 0 or below is stored as 0 and is therefore treated as All after
                // the rebuild.
                int selectedFurnaceTap = 0;
                int selectedReactorTap = 0;
                int selectedSubstationTap = 0;

                // Previous selections are kept as integers. A value of 0 means "All".
                if (this.cmbFurnaceTap.SelectedIndex > 0)
                    selectedFurnaceTap = Convert.ToInt32(this.cmbFurnaceTap.SelectedItem);
                if (this.cmbReactorTap.SelectedIndex > 0)
                    selectedReactorTap = Convert.ToInt32(this.cmbReactorTap.SelectedItem);
                if (this.cmbSubstationTap.SelectedIndex > 0)
                    selectedSubstationTap = Convert.ToInt32(this.cmbSubstationTap.SelectedItem);

                this.cmbFurnaceTap.Items.Clear();
                this.cmbReactorTap.Items.Clear();
                this.cmbSubstationTap.Items.Clear();

                this.cmbFurnaceTap.Items.Add(SelviVex.Hmi.Properties.Resources.All);
                this.cmbReactorTap.Items.Add(SelviVex.Hmi.Properties.Resources.All);
                this.cmbSubstationTap.Items.Add(SelviVex.Hmi.Properties.Resources.All);

                List<string> furnaceTapsListStr = new List<string>();
                List<string> reactorTapsListStr = new List<string>();
                List<string> substationTapsListStr = new List<string>();

                foreach (double ft in this.furnaceTapsList)
                {
                    double fturtaptr = (double)ft;
                    // Convert.ToInt32 of a double rounds to the nearest integer with ties to even,
                    // so 12.5 becomes "12" and 13.5 becomes "14". Two taps that round alike, such
                    // as 11.8 and 12.2, both give "12" and both are listed.
                    furnaceTapsListStr.Add(Convert.ToInt32(fturtaptr).ToString());
                }
                foreach (double rt in this.reactorTapsList)
                {
                    double rturtaptr = (double)rt;
                    reactorTapsListStr.Add(Convert.ToInt32(rturtaptr).ToString());
                }
                foreach (double st in this.substationTapsList)
                {
                    double sturtaptr = (double)st;
                    substationTapsListStr.Add(Convert.ToInt32(sturtaptr).ToString());
                }

                // A previously chosen tap that is missing from the new data is still added, so the
                // user's filter survives a reload.
                if (selectedFurnaceTap > 0 && !furnaceTapsListStr.Contains(selectedFurnaceTap.ToString()))
                {
                    // The kept tap is added before the sorted range, so it sits right after All
                    // instead of in sorted order.
                    this.cmbFurnaceTap.Items.Add(selectedFurnaceTap.ToString());
                }
                if (selectedReactorTap > 0 && !reactorTapsListStr.Contains(selectedReactorTap.ToString()))
                {
                    this.cmbReactorTap.Items.Add(selectedReactorTap.ToString());
                }
                if (selectedSubstationTap > 0 && !substationTapsListStr.Contains(selectedSubstationTap.ToString()))
                {
                    this.cmbSubstationTap.Items.Add(selectedSubstationTap.ToString());
                }

                // The sort is by text, so "10" comes before "9".
                furnaceTapsListStr.Sort();
                reactorTapsListStr.Sort();
                substationTapsListStr.Sort();

                this.cmbFurnaceTap.Items.AddRange(furnaceTapsListStr.ConvertAll(
                new Converter<string, object>(ConvertStr2Obj)).ToArray());

                this.cmbReactorTap.Items.AddRange(reactorTapsListStr.ConvertAll(
                new Converter<string, object>(ConvertStr2Obj)).ToArray());

                this.cmbSubstationTap.Items.AddRange(substationTapsListStr.ConvertAll(
                new Converter<string, object>(ConvertStr2Obj)).ToArray());

                // The selection is set while the handlers are detached, so it does not start an
                // UpdateView. IndexOf of the All text returns 0.
                this.cmbFurnaceTap.SelectedIndex =
                       this.cmbFurnaceTap.Items.IndexOf(
                        selectedFurnaceTap > 0 ?
                        selectedFurnaceTap.ToString() :
                        SelviVex.Hmi.Properties.Resources.All);

                this.cmbReactorTap.SelectedIndex =
                        this.cmbReactorTap.Items.IndexOf(
                        selectedReactorTap > 0 ?
                        selectedReactorTap.ToString() :
                        SelviVex.Hmi.Properties.Resources.All);

                this.cmbSubstationTap.SelectedIndex =
                       this.cmbSubstationTap.Items.IndexOf(
                        selectedSubstationTap > 0 ?
                        selectedSubstationTap.ToString() :
                        SelviVex.Hmi.Properties.Resources.All);

                // Recomputed with the same rule as the index handler, because the item count may
                // have changed.
                this._useVolts = this.cmbSubstationTap.SelectedIndex != 0 || this.cmbSubstationTap.Items.Count == 2;
                this.zSourceEqShortCircuitPCCChart.UseVolts = this._useVolts;
                this.zSourceISaturationChart.UseVolts = this._useVolts;
                this.zSourceHistChart1.UseVolts = this._useVolts;
                this.zSourceTrendsChart.UseVolts = this._useVolts;

                // Reattaching here is also the first attach after the form is created, because the
                // designer wires only DrawItem on these combos.
                this.cmbFurnaceTap.SelectedIndexChanged += this.cmbTap_SelectedIndexChanged;
                this.cmbReactorTap.SelectedIndexChanged += this.cmbTap_SelectedIndexChanged;
                this.cmbSubstationTap.SelectedIndexChanged += this.cmbTap_SelectedIndexChanged;
            }
            ;
            // RunWorkerCompleted normally arrives on the thread that started the worker. If that
            // is not the UI thread, the rebuild is posted.
            if (this.InvokeRequired)
            {
                base.BeginInvoke(Completed);
            }
            else
            {
                Completed();
            }

            // These run after the combo rebuild has been posted, and they marshal to the UI thread
            // themselves.
            this.ShowHideProggressBar(false);
            // If the rebuild was posted, UpdateView's own post follows it. BeginInvoke calls on
            // one form run in posting order, so the filter sees the rebuilt combos.
            this.UpdateView();
            this.UpdateInfoLabel();
        }

        /// <summary>
        /// Identity converter that lets ConvertAll turn the string list into objects for
        /// Items.AddRange.
        /// </summary>
        private static object ConvertStr2Obj(string str)
        {
            return str;
        }

        private void btnCpytoClipboard_Click(object sender, EventArgs e)
        {
            // Copies the text stored in the button's Tag. A null or empty Tag does nothing.
            if (btnCpytoClipboard.Tag != null && !string.IsNullOrEmpty(btnCpytoClipboard.Tag.ToString()))
            {
                Clipboard.SetText(btnCpytoClipboard.Tag.ToString());
            }
        }

        /// <summary>
        /// Pushes the current volts mode to the chart that just became visible, and puts the tab
        /// name in the title.
        /// </summary>
        private void tabControlGraphs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabControlGraphs.SelectedTab == this.tabPageEqScPCC)
            {
                this.zSourceEqShortCircuitPCCChart.UseVolts = this._useVolts;
            }
            else if (this.tabControlGraphs.SelectedTab == this.tabPageISaturation)
            {
                this.zSourceISaturationChart.UseVolts = this._useVolts;
            }
            else if (this.tabControlGraphs.SelectedTab == this.tabPageTrend)
            {
                this.zSourceTrendsChart.UseVolts = this._useVolts;
            }
            else if (this.tabControlGraphs.SelectedTab == this.tabPageHistogram)
            {
                this.zSourceHistChart1.UseVolts = this._useVolts;
            }
            this.Text = Util.GetTitle(_title + " - " + this.tabControlGraphs.SelectedTab.Text);
        }

        private void zSourceChart_ZSourcePointSelected(object sender, ZSourcePointSelectedEventArgs e)
        {
            // Every chart, including the one that raised the event, moves its cursor to the same
            // row index.
            this.zSourceISaturationChart.DrawUserCursor(e.PtIdx);
            this.zSourceEqShortCircuitPCCChart.DrawUserCursor(e.PtIdx);
            this.zSourceTrendsChart.DrawUserCursor(e.PtIdx);
            this.zSourceHistChart1.DrawUserCursor(e.PtIdx);
        }

        private void zSourceChart_ZSourceOpenHeat(object sender, ZSourcePointSelectedEventArgs e)
        {
            // PtIdx indexes the current series. The dates are stored as XL dates and converted
            // back to DateTime, then to universal time.
            double heatId = _series[HeatId_SerieName][e.PtIdx];
            double startTime = _series[HeatStartTime_SerieName][e.PtIdx];
            double endTime = _series[HeatEndTime_SerieName][e.PtIdx];

            long heatNumber = Convert.ToInt64(heatId);
            DateTime heatStartTime = TimeClient.Instance.ToUniversalTime(XDate.XLDateToDateTime(startTime));

            DateTime heatEndTime = TimeClient.Instance.ToUniversalTime(XDate.XLDateToDateTime(endTime));

            // The shared model is cleared before the new heat's times and number are set, and all
            // of it is set before any sheet is shown with the model.
            TwoSecondHeatSheetModel.Instance.ClearSeries();
            TwoSecondHeatSheetModel.Instance.HeatStartTime = heatStartTime;
            TwoSecondHeatSheetModel.Instance.HeatEndTime = heatEndTime;
            TwoSecondHeatSheetModel.Instance.HeatNumber = heatNumber;

            // The heat sheet that opens depends on the method passed to the constructor.
            // RelativeVoltage only reports that no data is available.
            switch (_method)
            {
                case PrimarySCMethod.SourceImpedance:
                    HeatSheetSourceImpedance.Show(TwoSecondHeatSheetModel.Instance, ref heatNumber);
                    break;
                case PrimarySCMethod.ReactivePower:
                    HeatSheetReactivePower.Show(_title, TwoSecondHeatSheetModel.Instance, ref heatNumber, true, true, false, false);
                    break;
                case PrimarySCMethod.RelativeVoltage:
                    MessagePopup.Show(this.Text, SelviVex.Hmi.Properties.Messages.NoAvailableData);
                    break;
                default:
                    break;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Holding Shift asks whether to open the exported file.
            bool askForOpen = (Control.ModifierKeys == Keys.Shift);

            // The check is an exact comparison, so Shift alone asks, while Shift combined with
            // another modifier does not.
            IDictionary<string, double[]> items = new Dictionary<string, double[]>();
            items = this._series.GetAllSeriesItems();
            // Nothing is exported when the end-time series is absent from the current collection.
            if (!items.ContainsKey(HeatEndTime_SerieName))
                return;
            // The export has a single timestamp column, which is the heat end time. Both raw time
            // series are removed.
            items.Add("Timestamps", items[HeatEndTime_SerieName]);
            items.Remove(HeatStartTime_SerieName);
            items.Remove(HeatEndTime_SerieName);
            Util.ExportTrends(items, askForOpen);
        }

        /// <summary>
        /// An epsilon change only recounts the band and refreshes the summary. The charts and the
        /// stored fit stay as they are.
        /// </summary>
        private void btnEpsilon_ValueChangedUI(object sender, EventArgs e)
        {
            SerieCollection series;
            Dictionary<string, double> summary;
            CurveFit fitting;

            // The full load, fit included, runs again on the stored filtered list, but only the
            // summary is used and the new series and fit are discarded. On failure the popup
            // appears and the labels keep their old text.
            if (LoadSerieCollection(this._filtredSourceImpedance, out series, out summary, out fitting))
            {
                UpdateSummaryLabels(summary);
            }
        }

        private void ckbOtherLoads_Click(object sender, EventArgs e)
        {
            // The other-loads value can be edited only while the filter is ticked.
            this.btnOtherLoads.Enabled = ((CheckBox)sender).Checked;
            // Reruns the full view, so the other-loads test in FilteredBy is added or dropped.
            FilterUpdated(sender, e);
        }

        private void FilterUpdated(object sender, EventArgs e)
        {
            // Shared handler for the R2, sample count and other-loads inputs. Each change filters
            // again and reloads everything.
            this.UpdateView();
        }

        #region ZedGraph

        /// <summary>
        /// Shared style for a fixed, non-editable horizontal reference line with a bold label.
        /// </summary>
        public static Ruler GetDefaultRuler(double value, Scale scale, string title)
        {
            // Builds a new non-editable Y ruler at the given value on the given scale, with the
            // title as its tooltip title. It is static, so charts can use it without a form
            // instance.
            return new Ruler(value, scale, ZedGraph.SymbolType.Triangle, Color.Gray)
            {
                RulerType = RulerTypes.Y,
                Editable = false,
                Line = { Width = 2, Style = System.Drawing.Drawing2D.DashStyle.DashDot },
                TooltipTitle = title,
                IsLabelVisible = true,
                LabelBackColor = Color.FromArgb(50, Color.LemonChiffon),
                LabelBorder = new Border(Color.Black, 1),
                LabelFont = new Font(FontFamily.GenericSansSerif, 9.75f, FontStyle.Bold),
                LabelForeColor = Color.Firebrick,
                LabelGap = 2
            };
        }

        #endregion ZedGraph

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip. The child controls are disposed through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls from resources. It wires the epsilon input to the
        /// summary-only handler, the R2, sample and other-loads inputs to FilterUpdated, the
        /// combos' DrawItem and the tab change, and leaves the combos' SelectedIndexChanged for the
        /// scan completion handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeatSheetsSourceImpedance));
            this.gbMain = new SelviVex.Widgets.CustomGroupBox();
            this.gbSummary = new SelviVex.Widgets.CustomGroupBox();
            this.lblVNom = new SelviVex.Widgets.CustomLabel();
            this.btnEpsilon = new SelviVex.Widgets.Data.NumericInput();
            this.lblZ = new SelviVex.Widgets.CustomLabel();
            this.lblZEpsilon = new SelviVex.Widgets.CustomLabel();
            this.lblIEquivalent = new SelviVex.Widgets.CustomLabel();
            this.lblVRise = new SelviVex.Widgets.CustomLabel();
            this.lblDoesntMatch = new System.Windows.Forms.Label();
            this.tabControlGraphs = new System.Windows.Forms.TabControl();
            this.tabPageEqScPCC = new System.Windows.Forms.TabPage();
            this.zSourceEqShortCircuitPCCChart = new SelviVex.Hmi.Compounds.ZSourceEqShortCircuitPCCChart();
            this.tabPageISaturation = new System.Windows.Forms.TabPage();
            this.zSourceISaturationChart = new SelviVex.Hmi.Compounds.ZSourceISaturationChart();
            this.tabPageTrend = new System.Windows.Forms.TabPage();
            this.zSourceTrendsChart = new SelviVex.Hmi.Compounds.ZSourceTrendsChart();
            this.tabPageHistogram = new System.Windows.Forms.TabPage();
            this.zSourceHistChart1 = new SelviVex.Hmi.Compounds.ZSourceHistChart();
            this.gbFiltering = new System.Windows.Forms.GroupBox();
            this.btnOtherLoads = new SelviVex.Widgets.Data.NumericInput();
            this.ckbOtherLoads = new SelviVex.Widgets.CustomCheckBox();
            this.lblOtherLoads = new SelviVex.Widgets.CustomLabel();
            this.btnExport = new SelviVex.Widgets.CustomButton();
            this.btnSamples = new SelviVex.Widgets.Data.NumericInput();
            this.btnR2 = new SelviVex.Widgets.Data.NumericInput();
            this.cmbSubstationTap = new System.Windows.Forms.ComboBox();
            this.lblSubstationTap = new SelviVex.Widgets.CustomLabel();
            this.cmbReactorTap = new System.Windows.Forms.ComboBox();
            this.cmbFurnaceTap = new System.Windows.Forms.ComboBox();
            this.lblReactorTap = new SelviVex.Widgets.CustomLabel();
            this.lblFurnaceTap = new SelviVex.Widgets.CustomLabel();
            this.lblR2 = new SelviVex.Widgets.CustomLabel();
            this.lblSamples = new SelviVex.Widgets.CustomLabel();
            this.btnCpytoClipboard = new SelviVex.Widgets.CustomButton();
            this.lblCurrentStatus = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblSlope = new SelviVex.Widgets.CustomLabel();
            this.lblFormula = new SelviVex.Widgets.CustomLabel();
            this.btnClose = new SelviVex.Widgets.CustomButton();
            this.lblInfo = new System.Windows.Forms.Label();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.gbMain.SuspendLayout();
            this.gbSummary.SuspendLayout();
            this.tabControlGraphs.SuspendLayout();
            this.tabPageEqScPCC.SuspendLayout();
            this.tabPageISaturation.SuspendLayout();
            this.tabPageTrend.SuspendLayout();
            this.tabPageHistogram.SuspendLayout();
            this.gbFiltering.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbMain
            // 
            resources.ApplyResources(this.gbMain, "gbMain");
            this.gbMain.Controls.Add(this.gbSummary);
            this.gbMain.Controls.Add(this.tabControlGraphs);
            this.gbMain.Controls.Add(this.gbFiltering);
            this.gbMain.Controls.Add(this.btnCpytoClipboard);
            this.gbMain.Controls.Add(this.lblCurrentStatus);
            this.gbMain.Controls.Add(this.progressBar);
            this.gbMain.Controls.Add(this.lblSlope);
            this.gbMain.Controls.Add(this.lblFormula);
            this.gbMain.Controls.Add(this.btnClose);
            this.gbMain.Controls.Add(this.lblInfo);
            this.gbMain.Name = "gbMain";
            this.toolTip.SetToolTip(this.gbMain, resources.GetString("gbMain.ToolTip"));
            // 
            // gbSummary
            // 
            resources.ApplyResources(this.gbSummary, "gbSummary");
            this.gbSummary.Controls.Add(this.lblVNom);
            this.gbSummary.Controls.Add(this.btnEpsilon);
            this.gbSummary.Controls.Add(this.lblZ);
            this.gbSummary.Controls.Add(this.lblZEpsilon);
            this.gbSummary.Controls.Add(this.lblIEquivalent);
            this.gbSummary.Controls.Add(this.lblVRise);
            this.gbSummary.Controls.Add(this.lblDoesntMatch);
            this.gbSummary.Name = "gbSummary";
            this.gbSummary.TitleHeight = 22;
            this.toolTip.SetToolTip(this.gbSummary, resources.GetString("gbSummary.ToolTip"));
            // 
            // lblVNom
            // 
            resources.ApplyResources(this.lblVNom, "lblVNom");
            this.lblVNom.Name = "lblVNom";
            this.lblVNom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblVNom, resources.GetString("lblVNom.ToolTip"));
            // 
            // btnEpsilon
            // 
            resources.ApplyResources(this.btnEpsilon, "btnEpsilon");
            this.btnEpsilon.Format = "0.00##";
            this.btnEpsilon.Name = "btnEpsilon";
            this.btnEpsilon.ValueChangedUI += new System.EventHandler(this.btnEpsilon_ValueChangedUI);
            // 
            // lblZ
            // 
            resources.ApplyResources(this.lblZ, "lblZ");
            this.lblZ.Name = "lblZ";
            this.lblZ.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblZ, resources.GetString("lblZ.ToolTip"));
            // 
            // lblZEpsilon
            // 
            resources.ApplyResources(this.lblZEpsilon, "lblZEpsilon");
            this.lblZEpsilon.Name = "lblZEpsilon";
            this.lblZEpsilon.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblZEpsilon, resources.GetString("lblZEpsilon.ToolTip"));
            // 
            // lblIEquivalent
            // 
            resources.ApplyResources(this.lblIEquivalent, "lblIEquivalent");
            this.lblIEquivalent.Name = "lblIEquivalent";
            this.lblIEquivalent.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblIEquivalent, resources.GetString("lblIEquivalent.ToolTip"));
            // 
            // lblVRise
            // 
            resources.ApplyResources(this.lblVRise, "lblVRise");
            this.lblVRise.Name = "lblVRise";
            this.lblVRise.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblVRise, resources.GetString("lblVRise.ToolTip"));
            // 
            // lblDoesntMatch
            // 
            resources.ApplyResources(this.lblDoesntMatch, "lblDoesntMatch");
            this.lblDoesntMatch.ForeColor = System.Drawing.Color.DarkRed;
            this.lblDoesntMatch.Name = "lblDoesntMatch";
            this.toolTip.SetToolTip(this.lblDoesntMatch, resources.GetString("lblDoesntMatch.ToolTip"));
            // 
            // tabControlGraphs
            // 
            resources.ApplyResources(this.tabControlGraphs, "tabControlGraphs");
            this.tabControlGraphs.Controls.Add(this.tabPageEqScPCC);
            this.tabControlGraphs.Controls.Add(this.tabPageISaturation);
            this.tabControlGraphs.Controls.Add(this.tabPageTrend);
            this.tabControlGraphs.Controls.Add(this.tabPageHistogram);
            this.tabControlGraphs.Name = "tabControlGraphs";
            this.tabControlGraphs.SelectedIndex = 0;
            this.toolTip.SetToolTip(this.tabControlGraphs, resources.GetString("tabControlGraphs.ToolTip"));
            this.tabControlGraphs.SelectedIndexChanged += new System.EventHandler(this.tabControlGraphs_SelectedIndexChanged);
            // 
            // tabPageEqScPCC
            // 
            resources.ApplyResources(this.tabPageEqScPCC, "tabPageEqScPCC");
            this.tabPageEqScPCC.Controls.Add(this.zSourceEqShortCircuitPCCChart);
            this.tabPageEqScPCC.Name = "tabPageEqScPCC";
            this.tabPageEqScPCC.Tag = "MVAsc";
            this.toolTip.SetToolTip(this.tabPageEqScPCC, resources.GetString("tabPageEqScPCC.ToolTip"));
            this.tabPageEqScPCC.UseVisualStyleBackColor = true;
            // 
            // zSourceEqShortCircuitPCCChart
            // 
            resources.ApplyResources(this.zSourceEqShortCircuitPCCChart, "zSourceEqShortCircuitPCCChart");
            this.zSourceEqShortCircuitPCCChart.BackColor = System.Drawing.Color.White;
            this.zSourceEqShortCircuitPCCChart.Fitting = null;
            this.zSourceEqShortCircuitPCCChart.Name = "zSourceEqShortCircuitPCCChart";
            this.zSourceEqShortCircuitPCCChart.ShowIncomingPointMVARuler = true;
            this.zSourceEqShortCircuitPCCChart.ShowPCCMVARuler = true;
            this.zSourceEqShortCircuitPCCChart.ShowRulerZSub = true;
            this.zSourceEqShortCircuitPCCChart.ShowVLocalSPRuler = true;
            this.zSourceEqShortCircuitPCCChart.ShowVSourceRuler = true;
            this.zSourceEqShortCircuitPCCChart.UseVolts = false;
            this.zSourceEqShortCircuitPCCChart.VlocalSP = double.NaN;
            this.zSourceEqShortCircuitPCCChart.Vsource = double.NaN;
            this.zSourceEqShortCircuitPCCChart.Zsub = double.NaN;
            // 
            // tabPageISaturation
            // 
            resources.ApplyResources(this.tabPageISaturation, "tabPageISaturation");
            this.tabPageISaturation.Controls.Add(this.zSourceISaturationChart);
            this.tabPageISaturation.Name = "tabPageISaturation";
            this.tabPageISaturation.Tag = "ISaturation";
            this.toolTip.SetToolTip(this.tabPageISaturation, resources.GetString("tabPageISaturation.ToolTip"));
            this.tabPageISaturation.UseVisualStyleBackColor = true;
            // 
            // zSourceISaturationChart
            // 
            resources.ApplyResources(this.zSourceISaturationChart, "zSourceISaturationChart");
            this.zSourceISaturationChart.BackColor = System.Drawing.Color.White;
            this.zSourceISaturationChart.Fitting = null;
            this.zSourceISaturationChart.Name = "zSourceISaturationChart";
            this.zSourceISaturationChart.UseVolts = false;
            this.zSourceISaturationChart.VlocalSP = double.NaN;
            this.zSourceISaturationChart.Vsource = double.NaN;
            this.zSourceISaturationChart.Zsub = double.NaN;
            // 
            // tabPageTrend
            // 
            resources.ApplyResources(this.tabPageTrend, "tabPageTrend");
            this.tabPageTrend.Controls.Add(this.zSourceTrendsChart);
            this.tabPageTrend.Name = "tabPageTrend";
            this.tabPageTrend.Tag = "Trends";
            this.toolTip.SetToolTip(this.tabPageTrend, resources.GetString("tabPageTrend.ToolTip"));
            this.tabPageTrend.UseVisualStyleBackColor = true;
            // 
            // zSourceTrendsChart
            // 
            resources.ApplyResources(this.zSourceTrendsChart, "zSourceTrendsChart");
            this.zSourceTrendsChart.BackColor = System.Drawing.Color.White;
            this.zSourceTrendsChart.Fitting = null;
            this.zSourceTrendsChart.Name = "zSourceTrendsChart";
            this.zSourceTrendsChart.ShowControlledPriVCurve = true;
            this.zSourceTrendsChart.ShowISaturationCurve = true;
            this.zSourceTrendsChart.ShowMVAscPCCCurve = true;
            this.zSourceTrendsChart.ShowMVAscPlantCurve = true;
            this.zSourceTrendsChart.ShowZSysCurve = true;
            this.zSourceTrendsChart.UseVolts = false;
            // 
            // tabPageHistogram
            // 
            resources.ApplyResources(this.tabPageHistogram, "tabPageHistogram");
            this.tabPageHistogram.Controls.Add(this.zSourceHistChart1);
            this.tabPageHistogram.Name = "tabPageHistogram";
            this.tabPageHistogram.Tag = "Hist";
            this.toolTip.SetToolTip(this.tabPageHistogram, resources.GetString("tabPageHistogram.ToolTip"));
            this.tabPageHistogram.UseVisualStyleBackColor = true;
            // 
            // zSourceHistChart1
            // 
            resources.ApplyResources(this.zSourceHistChart1, "zSourceHistChart1");
            this.zSourceHistChart1.BackColor = System.Drawing.Color.White;
            this.zSourceHistChart1.Name = "zSourceHistChart1";
            this.zSourceHistChart1.ShowControlledPriVCurve = true;
            this.zSourceHistChart1.ShowISaturationCurve = true;
            this.zSourceHistChart1.ShowMVAscPCCCurve = true;
            this.zSourceHistChart1.ShowMVAscPlantCurve = true;
            this.zSourceHistChart1.ShowZSysCurve = true;
            this.zSourceHistChart1.UseVolts = false;
            // 
            // gbFiltering
            // 
            resources.ApplyResources(this.gbFiltering, "gbFiltering");
            this.gbFiltering.Controls.Add(this.btnOtherLoads);
            this.gbFiltering.Controls.Add(this.ckbOtherLoads);
            this.gbFiltering.Controls.Add(this.lblOtherLoads);
            this.gbFiltering.Controls.Add(this.btnExport);
            this.gbFiltering.Controls.Add(this.btnSamples);
            this.gbFiltering.Controls.Add(this.btnR2);
            this.gbFiltering.Controls.Add(this.cmbSubstationTap);
            this.gbFiltering.Controls.Add(this.lblSubstationTap);
            this.gbFiltering.Controls.Add(this.cmbReactorTap);
            this.gbFiltering.Controls.Add(this.cmbFurnaceTap);
            this.gbFiltering.Controls.Add(this.lblReactorTap);
            this.gbFiltering.Controls.Add(this.lblFurnaceTap);
            this.gbFiltering.Controls.Add(this.lblR2);
            this.gbFiltering.Controls.Add(this.lblSamples);
            this.gbFiltering.Name = "gbFiltering";
            this.gbFiltering.TabStop = false;
            this.toolTip.SetToolTip(this.gbFiltering, resources.GetString("gbFiltering.ToolTip"));
            // 
            // btnOtherLoads
            // 
            resources.ApplyResources(this.btnOtherLoads, "btnOtherLoads");
            this.btnOtherLoads.Format = "0";
            this.btnOtherLoads.MaxValue = "1000";
            this.btnOtherLoads.Name = "btnOtherLoads";
            this.btnOtherLoads.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnOtherLoads.ValueChangedUI += new System.EventHandler(this.FilterUpdated);
            // 
            // ckbOtherLoads
            // 
            resources.ApplyResources(this.ckbOtherLoads, "ckbOtherLoads");
            this.ckbOtherLoads.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbOtherLoads.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbOtherLoads.ForeColor = System.Drawing.Color.Black;
            this.ckbOtherLoads.Name = "ckbOtherLoads";
            this.toolTip.SetToolTip(this.ckbOtherLoads, resources.GetString("ckbOtherLoads.ToolTip"));
            this.ckbOtherLoads.UseVisualStyleBackColor = true;
            this.ckbOtherLoads.Click += new System.EventHandler(this.ckbOtherLoads_Click);
            // 
            // lblOtherLoads
            // 
            resources.ApplyResources(this.lblOtherLoads, "lblOtherLoads");
            this.lblOtherLoads.Name = "lblOtherLoads";
            this.lblOtherLoads.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblOtherLoads, resources.GetString("lblOtherLoads.ToolTip"));
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.ButtonType = SelviVex.Widgets.ButtonType.Export;
            this.btnExport.Name = "btnExport";
            this.btnExport.StyleSize = 1.35F;
            this.btnExport.Tag = "";
            this.toolTip.SetToolTip(this.btnExport, resources.GetString("btnExport.ToolTip"));
            this.btnExport.VisualStyle = SelviVex.Widgets.ButtonStyle.Icon;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSamples
            // 
            resources.ApplyResources(this.btnSamples, "btnSamples");
            this.btnSamples.Format = "0";
            this.btnSamples.MaxValue = "1000000";
            this.btnSamples.Name = "btnSamples";
            this.btnSamples.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnSamples.ValueChangedUI += new System.EventHandler(this.FilterUpdated);
            // 
            // btnR2
            // 
            resources.ApplyResources(this.btnR2, "btnR2");
            this.btnR2.Format = "0.000";
            this.btnR2.MaxValue = "1";
            this.btnR2.Name = "btnR2";
            this.btnR2.ValueChangedUI += new System.EventHandler(this.FilterUpdated);
            // 
            // cmbSubstationTap
            // 
            resources.ApplyResources(this.cmbSubstationTap, "cmbSubstationTap");
            this.cmbSubstationTap.BackColor = System.Drawing.Color.Navy;
            this.cmbSubstationTap.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSubstationTap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubstationTap.ForeColor = System.Drawing.Color.White;
            this.cmbSubstationTap.FormattingEnabled = true;
            this.cmbSubstationTap.Name = "cmbSubstationTap";
            this.cmbSubstationTap.Tag = "2";
            this.toolTip.SetToolTip(this.cmbSubstationTap, resources.GetString("cmbSubstationTap.ToolTip"));
            this.cmbSubstationTap.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbTap_DrawItem);
            // 
            // lblSubstationTap
            // 
            resources.ApplyResources(this.lblSubstationTap, "lblSubstationTap");
            this.lblSubstationTap.Name = "lblSubstationTap";
            this.lblSubstationTap.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblSubstationTap, resources.GetString("lblSubstationTap.ToolTip"));
            // 
            // cmbReactorTap
            // 
            resources.ApplyResources(this.cmbReactorTap, "cmbReactorTap");
            this.cmbReactorTap.BackColor = System.Drawing.Color.Navy;
            this.cmbReactorTap.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbReactorTap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReactorTap.ForeColor = System.Drawing.Color.White;
            this.cmbReactorTap.FormattingEnabled = true;
            this.cmbReactorTap.Name = "cmbReactorTap";
            this.cmbReactorTap.Tag = "1";
            this.toolTip.SetToolTip(this.cmbReactorTap, resources.GetString("cmbReactorTap.ToolTip"));
            this.cmbReactorTap.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbTap_DrawItem);
            // 
            // cmbFurnaceTap
            // 
            resources.ApplyResources(this.cmbFurnaceTap, "cmbFurnaceTap");
            this.cmbFurnaceTap.BackColor = System.Drawing.Color.Navy;
            this.cmbFurnaceTap.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFurnaceTap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFurnaceTap.ForeColor = System.Drawing.Color.White;
            this.cmbFurnaceTap.FormattingEnabled = true;
            this.cmbFurnaceTap.Name = "cmbFurnaceTap";
            this.cmbFurnaceTap.Tag = "0";
            this.toolTip.SetToolTip(this.cmbFurnaceTap, resources.GetString("cmbFurnaceTap.ToolTip"));
            this.cmbFurnaceTap.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbTap_DrawItem);
            // 
            // lblReactorTap
            // 
            resources.ApplyResources(this.lblReactorTap, "lblReactorTap");
            this.lblReactorTap.Name = "lblReactorTap";
            this.lblReactorTap.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblReactorTap, resources.GetString("lblReactorTap.ToolTip"));
            // 
            // lblFurnaceTap
            // 
            resources.ApplyResources(this.lblFurnaceTap, "lblFurnaceTap");
            this.lblFurnaceTap.Name = "lblFurnaceTap";
            this.lblFurnaceTap.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblFurnaceTap, resources.GetString("lblFurnaceTap.ToolTip"));
            // 
            // lblR2
            // 
            resources.ApplyResources(this.lblR2, "lblR2");
            this.lblR2.Name = "lblR2";
            this.lblR2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblR2, resources.GetString("lblR2.ToolTip"));
            // 
            // lblSamples
            // 
            resources.ApplyResources(this.lblSamples, "lblSamples");
            this.lblSamples.Name = "lblSamples";
            this.lblSamples.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblSamples, resources.GetString("lblSamples.ToolTip"));
            // 
            // btnCpytoClipboard
            // 
            resources.ApplyResources(this.btnCpytoClipboard, "btnCpytoClipboard");
            this.btnCpytoClipboard.Name = "btnCpytoClipboard";
            this.btnCpytoClipboard.StyleSize = 1.3F;
            this.toolTip.SetToolTip(this.btnCpytoClipboard, resources.GetString("btnCpytoClipboard.ToolTip"));
            this.btnCpytoClipboard.VisualStyle = SelviVex.Widgets.ButtonStyle.Clipboard;
            this.btnCpytoClipboard.Click += new System.EventHandler(this.btnCpytoClipboard_Click);
            // 
            // lblCurrentStatus
            // 
            resources.ApplyResources(this.lblCurrentStatus, "lblCurrentStatus");
            this.lblCurrentStatus.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentStatus.Name = "lblCurrentStatus";
            this.toolTip.SetToolTip(this.lblCurrentStatus, resources.GetString("lblCurrentStatus.ToolTip"));
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.toolTip.SetToolTip(this.progressBar, resources.GetString("progressBar.ToolTip"));
            // 
            // lblSlope
            // 
            resources.ApplyResources(this.lblSlope, "lblSlope");
            this.lblSlope.Name = "lblSlope";
            this.lblSlope.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblSlope, resources.GetString("lblSlope.ToolTip"));
            // 
            // lblFormula
            // 
            resources.ApplyResources(this.lblFormula, "lblFormula");
            this.lblFormula.Name = "lblFormula";
            this.lblFormula.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblFormula, resources.GetString("lblFormula.ToolTip"));
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.Tag = SelviVex.Hmi.Properties.Messages.StartsSaturationIsec;
            this.toolTip.SetToolTip(this.btnClose, resources.GetString("btnClose.ToolTip"));
            this.btnClose.VisualStyle = SelviVex.Widgets.ButtonStyle.Close;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.ForeColor = System.Drawing.Color.Black;
            this.lblInfo.Name = "lblInfo";
            this.toolTip.SetToolTip(this.lblInfo, resources.GetString("lblInfo.ToolTip"));
            // 
            // HeatSheetsSourceImpedance
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            this.CancelButton = this.btnClose;
            this.ControlBox = false;
            this.Controls.Add(this.gbMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "HeatSheetsSourceImpedance";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.gbMain.ResumeLayout(false);
            this.gbSummary.ResumeLayout(false);
            this.tabControlGraphs.ResumeLayout(false);
            this.tabPageEqScPCC.ResumeLayout(false);
            this.tabPageISaturation.ResumeLayout(false);
            this.tabPageTrend.ResumeLayout(false);
            this.tabPageHistogram.ResumeLayout(false);
            this.gbFiltering.ResumeLayout(false);
            this.gbFiltering.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
