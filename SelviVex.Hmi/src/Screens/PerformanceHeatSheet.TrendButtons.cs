/*
 * Runs a heat-sheet performance screen that shows one heat's sheet and plots heat trends over a
 * chosen time window. The constructor wires the background workers, grid columns, display data
 * paths and charge-weight holders, and Load then requests the current heat sheet, alarm limits and
 * user charts. Time buttons recompute the UTC window in _chartStartTime/_chartEndtime, load that
 * interval into _heatSheetLogs and redraw with the selected chart button's variables. Chart
 * buttons plot their comma-separated variable paths or, in edit mode, assign a pencil set and save
 * it as a shared preference. Graph clicks map a point index back to a heat number and timestamp.
 */
using System;
using System.Threading;

using System.Collections.Generic;
using System.Windows.Forms;

using SelviVex.Domain;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Dialogs;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Client;

using NCalc;

using Syncfusion.Grouping;

using ZedGraph;
using System.ComponentModel;
using SYNOLIO.CommonUtilities;
using SelviVex.LogPackage;
using SelviVex.Hmi.Compounds;
using SelviVex.Model;
using SelviVex.Data;

namespace SelviVex.Hmi.Screens
{
	/// <summary/>
	public partial class PerformanceHeatSheet : BaseScreen, IView
	{
		/// <summary>
		/// Backing field for IsLMF, false until the property is set.
		/// </summary>
		private bool _isLMF = false;
		/// <summary/>
		public bool IsLMF
		{
			get { return _isLMF; }
			set { _isLMF = value; }
		}

		/// <summary/>
		public bool IsActualHeat
		{
			// True only when the browser has a selected heat sheet whose heat number equals the
			// model's current heat; with no selection the short-circuit gives false instead of
			// dereferencing null.
			get { return heatSheetBrowser.SelectedHeatSheet != null && heatSheetBrowser.SelectedHeatSheet.HeatNumber == ModelManager.Instance.CurrentHeatNumber; }
		}

		/// <summary>
		/// Lock for _alarmLimits; dplyHeatSheet_ValueChanged takes it before reading the
		/// dictionary's count.
		/// </summary>
		private object _alarmLimitsSync = new object();
		/// <summary>
		/// Alarm limits keyed by string; while this is null or empty, display value changes trigger
		/// no alarm evaluation.
		/// </summary>
		private Dictionary<string, Dialogs.HeatSheetAlarmLimit> _alarmLimits = new Dictionary<string, Dialogs.HeatSheetAlarmLimit>();
		List<ListViewItem> _udfFields = new List<ListViewItem>();

		DateTime _startTime = DateTime.MinValue;
		DateTime _endTime = DateTime.MinValue;

		/// <summary>
		/// Holds the loaded heat-sheet interval: SelectedDates is compared against the chart
		/// window, and HeatNumberSerie and TimeStampSerie are indexed by graph point index.
		/// </summary>
		HeatSheetManager _heatSheetLogs = new HeatSheetManager();

		/// <summary>
		/// Chart window in UTC; both ends start at construction time and the time buttons derive
		/// the start from the end.
		/// </summary>
		DateTime _chartStartTime = DateTime.UtcNow;
		DateTime _chartEndtime = DateTime.UtcNow;

		/// <summary>
		/// Default chart button captions; btnChartType_Click treats any button text containing
		/// "Predef" as predefined and does not look up server pencil sets for it.
		/// </summary>
		string[] _currentButtonsText = new string[] { "Predef1", "Predef2", "Predef3", "Predef4", "Predef5" };
		/// <summary>
		/// Number 1 to 5 of the chart button whose variables were last plotted, set at the end of
		/// btnChartType_Click.
		/// </summary>
		int _currentButtonClicked = 1;

		List<KeyValuePair<int, string>> _lstEventsExpGroups = new List<KeyValuePair<int, string>>();
		List<KeyValuePair<int, string>> _lstStatisticsExpGroups = new List<KeyValuePair<int, string>>();

		/// <summary>
		/// Filled in the constructor with dplyChargeWeight1 to 12 in order, so list index i-1
		/// matches the Tag of the DataHolder for charge i.
		/// </summary>
		List<NumericDisplay> dplyChargeWeights = new List<NumericDisplay>();

		bool _usingChemicalPahts = true;


		/// <summary>
		/// Added to components in the constructor, so it is disposed with them; it is started there
		/// only when its Tag is non-null.
		/// </summary>
		System.Windows.Forms.Timer tmr = new System.Windows.Forms.Timer();
		private object heatErrorHistWorkerLock = new Object();
		/// <summary>
		/// Each BackgroundWorker is paired with its own lock object; its DoWork and
		/// RunWorkerCompleted handlers are attached in the constructor.
		/// </summary>
		private BackgroundWorker heatErrorHistWorker = new BackgroundWorker();

		private object alarmLimitsWorkerLock = new Object();
		private BackgroundWorker alarmLimitsWorker = new BackgroundWorker();

		private object alarmLimitsSaveWorkerLock = new Object();
		private BackgroundWorker alarmLimitsSaveWorker = new BackgroundWorker();

		private DateTime _activeStamp = DateTime.Now;

		/// <summary>
		/// Constructor
		/// </summary>
		public PerformanceHeatSheet()
		{
			// Must run first, since every following line uses designer-created controls and
			// this.components.
			this.InitializeComponent();

			// Must subscribe to see alarm masks on fields (controls blink on/off)
			ModelManager.Instance.Subscribe(this.components);

			ScreenManager.Instance.PhaseLabelsChanged += new EventHandler(ScreenManager_PhaseLabelsChanged);
			// Called once directly after subscribing so the labels show the current short phase
			// names before any change event fires.
			ScreenManager_PhaseLabelsChanged(ScreenManager.Instance, System.EventArgs.Empty);

			// Fixed month-day-year prefix plus the culture's long time pattern, e.g. "MMM dd, yyyy
			// h:mm:ss tt" under en-US.
			this.dplyTimeStamp.Format = "MMM dd, yyyy " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
			this.dplyEndTime.Format = "MMM dd, yyyy " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;

			ScreenManager.Instance.UserRoleChanged += new EventHandler(ScreenManager_UserRoleChanged);
			// based on if level is administartor set true botton "btnEditPredefCharts.Visible"

			//point the variable to functions from the background worker
			this.alarmLimitsWorker.DoWork += new DoWorkEventHandler(this.alarmLimitsWorker_LoadAlarmLimits);
			this.alarmLimitsWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.alarmLimitsWorker_UpdateAlarmLimits);

			this.alarmLimitsSaveWorker.DoWork += new DoWorkEventHandler(this.alarmLimitsSaveWorker_SaveAlarmLimits);
			this.alarmLimitsSaveWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.alarmLimitsSaveWorker_UpdateAlarmLimits);

			this.heatErrorHistWorker.DoWork += new DoWorkEventHandler(this.heatErrorHistWorker_LoadHeatErrorHist);
			this.heatErrorHistWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.heatErrorHistWorker_UpdateHistErrorView);

			// btnTime_Click scans this array to find the previously selected time button and to
			// reset all of them.
			this._timeButtons = new CustomButton[] {this.btnTime1, this.btnTime2, btnTime3, this.btnTime4, this.btnTime5, this.btnTime6, this.btnTimeCustom };

			// New statistics grid
			// Columns definition on statistics Grid
			this.gridStatistics.TableDescriptor.Columns.Add(
				 SyncfusionUtils.CreateColumn("StatisticsColumn_", "colVariable", "VarName", 150, null, false));
			this.gridStatistics.TableDescriptor.Columns.Add(
				 SyncfusionUtils.CreateColumn("StatisticsColumn_", "colPhase", "Phase", 100, null, false));
			this.gridStatistics.TableDescriptor.Columns.Add(
				 SyncfusionUtils.CreateColumn("StatisticsColumn_", "colAggregation", "Aggregation", 200, null, false));
			this.gridStatistics.TableDescriptor.Columns.Add(
				 SyncfusionUtils.CreateColumn("StatisticsColumn_", "colValue", "Value", 150, null, false));

			// New events grid
			// Columns definition on events Grid
			this.gridEvents.TableDescriptor.Columns.Add(
				 SyncfusionUtils.CreateColumn("HeatEventsColumn_", "colTimestamp", "Timestamp", 130, "HH:mm:ss.fff", false));
			// The timestamp column shows millisecond precision via "HH:mm:ss.fff"; the other event
			// columns bind to string-valued properties and pass no format.
			this.gridEvents.TableDescriptor.Columns.Add(
				 SyncfusionUtils.CreateColumn("HeatEventsColumn_", "colEvent", "Event", 130, null, false));
			this.gridEvents.TableDescriptor.Columns.Add(
				 SyncfusionUtils.CreateColumn("HeatEventsColumn_", "colCharge", "ActualChargeString", 80, null, false));
			this.gridEvents.TableDescriptor.Columns.Add(
				 SyncfusionUtils.CreateColumn("HeatEventsColumn_", "colMode", "ModeModeString", 80, null, false));
			this.gridEvents.TableDescriptor.Columns.Add(
				 SyncfusionUtils.CreateColumn("HeatEventsColumn_", "colSetPoint", "SetpointString", 80, null, false));
			this.gridEvents.TableDescriptor.Columns.Add(
				 SyncfusionUtils.CreateColumn("HeatEventsColumn_", "colFurnaceTap", "FurnaceTapString", 80, null, false));
			this.gridEvents.TableDescriptor.Columns.Add(
				 SyncfusionUtils.CreateColumn("HeatEventsColumn_", "colReactorTap", "ReactorTapString", 80, null, false));
			this.gridEvents.TableDescriptor.Columns.Add(
				 SyncfusionUtils.CreateColumn("HeatEventsColumn_", "colSubstationTap", "SubstationTapString", 80, null, false));
			this.gridEvents.TableDescriptor.Columns.Add(
				 SyncfusionUtils.CreateColumn("HeatEventsColumn_", "colPowerOn", "PowerOnString", 80, null, false));
			this.gridEvents.TableDescriptor.Columns.Add(
				 SyncfusionUtils.CreateColumn("HeatEventsColumn_", "colMWh", "MWhString", 80, null, false));
			this.gridEvents.TableDescriptor.Columns.Add(
				 SyncfusionUtils.CreateColumn("HeatEventsColumn_", "colRealPower", "RealPowerString", 80, null, false));
			this.gridEvents.TableDescriptor.Columns.Add(
				 SyncfusionUtils.CreateColumn("HeatEventsColumn_", "colI2t", "I2tString", 60, null, false));
			this.gridEvents.TableDescriptor.Columns.Add(
				 SyncfusionUtils.CreateColumn("HeatEventsColumn_", "colAvgCtrlVar", "AvgCtrlVarString", 80, null, false));
			this.gridEvents.TableDescriptor.Columns.Add(
				 SyncfusionUtils.CreateColumn("HeatEventsColumn_", "colStdDev", "StdDevString", 80, null, false));
			this.gridEvents.TableDescriptor.Columns.Add(
				 SyncfusionUtils.CreateColumn("HeatEventsColumn_", "colSteelTemp", "SteelTempString", 80, null, false));
			this.gridEvents.TableDescriptor.Columns.Add(
				 SyncfusionUtils.CreateColumn("HeatEventsColumn_", "colCarbonPct", "CarbonPctString", 80, null, false));
			this.gridEvents.TableDescriptor.Columns.Add(
				 SyncfusionUtils.CreateColumn("HeatEventsColumn_", "colPpm", "PpmString", 80, null, false));
			this.gridEvents.TableDescriptor.Columns.Add(
				 SyncfusionUtils.CreateColumn("HeatEventsColumn_", "colMWhProbe", "MWhProbeString", 80, null, false));

			// Binds each display to its model path; chemical values live under
			// Edit.HeatSheet.Chemical and weights under Edit.HeatSheet.Physical.
			this.dplyBurnerO2.DataSourcePath = "Edit.HeatSheet.Chemical.BurnerO2";
			this.dplyBurnerGas.DataSourcePath = "Edit.HeatSheet.Chemical.BurnerGas";
			this.dplyLanceO2.DataSourcePath = "Edit.HeatSheet.Chemical.LanceO2";
			this.dplyChargeCarbon.DataSourcePath = "Edit.HeatSheet.Chemical.ChargeCarbon";
			this.dplyInjectionCarbon.DataSourcePath = "Edit.HeatSheet.Chemical.InjectionCarbon";
			this.dplyLime.DataSourcePath = "Edit.HeatSheet.Chemical.Lime";
			this.dplyDolomiticLime.DataSourcePath = "Edit.HeatSheet.Chemical.DolomiticLime";
			this.dplyLanceGas.DataSourcePath = "Edit.HeatSheet.Chemical.LanceGas";
			this.dplyTotalGas.DataSourcePath = "Edit.HeatSheet.Chemical.TotalGas";
			this.dplyTotalO2.DataSourcePath = "Edit.HeatSheet.Chemical.TotalO2";
			this.dplyScrapMix.DataSourcePath = "Edit.HeatSheet.Chemical.ScrapMix";
			this.dplySteelGrade.DataSourcePath = "Edit.HeatSheet.Chemical.SteelGrade";

			this.dplyPigIronWeight.DataSourcePath = "Edit.HeatSheet.Physical.PigIronWeight";
			this.dplyDRIWeight.DataSourcePath = "Edit.HeatSheet.Physical.DRIWeight";
			this.dplyCasterTonHr.DataSourcePath = "Edit.HeatSheet.Physical.CasterTonH";
			this.heatSheetBrowser.LinkToButtonText = Properties.Resources.PowerCurves;

			DataHolder holder = new DataHolder();
			// For i from 1 to 12 the control dplyChargeWeightN is searched in the whole control
			// tree, and indexing [0] requires it to exist; the holder gets Tag i-1 and path
			// BitCharge{i}Weight, e.g. i=3 gives Tag 2 and BitCharge3Weight, so the handler can
			// index dplyChargeWeights.
			for (int i = 1; i <= 12; i++)
			{
				NumericDisplay dply = this.Controls.Find("dplyChargeWeight" + i, true)[0] as NumericDisplay;
				dplyChargeWeights.Add(dply);
				holder = new DataHolder();
				holder.Tag = i - 1;
				holder.DataSourcePath = $"Edit.HeatSheet.Physical.BitCharge{i}Weight";
				holder.ValueChanged += dataBitChargeWeight_ValueChanged;
				// Subscribing the holder to the model is what makes its ValueChanged fire for that
				// path.
				ModelManager.Instance.Subscribe(holder);
			}

			// A separate holder watches WrongChargeWeight with its own handler.
			holder = new DataHolder();
			holder.DataSourcePath = "Edit.HeatSheet.Physical.WrongChargeWeight";
			holder.ValueChanged += dataWrongChargeWeight_ValueChanged;
			ModelManager.Instance.Subscribe(holder);


			this.tmr.Tick += new EventHandler(tmr_Tick);
			this.components.Add(tmr);
			// The timer only starts here if its Tag is already non-null at this point in
			// construction.
			if (tmr.Tag != null)
			{
				tmr.Start();
			}

		}

		/// <summary/>
		void PerformanceHeatSheet_Load(object sender, EventArgs e)
		{
			if (!this.DesignMode)
			{
				// For LMF AC and DC products the "colActualCharge" column is hidden; the empty
				// catch lets the screen load even if removal fails.
				if ((HmiClient.Instance.ProductType == ProductTypeEnum.LMF_AC || HmiClient.Instance.ProductType == ProductTypeEnum.LMF_DC))
				{
					try
					{
						this.gridEvents.TableDescriptor.VisibleColumns.Remove("colActualCharge");
					}
					catch { }
				}

				this.heatSheetBrowser.HeatSheetLoader.RequestPreview += new RequestPreviewHandler(this.HeatSheetLoader_RequestPreview);
				this.heatSheetBrowser.SubReportSelected += new EventHandler(this.HeatSheetBrowser_SubReportSelected);
				// Asks for the heat sheet at the current UTC time from TimeClient, so the screen
				// opens on the present heat.
				this.heatSheetBrowser.HeatSheetLoader.RequestHeatSheet(TimeClient.Instance.DateTimeUtcNow, false, false);

				// Alarm limits are requested before the charts so displayed values can be
				// evaluated once the limits arrive.
				RequestAlarmLimits();

				UpdateUserCharts();

				// The trends panel is brought in front of the heat sheet panel on load.
				this.wscHeatTrends.BringToFront();

				// Subscribe tooltips
				ModelManager.Instance.Subscribe(this.gpbGeneral);
				// Each group box is subscribed so its child controls receive model tooltips.
				ModelManager.Instance.Subscribe(this.gpbRegulation);
				ModelManager.Instance.Subscribe(this.gpbPhysical);
				ModelManager.Instance.Subscribe(this.gpbProfiles);
				ModelManager.Instance.Subscribe(this.gpbChemical);
				ModelManager.Instance.Subscribe(this.gpbCounters);
				ModelManager.Instance.Subscribe(this.gpbElectrical);
				ModelManager.Instance.Subscribe(this.gpbTransients);
			}
			else
			{
				// In the designer no data is requested; both panels are hidden instead.
				this.wscHeatSheet.Hide();
				this.wscHeatTrends.Hide();
				this.wscHeatTrends.SendToBack();
			}

			this.Focus();
		}

		/// <summary>
		/// Keys.Next is PageDown and loads the next heat; Keys.Prior is PageUp and loads the
		/// previous one; other keys are ignored.
		/// </summary>
		void PowerCurves_RoutedKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// To process pageup/pagedown
			if (e.KeyCode == System.Windows.Forms.Keys.Next)
			{
				this.heatSheetBrowser.PerformNextHeatRequest();
			}
			else
			{
				if (e.KeyCode == System.Windows.Forms.Keys.Prior)
				{
					this.heatSheetBrowser.PerformPrevHeatRequest();
				}
			}
		}

		void ScreenManager_UserRoleChanged(object sender, EventArgs e)
		{
			// The edit-predefined-charts button is shown only when the new role is Administrator.
			this.ShowHideBtnEditPredefCharts(HmiClient.Instance.UserRole == UserRoleStr.Administrator);
		}

		private void dplyHeatSheet_ValueChanged(object sender, EventArgs e)
		{
			// The loaded flag is copied under the lock and the lock released, so
			// EvaluateHeatSheetAlarm runs outside it.
			bool alarmLimitsLoaded = false;
			lock (this._alarmLimitsSync)
			{
				alarmLimitsLoaded = this._alarmLimits != null && this._alarmLimits.Count > 0;
			}

			if (sender is NumericDisplay)
			{
				if (alarmLimitsLoaded)
				{
					NumericDisplay dply = sender as NumericDisplay;

					if (dply.Tag != null)
					{
						// Tag holds "abbr,bool,bool", e.g. "C,true,false" gives chemicalAbbr "C",
						// containsV2 true and isV2 false; fewer than three parts skips evaluation,
						// and non-boolean text makes Convert.ToBoolean throw FormatException.
						string[] tagProperties = dply.Tag.ToString().Split(',');

						if (tagProperties.Length > 2)
						{
							string chemicalAbbr = tagProperties[0];
							bool containsV2 = System.Convert.ToBoolean(tagProperties[1]);
							bool isV2 = System.Convert.ToBoolean(tagProperties[2]);
							EvaluateHeatSheetAlarm(chemicalAbbr, dply.DoubleValue, containsV2, isV2);
						}
					}
				}
			}
		}

		private void ScreenManager_PhaseLabelsChanged(object sender, EventArgs e)
		{
			// Each call fills one triple of labels with the three phases' short names.
			ScreenManager.SetShortNamePhaseLabels(lblPh1, lblPh2, lblPh3);
			ScreenManager.SetShortNamePhaseLabels(this.label6, this.label5, this.label4);
			ScreenManager.SetShortNamePhaseLabels(this.label9, this.label8, this.label7);
			ScreenManager.SetShortNamePhaseLabels(this.label12, this.label11, this.label10);
		}

		private void btnTime_Click(object sender, EventArgs e)
		{
			CustomButton button = sender as CustomButton;
			// Clicking an already selected preset does nothing, while the custom button always
			// reopens its dialog.
			if (button.VisualStyle == ButtonStyle.Selected && button != this.btnTimeCustom)
			{
				return;
			}

			// Remember the previous selection to restore it if the custom range is cancelled
			CustomButton previousButton = null;
			// Every button is reset while the one that was selected is remembered, so a cancelled
			// custom dialog can restore it.
			foreach (CustomButton timeButton in this._timeButtons)
			{
				if (timeButton.VisualStyle == ButtonStyle.Selected)
				{
					previousButton = timeButton;
				}
				timeButton.VisualStyle = ButtonStyle.Normal;
			}

			if (button == this.btnTimeCustom)
			{
				// The dialog shows the current window in local time; its result is converted back
				// to UTC below.
				DateRangeSelectorResult result = DateRangeSelector.Select(TimeClient.Instance.ToLocalTime(_chartStartTime), TimeClient.Instance.ToLocalTime(_chartEndtime));
				if (result.DialogResult != DialogResult.OK)
				{
					if (previousButton != null)
					{
						previousButton.VisualStyle = ButtonStyle.Selected;
					}
					return;
				}

				_chartStartTime = TimeClient.Instance.ToUniversalTime(result.FromDate);
				_chartEndtime = TimeClient.Instance.ToUniversalTime(result.ToDate);
				TimeSpan range = _chartEndtime - _chartStartTime;
				// A window ending in the future is shifted back to end now while keeping its span,
				// e.g. 10 days ending tomorrow becomes the 10 days ending now.
				if (_chartEndtime >= TimeClient.Instance.DateTimeUtcNow)
				{
					_chartEndtime = TimeClient.Instance.DateTimeUtcNow;
					_chartStartTime = _chartEndtime.AddDays(-range.TotalDays);
					range = _chartEndtime - _chartStartTime;
				}
				// The custom span is kept in the button's Tag, and the tooltips show it in days,
				// e.g. "Previous 10.5 Days".
				button.Tag = range;
				this.toolTip1.SetToolTip(this.btnPreviousWeek, Properties.Resources.Previous + " " + range.TotalDays + " " + Properties.Resources.Days);
				this.toolTip1.SetToolTip(this.btnNextWeek, Properties.Resources.Next + " " + range.TotalDays + " " + Properties.Resources.Days);
			}
			else
			{
				Func<DateTime, DateTime> rangeStart = null;
				// Tag codes are spans back from the current end; AddMonths clamps the day to the
				// target month's length. An unknown code leaves the window unchanged.
				switch (button.Tag.ToString())
				{
					case "1w": rangeStart = end => end.AddDays(-7); break;
					case "2w": rangeStart = end => end.AddDays(-14); break;
					case "1m": rangeStart = end => end.AddMonths(-1); break;
					case "2m": rangeStart = end => end.AddMonths(-2); break;
					case "6m": rangeStart = end => end.AddMonths(-6); break;
					case "1y": rangeStart = end => end.AddYears(-1); break;
				}

				if (rangeStart != null)
				{
					// The start is taken from the existing end, so switching spans keeps the end;
					// if that end has reached now, the window is re-anchored to now.
					_chartStartTime = rangeStart(_chartEndtime);
					if (_chartEndtime >= TimeClient.Instance.DateTimeUtcNow)
					{
						_chartEndtime = TimeClient.Instance.DateTimeUtcNow;
						_chartStartTime = rangeStart(_chartEndtime);
					}
				}

				this.toolTip1.SetToolTip(this.btnPreviousWeek, Properties.Resources.Previous + " " + button.Text);
				this.toolTip1.SetToolTip(this.btnNextWeek, Properties.Resources.Next + " " + button.Text);
			}

			button.VisualStyle = ButtonStyle.Selected;

			// Reloads only when the window differs from the manager's SelectedDates (index 0
			// start, 1 end); the redraw uses the selected chart button, falling back to
			// btnChartType5 when none of the first four is selected.
			if (_chartStartTime != _heatSheetLogs.SelectedDates[0] || _chartEndtime != _heatSheetLogs.SelectedDates[1])
			{
				_heatSheetLogs.AddHeatSheetsInterval(_chartStartTime, _chartEndtime);
				CustomButton chartButton =
					this.btnChartType1.VisualStyle == ButtonStyle.Selected ? this.btnChartType1 :
					this.btnChartType2.VisualStyle == ButtonStyle.Selected ? this.btnChartType2 :
					this.btnChartType3.VisualStyle == ButtonStyle.Selected ? this.btnChartType3 :
					this.btnChartType4.VisualStyle == ButtonStyle.Selected ? this.btnChartType4 : this.btnChartType5;
				CallUpdateHeatTrends(chartButton.Tag.ToString().Split(','), false);
			}
		}

		private bool graphControl_DoubleClickFilter(CustomZedGraph sender, MouseEventArgs e, ref string curveName)
		{
			CurveItem curve;
			int index;
			// The nearest point's index is used directly in the heat number and timestamp series,
			// so those series must line up with the curve's points.
			if (this.graphControl.GraphPane.FindNearestPoint(e.Location, out curve, out index))
			{
				Serie heatNumbers = _heatSheetLogs.HeatNumberSerie;
				Serie timeStamps = _heatSheetLogs.TimeStampSerie;
				double heatNumber = heatNumbers[index];
				// The chart's XDate value is read as local time and converted to UTC for the
				// request.
				DateTime timeStamp = DateTime.SpecifyKind(XDate.XLDateToDateTime(timeStamps[index]), DateTimeKind.Local);
				// Marks that the heat sheet request came from the trends chart.
				_commandedFromHeatTrends = true;
				this.heatSheetBrowser.HeatSheetLoader.RequestHeatSheet((long)heatNumber, TimeClient.Instance.ToUniversalTime(timeStamp), false);
			}
			return false;
		}

		private bool graphControl_MouseMoveEvent(CustomZedGraph sender, MouseEventArgs e)
		{
			CurveItem curve;
			int index;
			if (this.graphControl.GraphPane.FindNearestPoint(e.Location, out curve, out index))
			{
				Serie heatNumbers = _heatSheetLogs.HeatNumberSerie;
				double heatNumber = heatNumbers[index];
				// The hand cursor is shown only while a data point is within reach.
				this.graphControl.Cursor = this.Cursor = Cursors.Hand;
				SYNOLIO.CommonUtilities.Misc.GetFormatedHeatId(ModelManager.Instance.HeatNumberPrefix, ModelManager.Instance.HeatNumberDigits, (long)heatNumber);
			}
			else
			{
				this.graphControl.Cursor = this.Cursor = Cursors.Default;
			}
			return false;
		}

		private void graphControl_RulerEventCreated(object sender, CustomRulerEvents e)
		{
			DateTime selectedTime = CustomZedGraph.CustomFormatToDateTime(e.SelectedValue);
			// Opens the event dialog at the time the ruler was placed, centred on this screen.
			using (CustomEventDialog dialog = new CustomEventDialog(selectedTime, 30, false))
			{
				dialog.StartPosition = FormStartPosition.CenterParent;
				dialog.ShowDialog();
			}
		}

		private void btnChartType_Click(object sender, EventArgs e)
		{
			CustomButton button = sender as CustomButton;
			// Maps the sender to chart number 1 to 5; any button other than the first four counts
			// as 5.
			int chartIndex = button == this.btnChartType1 ? 1 :
				button == this.btnChartType2 ? 2 :
				button == this.btnChartType3 ? 3 :
				button == this.btnChartType4 ? 4 : 5;
			bool selectButton = true;

			// Edit mode: let the user pick the pencil set for this chart button
			if (this.btnEditCharts.Visible && this.btnEditCharts.VisualStyle == ButtonStyle.Selected)
			{
				if (WebClient.Instance.Connected)
				{
					PencilSet defaultSet = GetDefaultPencilSet(chartIndex);
					LoadPencilSetResult result = LoadPencilSet.SelectSet(LoadPencilSet.HeatSheetTarget, defaultSet);
					if (result.DialogResult == DialogResult.OK)
					{
						// The chosen set's first four pencils become the four scale pencils.
						_scalePencil1 = result.Pencils[0];
						_scalePencil2 = result.Pencils[1];
						_scalePencil3 = result.Pencils[2];
						_scalePencil4 = result.Pencils[3];
						button.Text = result.Description;

						List<string> paths = new List<string>();
						foreach (var pencil in new[] { _scalePencil1, _scalePencil2, _scalePencil3, _scalePencil4 })
						{
							// Pencils set to "None" are skipped; the rest are joined by commas,
							// e.g. two variables give "pathA,pathB", which becomes the button's
							// Tag.
							if (pencil.Variable != "None")
							{
								paths.Add(HeatSheetVarsManager.Instance.PathFromUserDefinedText(pencil.Variable));
							}
						}
						string chartPaths = string.Join(",", paths);

						button.Tag = chartPaths;
						// An edited button keeps its current visual style but is still plotted
						// below.
						selectButton = false;
						// The new configuration is saved as a shared preference only if the
						// connection is still up.
						string configuration = EditChartsConfigurationPreferenceFile(chartIndex, chartPaths, result.Description);
						if (WebClient.Instance.Connected)
						{
							WebClient.Instance.SaveSharedPreference("PerformanceHeatSheet", "ChartsConfiguration.xml", configuration);
						}
					}
				}
				else
				{
					MessagePopup.Show(Properties.Messages.WebServerNotAvailable);
				}
			}

			// A button with an empty Tag has no variables and plots nothing.
			if (button.Tag != null && !string.IsNullOrEmpty(button.Tag.ToString()))
			{
				if (selectButton)
				{
					this.btnChartType1.VisualStyle = this.btnChartType2.VisualStyle = this.btnChartType3.VisualStyle = this.btnChartType4.VisualStyle = this.btnChartType5.VisualStyle = ButtonStyle.Normal;
					button.VisualStyle = ButtonStyle.Selected;
				}

				string[] chartVariables = button.Tag.ToString().Split(',');
				bool defaultScales = true;

				// User defined set: load its pencils from the server
				if (!button.Text.Contains("Predef"))
				{
					// For user-defined sets the pencil sets are fetched when connected; otherwise
					// the previously fetched list is searched. A description match loads its
					// pencils and disables default scales; no match keeps default scales.
					if (WebClient.Instance.Connected)
					{
						_allPencilSets = WebClient.Instance.GetPencilSets(3);
					}
					if (_allPencilSets != null && _allPencilSets.Count > 0)
					{
						foreach (string[] setData in _allPencilSets)
						{
							using (PencilSet set = new PencilSet(setData))
							{
								if (set.Description == button.Text)
								{
									LoadPencilSetResult loaded = new LoadPencilSetResult(set.ChartMode, set.Variables);
									_scalePencil1 = loaded.Pencils[0];
									_scalePencil2 = loaded.Pencils[1];
									_scalePencil3 = loaded.Pencils[2];
									_scalePencil4 = loaded.Pencils[3];
									defaultScales = false;
									break;
								}
							}
						}
					}
				}

				if (chartVariables.Length > 0)
				{
					// Plots the variables and then records this button as the current chart.
					CallUpdateHeatTrends(chartVariables, defaultScales);
					_currentButtonClicked = chartIndex;
				}
			}
		}

	}
}
