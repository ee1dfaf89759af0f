/*
 * Steps through logged events and shows the selected one. The previous and next handlers either
 * walk the event list to find an event whose log package can be fetched, or, in heat-sheet mode,
 * slide the selected date range by the active time option. setValues then shows the chosen event,
 * decides whether the chart must be rebuilt or already covers the event, and redraws rulers and
 * pencil scales. The _updatingData flag stops a second navigation from starting while one runs,
 * and both handlers reload heat events when they finish. The remaining handlers push a storage
 * type for the loaded packages, collapse or expand the pencil panel, and restore default pencil
 * colors.
 */
using System;
using System.Windows.Forms;
using SYNOLIO.CommonUtilities;
using Kernel.Message;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Model;
using SelviVex.Widgets;
using Syncfusion.Windows.Forms.Grid;
using ZedGraph;
using SelviVex.Hmi.Properties;
using System.Drawing;
using System.Linq;
using SelviVex.Diagnostics;
using Syncfusion.Windows.Forms;

namespace SelviVex.Hmi.Dialogs
{
  public partial class EventLogViewer : Form
  {
    #region Events and Delegates

    /// <summary>
    /// Shows the event at _selectedIndex. The caller must set that index first, and it must be
    /// inside _eventsList. The chart is cleared and rebuilt only when needed. Display fields,
    /// rulers, colors and button visibility are refreshed on every call.
    /// </summary>
    private void setValues()
    {
      _info = _eventsList[_selectedIndex];

      #region "Chart model logic"

      // The earlier model type is kept so a switch between wave and non-wave events can force a
      // rebuild below.
      ChartModelType beforeChartModelType = _chartModelType;

      // Only the two event-driven models follow the event's wave flag. HeatSheet and any other
      // model type stay unchanged.
      if (_chartModelType == ChartModelType.LogPackage || _chartModelType == ChartModelType.FoundEvents)
      {
        if (_info.IsWaveType)
        {
          _chartModelType = ChartModelType.LogPackage;
        }
        else
        {
          _chartModelType = ChartModelType.FoundEvents;
        }
      }

      #endregion

      bool rebuildChart = true;

      // If the event already starts inside the visible time window, its data is already plotted,
      // so the existing chart is reused. The window bounds are inclusive.
      if (_info.StartTime >= _timeInScreenStart && _info.StartTime <= _timeInScreenEnd)
      {
        rebuildChart = false;
      }

      // A model change overrides the in-window test, because wave data uses a linear X axis and
      // other events use a date axis.
      if (beforeChartModelType != _chartModelType)
      {
        rebuildChart = true;
      }

      if (rebuildChart)
      {
        graphEvent.RemoveAll(true, true);
        graphEvent.DragZoom = !btnDragZoom.Checked;

        _packs.Clear();

        // Collapses the requested span and the visible window to the single instant of the event
        // start. The next chart update then loads data around that point, and the in-window test
        // on later calls starts from it.
        _timeSpanIni          = 
          _timeSpanEnd        = 
          _timeStampRequest   = 
          _timeInScreenStart  =
          _timeInScreenEnd    = _info.StartTime;
      }

      dplyEventHeatId.Value = SYNOLIO.CommonUtilities.Misc.GetFormatedHeatId(ModelManager.Instance.HeatNumberPrefix, ModelManager.Instance.HeatNumberDigits, _info.HeatId);
      dplyEventHeat.Value   = _info.HeatId;

      // Falls back to the type name when the description is blank or only whitespace. The tooltip
      // still shows the raw description.
      if (!String.IsNullOrEmpty(_info.Description.Trim()))
      {
        dplyEventType.Value = _info.Description;
      }
      else
      {
        dplyEventType.Value = _info.TypeName;
      }

      toolTip1.SetToolTip(dplyEventType, _info.Description);

      // Any phase other than the three listed leaves the previous phase text in place.
      switch (_info.Phase)
      {
        case RegulatorPhase.Phase1:
          dplyEventPhase.Value = ModelManager.Instance.GetStringValue("FurnaceType.FullNamePhase1");
          break;
        case RegulatorPhase.Phase2:
          dplyEventPhase.Value = ModelManager.Instance.GetStringValue("FurnaceType.FullNamePhase2");
          break;
        case RegulatorPhase.Phase3:
          dplyEventPhase.Value = ModelManager.Instance.GetStringValue("FurnaceType.FullNamePhase3");
          break;
      }

      string custTimePtrn = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;

      #region "Controls"

      dplyTimeStamp.Format = "MMM dd, yyyy " + custTimePtrn;
      dplyTimeFinished.Format = custTimePtrn;

      TimeSpan span = _info.EndTime.Subtract(_info.StartTime);

      dplyTimeStamp.Value    = Util.ToLocalTime(_info.StartTime);
      dplyTimeFinished.Value = Util.ToLocalTime(_info.EndTime);

      // Chooses the largest unit that is at least 1 and rounds to one decimal. For example, 90
      // minutes becomes "1.5 hrs", 45 seconds becomes "45 sec", and 0.25 s becomes "250 ms". An
      // end before the start shows an empty duration.
      if (span.Ticks < 0)
      {
        dplyDuration.Value = "";
      }
      else if (span.TotalHours >= 1)
      {
        dplyDuration.Value = String.Format("{0} hrs", Math.Round(span.TotalHours, 1));
      }
      else if (span.TotalMinutes >= 1)
      {
        dplyDuration.Value = String.Format("{0} min", Math.Round(span.TotalMinutes, 1));
      }
      else if (span.TotalSeconds >= 1)
      {
        dplyDuration.Value = String.Format("{0} sec", Math.Round(span.TotalSeconds, 1));
      }
      else
      {
        dplyDuration.Value = String.Format("{0} ms", Math.Round(span.TotalMilliseconds, 1));
      }

      #endregion

      // Old rulers are removed on every call, even when the chart is kept, so only the new event's
      // rulers remain.
      ClearEventsRulers();

      if (rebuildChart)
      {
        // Scatter and XY modes plot numbers on X, and Histogram plots bins. Every other mode
        // defaults to a time axis.
        if (_mode == ChartType.Scatter || _mode == ChartType.XYColor)
        {
          graphEvent.XTickValuesFormat = "0.###";
        }
        else if (_mode == ChartType.Histogram)
        {
          graphEvent.XTickValuesFormat = "0.0";
        }
        else
        {
          graphEvent.XAxisType = SelviVex.Widgets.Data.AxisType.Date;
          graphEvent.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;

          // Wave events plot offsets rather than clock times, so they switch back to a linear
          // axis. Heat sheets span several days, so their labels add the date on a separate line.
          if (_info.IsWaveType)
          {
            graphEvent.XAxisType = SelviVex.Widgets.Data.AxisType.Linear;
            graphEvent.XTickValuesFormat = "0.###"; 
          }
          else if (_chartModelType == ChartModelType.HeatSheet)
          {
            graphEvent.XTickValuesFormat =
              System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + "\n" +
              System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
          }
        }

        InvokeUpdateView();

        // Each pencil starts from a fresh config for its variable. If one of the existing scale
        // configs plots the same variable, it is cloned instead, so a user-set scale survives the
        // rebuild. Because the four checks run in order, the last matching config wins. For
        // example, if both _scalePencil1 and _scalePencil3 hold VarP1, vp1 takes _scalePencil3's
        // settings.
        var vp1 = new PencilConfig(VarP1);
        var vp2 = new PencilConfig(VarP2);
        var vp3 = new PencilConfig(VarP3);
        var vp4 = new PencilConfig(VarP4);


        if (!string.IsNullOrEmpty(VarP1))
        {
          var varName = VarP1;
          if (_scalePencil1 != null && !String.IsNullOrEmpty(_scalePencil1.Variable) &&_scalePencil1.Variable == varName)
          {
            vp1 = _scalePencil1.Clone();
          }

          if (_scalePencil2 != null && !String.IsNullOrEmpty(_scalePencil2.Variable) && _scalePencil2.Variable == varName)
          {
            vp1 = _scalePencil2.Clone();
          }

          if (_scalePencil3 != null && !String.IsNullOrEmpty(_scalePencil3.Variable) && _scalePencil3.Variable == varName)
          {
            vp1 = _scalePencil3.Clone();
          }

          if (_scalePencil4 != null && !String.IsNullOrEmpty(_scalePencil4.Variable) && _scalePencil4.Variable == varName)
          {
            vp1 = _scalePencil4.Clone();
          }
        }

        if (!string.IsNullOrEmpty(VarP2))
        {
          var varName = VarP2;
          if (_scalePencil1 != null && !String.IsNullOrEmpty(_scalePencil1.Variable) &&
              _scalePencil1.Variable == varName)
          {
            vp2 = _scalePencil1.Clone();
          }

          if (_scalePencil2 != null && !String.IsNullOrEmpty(_scalePencil2.Variable) &&
              _scalePencil2.Variable == varName)
          {
            vp2 = _scalePencil2.Clone();
          }

          if (_scalePencil3 != null && !String.IsNullOrEmpty(_scalePencil3.Variable) &&
              _scalePencil3.Variable == varName)
          {
            vp2 = _scalePencil3.Clone();
          }

          if (_scalePencil4 != null && !String.IsNullOrEmpty(_scalePencil4.Variable) &&
              _scalePencil4.Variable == varName)
          {
            vp2 = _scalePencil4.Clone();
          }
        }

        if (!string.IsNullOrEmpty(VarP3))
        {
          var varName = VarP3;
          if (_scalePencil1 != null && !String.IsNullOrEmpty(_scalePencil1.Variable) &&
              _scalePencil1.Variable == varName)
          {
            vp3 = _scalePencil1.Clone();
          }

          if (_scalePencil2 != null && !String.IsNullOrEmpty(_scalePencil2.Variable) &&
              _scalePencil2.Variable == varName)
          {
            vp3 = _scalePencil2.Clone();
          }

          if (_scalePencil3 != null && !String.IsNullOrEmpty(_scalePencil3.Variable) &&
              _scalePencil3.Variable == varName)
          {
            vp3 = _scalePencil3.Clone();
          }

          if (_scalePencil4 != null && !String.IsNullOrEmpty(_scalePencil4.Variable) &&
              _scalePencil4.Variable == varName)
          {
            vp3 = _scalePencil4.Clone();
          }
        }

        if (!string.IsNullOrEmpty(VarP4))
        {
          var varName = VarP4;
          if (_scalePencil1 != null && !String.IsNullOrEmpty(_scalePencil1.Variable) &&
              _scalePencil1.Variable == varName)
          {
            vp4 = _scalePencil1.Clone();
          }

          if (_scalePencil2 != null && !String.IsNullOrEmpty(_scalePencil2.Variable) &&
              _scalePencil2.Variable == varName)
          {
            vp4 = _scalePencil2.Clone();
          }

          if (_scalePencil3 != null && !String.IsNullOrEmpty(_scalePencil3.Variable) &&
              _scalePencil3.Variable == varName)
          {
            vp4 = _scalePencil3.Clone();
          }

          if (_scalePencil4 != null && !String.IsNullOrEmpty(_scalePencil4.Variable) &&
              _scalePencil4.Variable == varName)
          {
            vp4 = _scalePencil4.Clone();
          }
        }

        // Stores copies rather than the same objects, so later edits to one pencil slot do not
        // change another slot that matched the same source.
        _scalePencil1 = vp1 != null ? vp1.Clone() : null;
        _scalePencil2 = vp2 != null ? vp2.Clone() : null;
        _scalePencil3 = vp3 != null ? vp3.Clone() : null;
        _scalePencil4 = vp4 != null ? vp4.Clone() : null;
      }

      // Next moves to lower indexes and Previous to higher ones, so each button hides at its end
      // of the list. In heat-sheet mode, navigation shifts dates instead, so both buttons stay
      // visible.
      btnNextEvent.Visible =_selectedIndex != 0 || _chartModelType == ChartModelType.HeatSheet;
      btnPreviousEvent.Visible =_selectedIndex < _eventsList.Count - 1 || _chartModelType == ChartModelType.HeatSheet;

      lblEvents.Visible = btnNextEvent.Visible || btnPreviousEvent.Visible;

      // Colors are loaded lazily the first time an event is shown. After that, the cached list is
      // reused.
      if (_eventsColors.Count == 0)
      {
        LoadHeatEventsColors();
      }

      // The first color entry whose EventId matches the event type is applied. If none matches,
      // the event keeps its current colors.
      foreach (HeatEventsColor info in _eventsColors)
      {
        if (info.EventId == _info.TypeId)
        {
          _info.LightColor = Color.FromArgb(info.LightAlpha, info.LightR, info.LightG, info.LightB);
          _info.DarkColor = Color.FromArgb(info.DarkAlpha, info.DarkR, info.DarkG, info.DarkB);

          break;
        }
      }
      // The selected list is reset to hold only this event before the rulers are built from it.
      _inScreenSelectedEvents.Clear();
      _inScreenSelectedEvents.Add(_info);

      CreateEventRulers();

      if (_chartModelType == ChartModelType.FoundEvents)
      {
        SetEssencialVariables();
      }

      graphEvent.UpdateView();
    }

    /// <summary>
    /// Moves to the previous event by walking toward higher indexes. In heat-sheet mode it shifts
    /// the date range back instead. If _updatingData is already set, the click is ignored, and the
    /// flag is cleared on every exit path.
    /// </summary>
    private void btnPreviousEvent_Click(object sender, EventArgs e)
    {
      if (!_updatingData)
      {
        _updatingData = true;

        if (!_exporting)
        {
          #region "HeatSheet Logic"

          if (_chartModelType == ChartModelType.HeatSheet)
          {
            // Without a selected date range, there is nothing to shift. The flag is cleared here
            // because this path returns early.
            if (((HeatSheetManager)_chartingModel).SelectedDates == null || ((HeatSheetManager)_chartingModel).SelectedDates.Length == 0)
            {
              _updatingData = false;
              return;
            }

            ClearEventsRulers();
            _inScreenSelectedEvents.Clear();
            graphEvent.UpdateView(true);

            HeatSheetManager mng       = ((HeatSheetManager)_chartingModel);

            // SelectedDates is read as a from/to pair: index 0 is the start and index 1 is the
            // end.
            DateTime         dateFrom  = mng.SelectedDates[0];
            DateTime         dateTo    = mng.SelectedDates[1];

            // Only the first button styled as the active time option is used, and the loop breaks
            // after it whether or not its tag matched a case. An unknown tag leaves the range
            // unchanged.
            foreach (CustomButton button in _heatSheetTimeButtons)
            {
              if (button.VisualStyle == ButtonStyle.TimeOption)
              {
                if (button == btnTimeCustom)
                {
                  // A custom option without a TimeSpan tag leaves the dates as they were.
                  if (button.Tag == null || !(button.Tag is TimeSpan))
                  {
                    break;
                  }

                  var ts = (TimeSpan)button.Tag;

                  // The new window ends where the old one started and has the same length. For
                  // example, with a start on day 10 and a 3-day span, the window becomes day 7 to
                  // day 10.
                  dateFrom  = dateFrom.AddDays(ts.TotalDays * -1);
                  dateTo    = dateFrom.AddDays(ts.TotalDays);

                  break;
                }

                // Preset tags shift both ends back by a fixed amount, so the window keeps its
                // length.
                switch (button.Tag.ToString().ToLower())
                {
                  case "1w":
                    dateFrom  = dateFrom.AddDays(-7);
                    dateTo    = dateTo.AddDays(-7);
                    break;
                  case "2w":
                    dateFrom  = dateFrom.AddDays(-14);
                    dateTo    = dateTo.AddDays(-14);
                    break;
                  case "1m":
                    dateFrom  = dateFrom.AddMonths(-1);
                    dateTo    = dateTo.AddMonths(-1);
                    break;
                  case "2m":
                    dateFrom  = dateFrom.AddMonths(-2);
                    dateTo    = dateTo.AddMonths(-2);
                    break;
                  case "6m":
                    dateFrom  = dateFrom.AddMonths(-6);
                    dateTo    = dateTo.AddMonths(-6);
                    break;
                  case "1y":
                    dateFrom  = dateFrom.AddYears(-1);
                    dateTo    = dateTo.AddYears(-1);
                    break;
                }

                break;
              }
            }

            // The manager is given the new range, and the heat events are reloaded from it. The
            // handler then returns without touching _selectedIndex.
            UpdateHeatSheetManager(dateFrom, dateTo);

            LoadHeatEvents("");

            _updatingData = false;
            return;
          }

          #endregion

          // stop ends the search once a loadable event is found. more becomes false only when the
          // search runs past the end of the list.
          bool stop = true, more = true;
          int temp = _selectedIndex;

          while (stop)
          {
            _selectedIndex++;

            if (_selectedIndex <= _eventsList.Count - 1)
            {
              // Events whose wave type differs from the starting event are skipped, so the chart
              // model does not flip while stepping.
              if (_selectedIndex >= 0 && temp >= 0 && _eventsList[_selectedIndex].IsWaveType == _eventsList[temp].IsWaveType)
              {
                // An event already inside the visible window is taken at once, without a server
                // request, because its data is already plotted.
                if (_eventsList[_selectedIndex].StartTime >= _timeInScreenStart &&
                    _eventsList[_selectedIndex].StartTime <= _timeInScreenEnd)
                {
                  // Logica para la seleccion de la flechas cortada.
                  break;
                }

                Composite pack = null;

                // The package is fetched only to check that the event has data. A non-null result
                // marks the event as reachable, and the package itself is not kept here. A
                // disconnected client or a failed request leaves pack null, so the loop moves on
                // to the next index.
                if (WebClient.Instance.Connected)
                {
                  try
                  {
                    pack = WebClient.Instance.GetLogPackage(_eventsList[_selectedIndex].StartTime, _eventsList[_selectedIndex].IsWaveType);
                  }
                  catch (Exception ee)
                  {
                    pack = null;

                    if (DiagnosticsConfiguration.Warning)
                    {
                      Logger.Instance.Publish(Priority.Warning,
                        TimeClient.Instance.DateTimeUtcNow,
                        "HMI.EventLogViewer.EventPrevious", "Cannot get log package", ee);
                    }
                  }
                }

                // _timeStampRequest records the chosen event's start time. setValues overwrites it
                // again when it rebuilds the chart.
                if (pack != null)
                {
                  _timeStampRequest = _eventsList[_selectedIndex].StartTime;
                  stop = false;
                }
              }
            }
            else
            {
              // Running off the end restores the starting index, so the display stays on the
              // current event.
              more = false;
              _selectedIndex = temp;
              break;
            }
          }

          if (more)
          {
            setValues();
          }
          else
          {
            // The message is shown through Invoke, so it goes through the form's thread.
            Invoke(new ShowMessageDelegate(MessagePopup.Show), Messages.NoMoreEvents);
          }
        }
        else
        {
          MessagePopup.Show(Messages.ExportInProgress);
        }

        // Heat events are reloaded on every unguarded click, including when an export blocks
        // navigation.
        LoadHeatEvents("");

        _updatingData = false;
      }
    }

    /// <summary>
    /// Moves to the next event by walking toward lower indexes, and in heat-sheet mode shifts the
    /// date range forward. This mirrors the previous-event handler but stops at index 0, and the
    /// shifted range is clamped so it never ends after the current UTC time.
    /// </summary>
    private void btnNextEvent_Click(object sender, EventArgs e)
    {
      if (!_updatingData)
      {
        _updatingData = true;

        if (!_exporting)
        {
          #region "HeatSheet Logic"

          if (_chartModelType == ChartModelType.HeatSheet)
          {
            if (((HeatSheetManager)_chartingModel).SelectedDates == null || ((HeatSheetManager)_chartingModel).SelectedDates.Length == 0)
            {
              _updatingData = false;
              return;
            }

            ClearEventsRulers();
            _inScreenSelectedEvents.Clear();
            graphEvent.UpdateView(true);

            HeatSheetManager mng      = ((HeatSheetManager)_chartingModel);

            DateTime         dateFrom = mng.SelectedDates[0];
            DateTime         dateTo   = mng.SelectedDates[1];

            foreach (CustomButton button in _heatSheetTimeButtons)
            {
              if (button.VisualStyle == ButtonStyle.TimeOption)
              {
                if (button == btnTimeCustom)
                {
                  if (button.Tag == null || !(button.Tag is TimeSpan))
                  {
                    break;
                  }

                  var ts = (TimeSpan)button.Tag;

                  // The new window starts where the old one ended. If it would pass the current
                  // time, it is pinned to end now while keeping the span. For example, with an end
                  // on day 10, a 3-day span and now on day 12, the window becomes day 9 to day 12.
                  dateFrom = dateTo;
                  dateTo   = dateTo.AddDays(ts.TotalDays);

                  if (dateTo >= TimeClient.Instance.DateTimeUtcNow)
                  {
                    dateTo = TimeClient.Instance.DateTimeUtcNow;
                    dateFrom = dateTo.AddDays(ts.TotalDays * -1);
                  }

                  break;
                }

                switch (button.Tag.ToString().ToLower())
                {
                  case "1w":
                    dateFrom = dateFrom.AddDays(7);
                    dateTo = dateTo.AddDays(7);

                    // Each preset has the same clamp: once the shifted end reaches now, the window
                    // is rebuilt backwards from now with the preset length. Repeated clicks at the
                    // present therefore keep giving the same range.
                    if (dateTo >= TimeClient.Instance.DateTimeUtcNow)
                    {
                      dateTo =TimeClient.Instance.DateTimeUtcNow;
                      dateFrom = dateTo.AddDays(-7);
                    }

                    break;
                  case "2w":
                    dateFrom = dateFrom.AddDays(14);
                    dateTo = dateTo.AddDays(14);

                    if (dateTo >= TimeClient.Instance.DateTimeUtcNow)
                    {
                      dateTo = TimeClient.Instance.DateTimeUtcNow;
                      dateFrom = dateTo.AddDays(-14);
                    }

                    break;
                  case "1m":
                    dateFrom = dateFrom.AddMonths(1);
                    dateTo   = dateTo.AddMonths(1);

                    if (dateTo >= TimeClient.Instance.DateTimeUtcNow)
                    {
                      dateTo = TimeClient.Instance.DateTimeUtcNow;
                      dateFrom = dateTo.AddMonths(-1);
                    }

                    break;
                  case "2m":
                    dateFrom = dateFrom.AddMonths(2);
                    dateTo   = dateTo.AddMonths(2);

                    if (dateTo >= TimeClient.Instance.DateTimeUtcNow)
                    {
                      dateTo = TimeClient.Instance.DateTimeUtcNow;
                      dateFrom = dateTo.AddMonths(-2);
                    }

                    break;
                  case "6m":
                    dateFrom = dateFrom.AddMonths(6);
                    dateTo = dateTo.AddMonths(6);

                    if (dateTo >= TimeClient.Instance.DateTimeUtcNow)
                    {
                      dateTo = TimeClient.Instance.DateTimeUtcNow;
                      dateFrom = dateTo.AddMonths(-6);
                    }

                    break;
                  case "1y":
                    dateFrom = dateFrom.AddYears(1);
                    dateTo   = dateTo.AddYears(1);

                    if (dateTo >= TimeClient.Instance.DateTimeUtcNow)
                    {
                      dateTo = TimeClient.Instance.DateTimeUtcNow;
                      dateFrom = dateTo.AddYears(-1);
                    }

                    break;
                }

                break;
              }
            }

            UpdateHeatSheetManager(dateFrom, dateTo);

            LoadHeatEvents("");

            _updatingData = false;
            return;
          }

          #endregion

          bool stop = true, more = true;
          int temp = _selectedIndex;

          while (stop)
          {
            // This decrements where the previous-event handler increments. The lower bound 0
            // replaces the list-count bound used there.
            _selectedIndex--;
            if (_selectedIndex >= 0)
            {
              if (_selectedIndex >= 0 && temp >= 0 && _eventsList[_selectedIndex].IsWaveType == _eventsList[temp].IsWaveType)
              {
                if (_eventsList[_selectedIndex].StartTime >= _timeInScreenStart &&
                    _eventsList[_selectedIndex].StartTime <= _timeInScreenEnd)
                {
                  // Logica para la seleccion de la flechas cortada.
                  break;
                }

                Composite pack = null;

                if (WebClient.Instance.Connected)
                {
                  try
                  {
                    pack = WebClient.Instance.GetLogPackage(_eventsList[_selectedIndex].StartTime, _eventsList[_selectedIndex].IsWaveType);
                  }
                  catch (Exception ee)
                  {
                    pack = null;

                    if (DiagnosticsConfiguration.Warning)
                    {
                      Logger.Instance.Publish(Priority.Warning,
                        TimeClient.Instance.DateTimeUtcNow,
                        "HMI.EventLogViewer.EventNext", "Cannot get log package", ee);
                    }
                  }
                }

                if (pack != null)
                {
                  _timeStampRequest = _eventsList[_selectedIndex].StartTime;
                  stop = false;
                }
              }
            }
            else
            {
              // Going below index 0 restores the starting index and reports that there are no more
              // events.
              _selectedIndex = temp;
              more = false;
              break;
            }
          }

          if (more)
          {
            setValues();
          }
          else
          {
            Invoke(new ShowMessageDelegate(MessagePopup.Show), Messages.NoMoreEvents);
          }
        }
        else
        {
          MessagePopup.Show(Messages.ExportInProgress);
        }

        LoadHeatEvents("");

        _updatingData = false;
      }
    }


    /// <summary>
    /// Sends the storage type held in the button's Tag for every loaded package that has a
    /// StartTime property. Packages without that property are skipped, and nothing is sent while
    /// the client is disconnected. CheckStorage runs afterwards in every case to refresh the
    /// storage state.
    /// </summary>
    private void btnTypeOfStorage_Click(object sender, EventArgs e)
    {
      foreach (Composite pack in _packs)
      {
        if (!pack.Properties.ContainsKey("StartTime"))
        {
          continue;
        }

        DateTime dt = Convert.ToDateTime(pack.Properties["StartTime"]);

        if (WebClient.Instance.Connected)
        {
          // The current storage type is logged before it is changed. The wave flag comes from the
          // selected event rather than from each package.
          WebClient.Instance.LogStorageType(dt, _info.IsWaveType);
          WebClient.Instance.ChangeTypeOfStorage(dt, _info.IsWaveType, btnTypeOfStorage.Tag.ToString());
        }
      }

      CheckStorage();
    }

    /// <summary>
    /// Hides the pencil panel and gives its height to the chart. The _collapsed flag keeps this
    /// paired with expand, so the height is never added twice.
    /// </summary>
    private void btnCollapse_Click(object sender, EventArgs e)
    {
      if (!_collapsed)
      {
        pnlPencilSets.Height        = 0;
        pnlPencilSets.Visible       = false;
        // The chart moves up to the panel's saved top position, so it fills the space the panel
        // left.
        pnlChart.Location           = new Point(3, _pnlPencilLocationY);
        pnlChart.Height            += _pnlPencilHeight;

        btnCollapse.Visible         = false;
        btnExpand.Visible           = true;

        _collapsed                  = true;
      }
    }

    /// <summary>
    /// Reverses collapse. The chart goes back to a fixed y of 268 and gives the pencil panel's
    /// height back.
    /// </summary>
    private void btnExpand_Click(object sender, EventArgs e)
    {
      if (_collapsed)
      {
        pnlPencilSets.Height        = _pnlPencilHeight;
        pnlChart.Location           = new Point(3, 268);
        pnlChart.Height            -= _pnlPencilHeight;
        pnlPencilSets.Visible       = true;

        btnCollapse.Visible         = true;
        btnExpand.Visible           = false;

        _collapsed                  = false;
      }
    }

    private void btnRestoreColors_Click(object sender, EventArgs e)
    {
      // Colors are restored only when there is exactly one default per map entry. Colors are
      // matched by position: the i-th default goes to the i-th key in the map's enumeration order.
      if (_defaultColors != null && _defaultColors.Length == _mapBvlCkb.Count)
      {
        int i = 0;

        foreach (BevelControl control in _mapBvlCkb.Keys)
        {
          ChangePencilColor(_defaultColors[i], new BevelControl[] { control });

          i++;
        }
      }
    }

    /// <summary>
    /// Reapplies the stored style on every paint, so the button shows the style kept in
    /// _btyStorageStyle.
    /// </summary>
    private void btnTypeOfStorage_Paint(object sender, PaintEventArgs e)
    {
      btnTypeOfStorage.VisualStyle = _btyStorageStyle;
    }

    #endregion
  }
}
