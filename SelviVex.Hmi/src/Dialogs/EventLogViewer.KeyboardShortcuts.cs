/*
 * Handles key presses for the event log viewer form: Shift plus a letter presses one of the
 * toolbar buttons, and PageUp/PageDown step through data in a way that depends on _chartModelType.
 * Two-second logs move to the previous or next heat sheet. Event and log package views move the
 * selected event index. The Caldon views move to the previous or next external file, reload it and
 * rebuild the graph series from the time stamp serie and the four scale pencils. Every branch sets
 * _updatingData while it works so that repeated key presses are ignored, and refuses to move while
 * _exporting is set.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets.Data;
using SYNOLIO.CommonUtilities;
using Serie=SelviVex.Widgets.Data.Serie;

namespace SelviVex.Hmi.Dialogs
{
  public partial class EventLogViewer : Form
  {
    private void EventLogViewer_KeyDown(object sender, KeyEventArgs e)
    {
      // ModifierKeys is compared for equality, so Shift must be the only modifier held;
      // Ctrl+Shift+R does not match. Only this shortcut ignores its button's visibility, and each
      // matched shortcut returns before any paging logic runs.
      if (ModifierKeys == (Keys.Shift) && e.KeyCode == Keys.R)
      {
        btnRestoreColors_Click(btnRestoreColors, EventArgs.Empty);
        return;
      }
      if (ModifierKeys == (Keys.Shift) && e.KeyCode == Keys.V && btnCustomSerie.Visible)
      {
        btnCustomSerie_Click(btnCustomSerie, EventArgs.Empty);
        return;
      }
      if (ModifierKeys == (Keys.Shift) && e.KeyCode == Keys.E && btnShowEvents.Visible)
      {
        btnShowEvents_Click(btnShowEvents, EventArgs.Empty);
        return;
      }
      if (ModifierKeys == (Keys.Shift) && e.KeyCode == Keys.H && btnRemoveEventsMarkers.Visible)
      {
        btnRemoveEventsMarkers_Click(btnRemoveEventsMarkers, EventArgs.Empty);
        return;
      }
      if (ModifierKeys == (Keys.Shift) && e.KeyCode == Keys.P && btnLoadPencilSet.Visible)
      {
        btnLoadPencilSet_Click(btnLoadPencilSet, EventArgs.Empty);
        return;
      }
      if (ModifierKeys == (Keys.Shift) && e.KeyCode == Keys.S && btnSavePencilSet.Visible)
      {
        btnSavePencilSet_Click(btnSavePencilSet, EventArgs.Empty);
        return;
      }
            
      // These flags record whether new data was loaded; the redraw and the final GC.Collect run
      // only when one of them is set.
      bool heatChartUpdate = false, rpdModel = false;
      if (_chartModelType == ChartModelType.TwoSecondLog)
      {
        if (e.KeyCode == Keys.PageUp)
        {
          // _updatingData is a reentrancy guard, and a key press arriving while it is set is
          // dropped without any message.
          if (!_updatingData)
          {
            _updatingData = true;
            if (!_exporting)
            {
              workingStateControl1.BringToFront();
              workingStateControl1.Show();
              // On success the heat header fields are refilled from TwoSecondHeatSheetModel; on
              // failure the busy indicator is taken down here because the redraw block below will
              // not run.
              if (TwoSecondHeatSheetHelper.Instance.PreviousHeatSheet(true))
              {
                btnHeatInfoHeatId.Text = SYNOLIO.CommonUtilities.Misc.GetFormatedHeatId(ModelManager.Instance.HeatNumberPrefix, ModelManager.Instance.HeatNumberDigits, TwoSecondHeatSheetModel.Instance.HeatNumber);
                dplyHeatInfoHeatId.Value = TwoSecondHeatSheetModel.Instance.HeatNumber;
                dplyHeatInfoHeatTime.Value = TwoSecondHeatSheetModel.Instance.HeatTime.ToString("0.00");
                dplyHeatInfoTimeStarted.Value = TimeClient.Instance.ToLocalTime(TwoSecondHeatSheetModel.Instance.HeatStartTime);
                dplyHeatInfoTimeFinished.Value = TimeClient.Instance.ToLocalTime(TwoSecondHeatSheetModel.Instance.HeatEndTime);
                heatChartUpdate = true;
              }
              else
              {
                workingStateControl1.Hide();
                workingStateControl1.SendToBack();
                MessagePopup.Show(Messages.NoMoreHeatsFound);
              }              
            }
            else
            {
              MessagePopup.Show(Messages.ExportInProgress);
            }
            // The guard is cleared before the chart is redrawn, so the redraw below runs outside
            // it.
            _updatingData = false;
          }          
        }
        else if (e.KeyCode == Keys.PageDown)
        {
          if (!_updatingData)
          {
            _updatingData = true;
            if (!_exporting)
            {
              workingStateControl1.BringToFront();
              workingStateControl1.Show();
              if (TwoSecondHeatSheetHelper.Instance.NextHeatSheet(true))
              {
                btnHeatInfoHeatId.Text = SYNOLIO.CommonUtilities.Misc.GetFormatedHeatId(ModelManager.Instance.HeatNumberPrefix, ModelManager.Instance.HeatNumberDigits, TwoSecondHeatSheetModel.Instance.HeatNumber);
                dplyHeatInfoHeatId.Value = TwoSecondHeatSheetModel.Instance.HeatNumber;
                dplyHeatInfoHeatTime.Value = TwoSecondHeatSheetModel.Instance.HeatTime.ToString("0.00");
                dplyHeatInfoTimeStarted.Value = TimeClient.Instance.ToLocalTime(TwoSecondHeatSheetModel.Instance.HeatStartTime);
                dplyHeatInfoTimeFinished.Value = TimeClient.Instance.ToLocalTime(TwoSecondHeatSheetModel.Instance.HeatEndTime);
                heatChartUpdate = true;
              }
              else
              {
                workingStateControl1.Hide();
                workingStateControl1.SendToBack();
                MessagePopup.Show(Messages.NoMoreHeatsFound);
              }
            }
            else
            {
              MessagePopup.Show(Messages.ExportInProgress);
            }
            _updatingData = false;
          }          
        }
        // After a new heat loads, the chart is redrawn, and in XYColor mode the current chart type
        // selection is applied again before the busy indicator is hidden.
        if(heatChartUpdate)
        {
          UpdateTwoSecondLogHeatChart();
          if(_mode == ChartType.XYColor)
          {
            PerformSelectChartType((ChartType)cmbChartType.SelectedItem);
          }
          workingStateControl1.Hide();
          workingStateControl1.SendToBack();
          System.GC.Collect();
        }
      }
      else if (_chartModelType == ChartModelType.Event || _chartModelType == ChartModelType.LogPackage)
      {
        if (!_updatingData)
        {
          _updatingData = true;
          if (!_exporting)
          {
            if (e.KeyCode == Keys.PageUp)
            {
              // Walks backwards from the current event and skips every event whose IsWaveType
              // differs from the starting one. It stops at the first matching event that either
              // starts inside the visible time window or has a log package the connected web
              // client can return. For example, from index 5, if event 4 has another wave type and
              // event 3 matches and starts on screen, the loop ends with _selectedIndex at 3.
              bool searching = true, eventFound = true;
              int previousIndex = _selectedIndex;
              while (searching)
              {
                _selectedIndex--;
                if (_selectedIndex >= 0)
                {
                  if (_eventsList[_selectedIndex].IsWaveType == _eventsList[previousIndex].IsWaveType)
                  {
                    // This break leaves eventFound true without fetching anything, because the
                    // event already falls within the time range on screen.
                    if (_eventsList[_selectedIndex].StartTime >= _timeInScreenStart && _eventsList[_selectedIndex].StartTime <= _timeInScreenEnd)
                      break;

                    // When the client is not connected, logMsg stays null and the search moves on
                    // to the next older event.
                    Kernel.Message.Composite logMsg = null;
                    if (WebClient.Instance.Connected)
                    {
                      logMsg = WebClient.Instance.GetLogPackage(_eventsList[_selectedIndex].StartTime,_eventsList[_selectedIndex].IsWaveType);
                    }
                    if (logMsg != null)
                    {
                      searching = false;
                      break;
                    }
                  }
                }
                else
                {
                  // Falling below index 0 restores the original selection, so a failed search
                  // leaves the view unchanged and only shows the no-more-events message.
                  _selectedIndex = previousIndex;
                  eventFound = false;
                  break;
                }
              }
              if (eventFound)
              {
                setValues();
                heatChartUpdate = true;
              }
              else
              {
                this.Invoke(new ShowMessageDelegate(MessagePopup.Show), Messages.NoMoreEvents);
              }
            }
          }
          else if (e.KeyCode == Keys.PageUp)
          {
            MessagePopup.Show(Messages.ExportInProgress);
          }
          // The guard is set from _updatingView rather than cleared. While a view update is
          // running it stays raised, so the PageDown block below is skipped for that key press.
          _updatingData = _updatingView;
        }
        // PageDown is handled in its own block after the PageUp block, so a PageDown press first
        // passes through the guard logic above, where nothing else happens.
        if (e.KeyCode == Keys.PageDown && !_updatingData)
        {
          _updatingData = true;
          if (!_exporting)
          {
            bool searching = true, eventFound = true;
            int previousIndex = _selectedIndex;
            while (searching)
            {
              _selectedIndex++;
              // This is the forward mirror of the PageUp search. Running past the last index
              // restores the previous selection; for example, with 10 events and the index at 9,
              // the next step reaches 10 and the search ends with no event found.
              if (_selectedIndex <= (_eventsList.Count - 1))
              {
                if (_eventsList[_selectedIndex].IsWaveType == _eventsList[previousIndex].IsWaveType)
                {
                  if (_eventsList[_selectedIndex].StartTime >= _timeInScreenStart && _eventsList[_selectedIndex].StartTime <= _timeInScreenEnd)
                    break;

                  Kernel.Message.Composite logMsg = null;
                  if (WebClient.Instance.Connected)
                  {
                    logMsg = WebClient.Instance.GetLogPackage(_eventsList[_selectedIndex].StartTime,_eventsList[_selectedIndex].IsWaveType);
                  }
                  if (logMsg != null)
                  {
                    searching = false;
                    break;
                  }  
                }
              }
              else
              {
                eventFound = false;
                _selectedIndex = previousIndex;
                break;
              }
            }            
            if (eventFound)
            {
              setValues();
              heatChartUpdate = true;
            }
            else
            {
              this.Invoke(new ShowMessageDelegate(MessagePopup.Show), Messages.NoMoreEvents);
            }
          }
          else
          {
            MessagePopup.Show(Messages.ExportInProgress);
          }
          _updatingData = _updatingView;
        }
      }
      else if (_chartModelType == ChartModelType.CaldonSelected|| _chartModelType == ChartModelType.CaldonLongTime)
      {        
        if (e.KeyCode == Keys.PageUp)
        {
          if (!_updatingData)
          {
            _updatingData = true;
            if (!_exporting)
            {
              workingStateControl1.BringToFront();
              workingStateControl1.Show();
              
              // When there is no previous file, the indicator is hidden and nothing is reloaded,
              // and no message is shown.
              if (((IExternalDataModel)_chartingModel).PreviousFile())
              {
                // The file was switched but its data could not be loaded, so the method leaves
                // here and skips both the rebuild and the final GC.Collect.
                if(!((IExternalDataModel)_chartingModel).Load())
                {
                  // This return skips the redraw; the busy indicator shown above is hidden and
                  // focus is restored first.
                  workingStateControl1.Hide();
                  workingStateControl1.SendToBack();
                  MessagePopup.Show(Messages.NoAvailableData);
                  _updatingData = false;
                  Focus();
                  return;
                }
                else
                {
                  rpdModel = true;
                }
              }
              else
              {
                workingStateControl1.Hide();
                workingStateControl1.SendToBack();
              }
            }
            else
            {
              MessagePopup.Show(Messages.ExportInProgress);
            }
            _updatingData = false;
          }
        }
        else if (e.KeyCode == Keys.PageDown)
        {
          if (!_updatingData)
          {
            _updatingData = true;
            if (!_exporting)
            {
              workingStateControl1.BringToFront();
              workingStateControl1.Show();
              
              if (((IExternalDataModel)_chartingModel).NextFile())
              {
                if (!((IExternalDataModel)_chartingModel).Load())
                {
                  workingStateControl1.Hide();
                  workingStateControl1.SendToBack();
                  MessagePopup.Show(Messages.NoAvailableData);
                  _updatingData = false;
                  Focus();
                  return;
                }
                else
                {
                  rpdModel = true;
                }                
              }
              else
              {
                workingStateControl1.Hide();
                workingStateControl1.SendToBack();
              }
            }
            else
            {
              MessagePopup.Show(Messages.ExportInProgress);
            }
            _updatingData = false;
          }          
        }
        // Rebuilds the graph for the newly loaded file: it fills the RPD header fields, resets the
        // X axis to date display, removes the current series and sets the time stamp serie as the
        // X reference before any pencil series are added.
        if(rpdModel)
        {
          Serie tsSerie;
          try
          {
          // Any exception while filling the header or axis format is swallowed, and the graph
          // rebuild below still runs.
          dplyRPDFileName.Value = ((IExternalDataModel)_chartingModel).Info.FileName;
          dplyRPDTimeStarted.Value = ((IExternalDataModel)_chartingModel).Info.InitTime;
          dplyRPDTimeFinished.Value = ((IExternalDataModel)_chartingModel).Info.EndTime;
          graphEvent.XAxisType =  AxisType.Date;          
          graphEvent.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
          
              if(_chartModelType == ChartModelType.LogPackage)
              {
          graphEvent.XAxisType =  AxisType.Linear;
          graphEvent.XTickValuesFormat = "0.####";
          
              }
              else if(_chartModelType == ChartModelType.CaldonRPDEvent)
                graphEvent.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + "\n" + CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;  
          
          pnlRPD.Visible = true;
          }
          catch
          {
          
          }
          // The old series are removed and the graph is cleared before the time stamp serie is
          // added, so the X axis reference named just below points at a serie the graph holds.
          RemoveSeriesForUpdate();
          graphEvent.Clear(true);          
          graphEvent.RemoveAll(true,true);
          
          tsSerie = _chartingModel.TimeStampSerie;
          graphEvent.XAxisName = string.Empty;
          
          graphEvent.CurvesRendering = CurvesRendering.Line;
          
          graphEvent.AddSerie(tsSerie);
          graphEvent.SetXAxisSerieRef(new string[]{tsSerie.Name});
          
          graphEvent.XAxisScaleAuto = true;
          // For each pencil whose variable is not "None", the series from index 1 onward of the
          // returned hierarchy are added, and the variable is then selected into that pencil's
          // slot. For example, a hierarchy of three names adds the series for the second and third
          // names; index 0 is not added here.
          if(_scalePencil1.Variable != "None")
          {
            string[] varHierarchy = _chartingModel.VarManager.GetVarNameAndPath(_scalePencil1.Variable);
            for(int i = 1; i < varHierarchy.Length; i++)
            {
              graphEvent.AddSerie(_chartingModel.GetSerie(varHierarchy[i]));//add child if any
            }
            SelectVariable(_scalePencil1.Variable, 1);
          }
          if(_scalePencil2.Variable != "None")
          {              
            string[] varHierarchy = _chartingModel.VarManager.GetVarNameAndPath(_scalePencil2.Variable);
            for(int i = 1; i < varHierarchy.Length; i++)
            {
              graphEvent.AddSerie(_chartingModel.GetSerie(varHierarchy[i]));//add child if any
            }
            SelectVariable(_scalePencil2.Variable, 2);
          }
          if(_scalePencil3.Variable != "None")
          {
            string[] varHierarchy = _chartingModel.VarManager.GetVarNameAndPath(_scalePencil3.Variable);
            for(int i = 1; i < varHierarchy.Length; i++)
            {
              graphEvent.AddSerie(_chartingModel.GetSerie(varHierarchy[i]));//add child if any
            }
            SelectVariable(_scalePencil3.Variable, 3);
          }
          if(_scalePencil4.Variable != "None")
          {
            string[] varHierarchy = _chartingModel.VarManager.GetVarNameAndPath(_scalePencil4.Variable);
            for(int i = 1; i < varHierarchy.Length; i++)
            {
              graphEvent.AddSerie(_chartingModel.GetSerie(varHierarchy[i]));//add child if any
            }
            SelectVariable(_scalePencil4.Variable, 4);
          }
          // The external variable selector type is reset to None once the pencils have been
          // rebuilt, and only then is the busy indicator taken down.
          _externalVariableSelectorType = ExternalVariableSelectorType.None;
          workingStateControl1.Hide();
          workingStateControl1.SendToBack();
          
        }
        // Focus returns to the form after each Caldon key press, whether or not a file was loaded.
        Focus();
      }

      // A full collection is forced only after data was actually reloaded; in the two-second log
      // path this is the second call, after the one made at the end of the heat redraw.
      if (heatChartUpdate || rpdModel)
      {
        System.GC.Collect();
      }
    }
  }
}
