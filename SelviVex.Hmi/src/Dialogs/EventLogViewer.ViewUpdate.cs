/*
 * Loads event log packages from the web client, keeps a bounded list of them and rebuilds the
 * event chart, its pencil variables and its zoom from that list. UpdateView is guarded by the
 * interlocked flag _updateViewFree, so only one rebuild runs at a time. It fetches packages until
 * the requested pack index falls inside _packs, parses the latest package by its version and adds
 * a series for each condition path. On the first run it also validates the four pencil variables
 * and applies the default pencil set; on later runs it restores the zoom instead. Its finally
 * block redraws the chart, refreshes the storage button through CheckStorage, hides the working
 * indicator and releases the guard, even when loading fails. The click handlers copy a column or
 * "all" checkbox state to a pencil's sub-checkboxes.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using SelviVex.Data;
using Kernel.Message;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi;

namespace SelviVex.Hmi.Dialogs
{
  public partial class EventLogViewer : Form
  {
    /// <summary>
    /// Shows loading progress as a percentage in the time-span label; UpdateView puts the label's
    /// earlier text back once loading ends.
    /// </summary>
    private void UpdateTimeSpanProgress(int percent)
    {
      Update_lblTimeSpan(string.Format("{0}%", percent));
    }

    /// <summary>
    /// Can run off the UI thread, so the control updates below go through Invoke whenever
    /// InvokeRequired is true.
    /// </summary>
    private void UpdateView()
    {
      // Unnamed threads get both cultures from the user's language setting, so formatting and
      // resource lookups on them follow that setting; this happens before the guard, even for
      // calls that then do nothing.
      if (System.Threading.Thread.CurrentThread.Name == null)
      {
        System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CreateSpecificCulture(UserSettings.Default.Language);
        System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture(UserSettings.Default.Language);
      }

      // Exchange stores 0 and returns the old value, so only the caller that saw 1 runs the
      // rebuild; concurrent callers skip it entirely, and the finally block stores 1 again.
      if (Interlocked.Exchange(ref _updateViewFree, 0) == 1)
      {
        this._updatingView = true;
        bool applyZoom = false;

        try
        {
          // On the first run recall forces at least one fetch, even when the requested index
          // already lies inside the cached list.
          bool recall = this._first;
          _packRemoved = false;

          // An update raised by the grouping functions skips package loading and only rebuilds
          // series and pencils; the flag is reset so the next call loads again.
          if (!_updateFromGroupingFunctions)
          {
            Composite pkg = null;
            // Number of fetches expected. With 3 cached packs and a request of 5 it is 5-3+1 = 3;
            // with a request of -2 it is 2; an in-range request gives -request, which is zero or
            // negative.
            int numPacks = this._packIndexRequest > this._packs.Count - 1 ? this._packIndexRequest - this._packs.Count + 1 : -this._packIndexRequest;
            int ind = numPacks;
            string before = lblTimeSpan.Text;

            UpdateTimeSpanProgress(0);

            // A cached pack is used without fetching when this is not the first run and the index
            // is in range; the loop condition is then false and the loop body never runs.
            if (!recall && this._packIndexRequest <= this._packs.Count - 1 && this._packIndexRequest >= 0)
            {
              this._packIndex = _packIndexRequest;
              pkg = this._packs[this._packIndex];
            }

            // Because && binds tighter than ||, the loop runs while recall is set, the request is
            // past the end, or the request is negative; each pass fetches one package and moves
            // the request one step toward the list.
            while ((recall) || (!recall && this._packIndexRequest > this._packs.Count - 1 || this._packIndexRequest < 0))
            {
              var timestampRequest = this._timeStampRequest;
              // A package is fetched only when connected and the model is Event or WaveLog;
              // otherwise pkg is still null on the first pass and the loop stops at the next
              // check.
              if (SelviVex.Hmi.Client.WebClient.Instance.Connected)
              {
                if (this._chartModelType == Model.ChartModelType.Event || this._chartModelType == Model.ChartModelType.WaveLog)
                {
                  // The package and its annotations are fetched separately for the same timestamp,
                  // and the annotations are loaded before the package is processed.
                  pkg = SelviVex.Hmi.Client.WebClient.Instance.GetLogPackage(timestampRequest, this._info.IsWaveType);
                  byte[] annotations = SelviVex.Hmi.Client.WebClient.Instance.RetrieveHeatLogAnnotation(timestampRequest, this._info.IsWaveType);
                  this.LoadAnnotations(annotations);
                }
              }

              // A null package ends loading, but the rest of the method still rebuilds series and
              // pencils from the existing state.
              if (pkg == null) break;

              // WaveLog packages with Version 3 or higher are passed through MergeWaveLogPack
              // before they are cached.
              if (this._chartModelType == Model.ChartModelType.WaveLog && pkg.Properties.ContainsKey("Version") && (int)pkg.Properties["Version"] >= 3)
              {
                pkg = this.MergeWaveLogPack(pkg);
              }

              // A negative request prepends the new pack. When the list exceeds
              // MAX_PACKS_IN_CHART, the last pack is dropped and _packRemoved records the trim.
              if (this._packIndexRequest < 0)
              {
                this._packs.Insert(0, pkg);
                if (this._packs.Count > MAX_PACKS_IN_CHART)
                {
                  this._packs.RemoveAt(this._packs.Count - 1);
                  this._packRemoved = true;
                }
                this._packIndex = 0;
              }
              else
              {
                // Appending with a trim drops the pack at index 0, so every index shifts down one;
                // the request is decremented to keep pointing at the same pack.
                this._packs.Add(pkg);
                if (this._packs.Count > MAX_PACKS_IN_CHART)
                {
                  this._packIndexRequest--;
                  this._packs.RemoveAt(0);
                  this._packRemoved = true;
                }
                this._packIndex = this._packs.Count - 1;
              }
              // Progress is 100 - 100*ind/numPacks. With numPacks 4, the first fetch leaves ind 3
              // and shows 25%, and the fourth leaves ind 0 and shows 100%.
              ind--;

              if (numPacks > 0)
                UpdateTimeSpanProgress(100 - (100 * ind) / (numPacks));
              else
              {
                // When numPacks is zero or negative, ind starts at numPacks and has just been
                // decremented, so it is always at most numPacks here and the label shows 100%.
                if (ind <= numPacks)
                  UpdateTimeSpanProgress(100);
              }

              // With recall cleared, the loop ends as soon as the request index is inside the
              // list.
              recall = false;
              if (pkg != null)
              {
                // The latest package becomes _packageData and is parsed by version: versioned
                // packages fill the name maps, and unversioned ones use the older parser.
                this._packageData = pkg;

                if (pkg.Properties.ContainsKey("Version"))
                {
                  this._packageVersion = (int)pkg.Properties["Version"];
                  // The name maps are created on first need and filled by UpdatePackVersion1. For
                  // unversioned packages the index map is set to null, which makes the later
                  // pack-name checks skip themselves.
                  if (_packVarNameToIndex == null)
                  {
                    _packVarNameToIndex = new Dictionary<string, int>();
                    _packVarNameToType = new Dictionary<string, string>();
                  }
                  this.UpdatePackVersion1(pkg, false);
                }
                else
                {
                  if (_packVarNameToIndex != null)
                  {
                    _packVarNameToIndex.Clear();
                    _packVarNameToIndex = null;
                  }
                  this.UpdatePackVersion0(pkg);
                }

                // A negative request steps toward 0 and asks next for the second before the
                // visible start; a request still past the end asks for the second after the
                // visible end.
                if (_packIndexRequest < 0)
                {
                  _packIndexRequest++;
                  _timeStampRequest = _timeInScreenStart.AddSeconds(-1);
                }
                else
                  if (_packIndexRequest >= _packs.Count)
                    _timeStampRequest = _timeInScreenEnd.AddSeconds(1);
              }
            }

            Update_lblTimeSpan(before);

            // The zoom is captured before RemoveAll clears the chart, so the Not First branch can
            // reapply it.
            if (!_first && graphEvent.Zoomed)
            {
              applyZoom = true;
              _lastZoomState = graphEvent.LastZoomState;
            }

            graphEvent.RemoveAll(true, true);

            // For versioned packages the UI is updated from the pack just selected or fetched.
            if (_packageVersion >= 1)
              UpdatePackVersion1_ui(pkg);
          }
          else
            _updateFromGroupingFunctions = false;

          #region Get Var by Path
          // Each non-empty variable path of each condition gets a series, and paths already on the
          // chart are skipped, so a path shared by two conditions is added only once.
          foreach (ConditionDesc con in this.lstConditions.Items)
          {
            foreach (string varPath in con.VariablePaths)
            {
              if (!String.IsNullOrEmpty(varPath) && !this.graphEvent.ContainsSerie(varPath))
              {
                this.graphEvent.AddSerie(CreateSerieAndRetrieve(varPath));
              }
            }
          }
          #endregion

          #region First
          // First run only: pencil variables that do not exist are replaced by "None".
          if (this._first)
          {
            string[] vars = new string[] { this.VarP1, this.VarP2, this.VarP3, this.VarP4 };
          
            int numVars = 0;
            for (int i = 0; i < vars.Length; i++)
          {
                // Event and WaveLog check against the shared VarsManager instance. Other model
                // types check against _varsManager and skip the check when it is null.
                if (this._chartModelType == Model.ChartModelType.Event || this._chartModelType == Model.ChartModelType.WaveLog)
                {
                  if (!VarsManager.Instance.VarExists(vars[i]))
                  {
                    vars[i] = "None";
                    numVars++;
                  }
                }
                else if (this._varsManager != null && !this._varsManager.VarExists(vars[i]))
                {
                    vars[i] = "None";
                    numVars++;
                }
            }
          
            // check stays true only when all four pencils are "None"; the set is then replaced by
            // the model type's default array, and other model types keep it unchanged.
            bool check = true;
            foreach (string var in vars)
            {
              if (var != "None")
              {
                check = false;
                break;
              }
            }
            if (check)
            {
              switch (this._chartModelType)
              {
                case Model.ChartModelType.Event:
                vars = _varsDefault;
                  break;
                case Model.ChartModelType.WaveLog:
                vars = _varsWaveLog;
                  break;
                case Model.ChartModelType.HarmonicsWave:
                  vars = _varsDefault;
                  break;
                case Model.ChartModelType.Heat:
                vars = _heatSheetConfig;
                  break;
              }
            }

          if (this._varsManager != null)
          {

            for (int i = 0; i < vars.Length; i++)
            {
              if (!String.IsNullOrEmpty(vars[i]) || vars[i] != "None")
              {
                // Entries from index 1 on are looked up in _packVarNameToIndex. For Event, WaveLog
                // and HarmonicsWave, a missing entry at positions 1 to 3 takes the entry at the
                // same position of the "<var>_Old" variable when that entry is in the pack. For
                // example, if [2] is absent but the _Old [2] is present, [2] is replaced.
                string[] nameAndPath = this._varsManager.GetVarNameAndPath(vars[i]);
                string[] nameAndPathOld = this._varsManager.GetVarNameAndPath(string.Format("{0}_Old", vars[i]));

                if (this._chartModelType == Model.ChartModelType.Event || this._chartModelType == Model.ChartModelType.WaveLog || this._chartModelType == Model.ChartModelType.HarmonicsWave)
                {
                  if (nameAndPathOld.Length > 1 && this._packVarNameToIndex != null)
                  {
                    if (nameAndPath.Length > 1)
                    {
                      if (!String.IsNullOrEmpty(nameAndPath[1]) && !this._packVarNameToIndex.ContainsKey(nameAndPath[1]))
                      {
                        if (nameAndPathOld.Length > 1)
                        {
                          if (!String.IsNullOrEmpty(nameAndPathOld[1]) && this._packVarNameToIndex.ContainsKey(nameAndPathOld[1]))
                          {
                            nameAndPath[1] = nameAndPathOld[1];
                          }
                        }
                      }
                    }
                    if (nameAndPath.Length > 2)
                    {
                      if (!String.IsNullOrEmpty(nameAndPath[2]) && !this._packVarNameToIndex.ContainsKey(nameAndPath[2]))
                      {
                        if (nameAndPathOld.Length > 2)
                        {
                          if (!String.IsNullOrEmpty(nameAndPathOld[2]) && this._packVarNameToIndex.ContainsKey(nameAndPathOld[2]))
                          {
                            nameAndPath[2] = nameAndPathOld[2];
                          }
                        }
                      }
                    }
                    if (nameAndPath.Length > 3)
                    {
                      if (!String.IsNullOrEmpty(nameAndPath[3]) && !this._packVarNameToIndex.ContainsKey(nameAndPath[3]))
                      {
                        if (nameAndPathOld.Length > 3)
                        {
                          if (!String.IsNullOrEmpty(nameAndPathOld[3]) && this._packVarNameToIndex.ContainsKey(nameAndPathOld[3]))
                          {
                            nameAndPath[3] = nameAndPathOld[3];
                          }
                        }
                      }
                    }
                  }
                }

                // When the lookup returns nothing, the variable string itself is split on ';' to
                // get the name and paths.
                if (nameAndPath.Length == 0)
                  nameAndPath = vars[i].Split(';');

                // For charts other than Heat, one path that is missing from a non-null pack map is
                // enough to reset the pencil to "None".
                if (this._chartModelType != Model.ChartModelType.Heat)
                {
                  for (int j = 1; j < nameAndPath.Length; j++)
                  {
                    if (this._packVarNameToIndex != null && !this._packVarNameToIndex.ContainsKey(nameAndPath[j]))
                    {
                      vars[i] = "None";
                      break;
                    }
                  }
                }
              }
            }
          }

            this.VarP1 = vars[0];
            this.VarP2 = vars[1];
            this.VarP3 = vars[2];
            this.VarP4 = vars[3];

          // Without a connection, _defaultPencilSetResult keeps whatever it held before.
          if (this._chartModelType == Model.ChartModelType.Event || this._chartModelType == Model.ChartModelType.WaveLog)
          {
            if (SelviVex.Hmi.Client.WebClient.Instance.Connected)
            {
              string strDefaultPencilSet = SelviVex.Hmi.Client.WebClient.Instance.GetDefaultPencilSetForEvent(this._info.TypeId);

              this._defaultPencilSetResult = LoadPencilSet.SelectSet(LoadPencilSet.EventLogTarget, strDefaultPencilSet);
              }
            }
          }
          #endregion First

          // The average checkbox states of the visible pencils are saved before SelectVariable
          // runs and written back afterwards.
          if (this.ckbPencil1A.Visible)
            _lastAvg1Status = this.ckbPencil1A.Checked;
          if (this.ckbPencil2A.Visible)
            _lastAvg2Status = this.ckbPencil2A.Checked;
          if (this.ckbPencil3A.Visible)
            _lastAvg3Status = this.ckbPencil3A.Checked;
          if (this.ckbPencil4A.Visible)
            _lastAvg4Status = this.ckbPencil4A.Checked;

          CheckXAxisAvailable();
          if (this._mode == ChartType.Scatter || this._mode == ChartType.XYColor)
            UpdateSymbolSizeAndType();
          
          #region Select Collumn
          // Pencils are selected in the order 1, 3, 2, 4, and pencil 4 is skipped in XYColor mode.
          SelectVariable(VarP1, 1);
          SelectVariable(VarP3, 3);
          SelectVariable(VarP2, 2);
          
          if (this._mode != ChartType.XYColor)
          SelectVariable(VarP4, 4);

          // Each restore goes through Invoke when the checkbox belongs to another thread.
          if (this.ckbPencil1A.Visible)
          {
            MethodInvoker action = delegate
            {
              this.ckbPencil1A.Checked = _lastAvg1Status;
            };
            if (this.ckbPencil1A.InvokeRequired)
              this.ckbPencil1A.Invoke(action);
            else
              action();
          }

          if (this.ckbPencil2A.Visible)
          {
            MethodInvoker action = delegate
            {
              this.ckbPencil2A.Checked = _lastAvg2Status;
            };
            if (this.ckbPencil2A.InvokeRequired)
              this.ckbPencil2A.Invoke(action);
            else
              action();
          }

          if (this.ckbPencil3A.Visible)
          {
            MethodInvoker action = delegate
            {
              this.ckbPencil3A.Checked = _lastAvg3Status;
            };
            if (this.ckbPencil3A.InvokeRequired)
              this.ckbPencil3A.Invoke(action);
            else
              action();
          }

          if (this.ckbPencil4A.Visible)
          {
            MethodInvoker action = delegate
            {
              this.ckbPencil4A.Checked = _lastAvg4Status;
            };
            if (this.ckbPencil4A.InvokeRequired)
              this.ckbPencil4A.Invoke(action);
            else
              action();
          }

          // Clearing _first sends later calls down the Not First branch and stops the forced
          // fetch. Each default pencil gets phase flags from _info.Phase: one phase enables only
          // that phase, Undefined enables all three, and any other value leaves the flags
          // unchanged.
          if (this._first)
          {
            this._first = recall = false;
            if (_defaultPencilSetResult.Pencils != null)
            {
              foreach (var pencil in _defaultPencilSetResult.Pencils)
              {
                switch (this._info.Phase)
                {
                  case SelviVex.Model.RegulatorPhase.Phase1:
                    pencil.AdditionalData.Phase1 = true;
                    pencil.AdditionalData.Phase2 = false;
                    pencil.AdditionalData.Phase3 = false;
                    break;
                  case SelviVex.Model.RegulatorPhase.Phase2:
                    pencil.AdditionalData.Phase1 = false;
                    pencil.AdditionalData.Phase2 = true;
                    pencil.AdditionalData.Phase3 = false;
                    break;
                  case SelviVex.Model.RegulatorPhase.Phase3:
                    pencil.AdditionalData.Phase1 = false;
                    pencil.AdditionalData.Phase2 = false;
                    pencil.AdditionalData.Phase3 = true;
                    break;
                  case SelviVex.Model.RegulatorPhase.Undefined:
                    pencil.AdditionalData.Phase1 = true;
                    pencil.AdditionalData.Phase2 = true;
                    pencil.AdditionalData.Phase3 = true;
                    break;
                }
              }
            }

            // Invoke runs UpdatePencilSet synchronously on the UI thread.
            this.Invoke(new MethodInvoker(UpdatePencilSet));
            if (this._chartModelType == Model.ChartModelType.Heat)
              this.graphEvent.XAxisScaleAuto = true;
          }
          else
              #endregion
              #region Not First
            if (applyZoom)
          {
              // The zoom captured before the chart was cleared is reapplied on the UI thread.
              MethodInvoker action = delegate
                  {
                      this.graphEvent.LastZoomState = _lastZoomState;
                  };
              this.Invoke(action);

              // Trend charts keep the zoom width but move the window to the new time span. With a
              // 10-minute zoom, a new start earlier than the old minimum gives [end-10min, end];
              // otherwise it gives [start, start+10min].
              if (this._mode == ChartType.Trend)
              {
                double xMin = this.graphEvent.XAxisScaleMin;
                double xMax = this.graphEvent.XAxisScaleMax;
                var xMinDate = CustomZedGraph.CustomFormatToDateTime(xMin);
                var xMaxDate = CustomZedGraph.CustomFormatToDateTime(xMax);
                var tSpan = xMaxDate - xMinDate;

                var newZoomStart = Util.ToLocalTime(this._timeSpanIni);

                if (newZoomStart < xMinDate)
                {
                  var newZoomEnd = Util.ToLocalTime(this._timeSpanEnd);
                  xMinDate = newZoomEnd.Subtract(tSpan);
                  xMin = CustomZedGraph.DateTimeToCustomFormat(xMinDate);
                  xMax = CustomZedGraph.DateTimeToCustomFormat(newZoomEnd);
                }
                else
                {
                  xMaxDate = newZoomStart.Add(tSpan);
                  xMin = CustomZedGraph.DateTimeToCustomFormat(newZoomStart);
                  xMax = CustomZedGraph.DateTimeToCustomFormat(xMaxDate);
              }
                this.graphEvent.XAxisScaleMin = xMin;
                this.graphEvent.XAxisScaleMax = xMax;
              }
            }
          #endregion Not First
        }
        catch (NullReferenceException nre)
        {
          // A null reference during Event or WaveLog loading triggers a popup and a warning log,
          // but the loaded data is kept. For other model types it is ignored.
          if (this._chartModelType == Model.ChartModelType.Event || this._chartModelType == Model.ChartModelType.WaveLog)
          {
            System.Media.SystemSounds.Exclamation.Play();
            this.Invoke(new ShowMessageDelegate(MessagePopup.Show), SelviVex.Hmi.Properties.Messages.CannotGetEventData);
            if (SelviVex.Diagnostics.DiagnosticsConfiguration.Warning)
              SelviVex.Diagnostics.Logger.Instance.Publish(SelviVex.Diagnostics.Priority.Warning, SelviVex.Hmi.Client.TimeClient.Instance.DateTimeUtcNow, "HMI.EventLogViewer.UpdateView", "Cannot get log package", nre);
          }
        }
        catch (Exception ex)
        {
          // Any other failure discards the package data and clears the chart, and it is logged
          // without a popup.
          this._packageData = null;
          graphEvent.RemoveAll();
          System.Media.SystemSounds.Exclamation.Play();
          if (SelviVex.Diagnostics.DiagnosticsConfiguration.Warning)
            SelviVex.Diagnostics.Logger.Instance.Publish(SelviVex.Diagnostics.Priority.Warning, SelviVex.Hmi.Client.TimeClient.Instance.DateTimeUtcNow, "HMI.EventLogViewer.UpdateView", "Cannot get log package", ex);
  }
        finally
        {
        // Runs after success and after both catch paths. The guard is released last, so no new
        // rebuild can start while this cleanup is still running.
        this.graphEvent.UpdateView(true);

        this.CheckStorage();

        this.CreateEventRulers();

        this._updatingView = false;

        // Fitting charts are refreshed only in Scatter mode, and only when at least one fitting
        // group from 2 to 4 is visible.
        if (this._mode == ChartType.Scatter)
        {
          if (this.gpbFittingPencil2.Visible || this.gpbFittingPencil3.Visible || this.gpbFittingPencil4.Visible)
            UpdateFittingCharts();
        }

        if (this.InvokeRequired)
        {
          this.Invoke(new MethodInvoker(this.workingStateControl1.Hide));
        }
        else
          this.workingStateControl1.Hide();

        _updatingData = false;
        Interlocked.Exchange(ref _updateViewFree, 1);
      }
      }
    }

    #region Check storage
    /// <summary>
    /// Checks the storage type of the packages.
    /// </summary>
    private void CheckStorage()
    {
      // Packs count as permanent unless one with a StartTime is reported as "n" by the server. An
      // empty list, packs without StartTime, or no connection all give permanent storage.
      bool permanentStorage = true;
      foreach (Composite comp in this._packs)
      {
        if (comp.Properties.ContainsKey("StartTime"))
        {
          DateTime tstamp = Convert.ToDateTime(comp.Properties["StartTime"]);

          if (SelviVex.Hmi.Client.WebClient.Instance.Connected && SelviVex.Hmi.Client.WebClient.Instance.LogStorageType(tstamp, this._info.IsWaveType).ToLower() == "n") //Temporal
          {
            permanentStorage = false;
            break;
          }
        }
      }

      string txt = string.Empty;
      string tagStr = string.Empty;
      if (permanentStorage)
      {
        txt = SelviVex.Hmi.Properties.Resources.PermanentStorageType;
        tagStr = "p";
        this._btyStorageStyle = ButtonStyle.TitleBckgroundGreen;
      }
      else
      {
        txt = SelviVex.Hmi.Properties.Resources.TemporalStorageType;
        tagStr = "n";
        this._btyStorageStyle = ButtonStyle.TitleBckgroundBlue;
      }

      // Off the UI thread all three properties are set through Invoke and the method returns; on
      // the UI thread the text and tag are set here and the style after the branch, with the same
      // result.
      if (this.btnTypeOfStorage.InvokeRequired)
      {
        this.btnTypeOfStorage.Invoke(new MethodInvoker(delegate
          {
            this.btnTypeOfStorage.Text = txt;
            this.btnTypeOfStorage.Tag = tagStr;
            this.btnTypeOfStorage.VisualStyle = this._btyStorageStyle;
          }));
        return;
      }
      else
      {
        this.btnTypeOfStorage.Text = txt;
        this.btnTypeOfStorage.Tag = tagStr;
      }

      btnTypeOfStorage.VisualStyle = this._btyStorageStyle;
    }
    #endregion Check storage

    #region Events

    /// <summary>
    /// The Tag gives the pencil number 1 to 4, and the clicked state is copied to that pencil's
    /// visible, enabled sub-checkboxes. Other tag values, including 0 from a null Tag, change
    /// nothing. _updatingVerticalAll is true only while these changes are made.
    /// </summary>
    private void ckbCol_Click(object sender, EventArgs e)
    {
      CustomCheckBox ckb = (CustomCheckBox)sender;
      int pencilNumber = Convert.ToInt32(ckb.Tag);
      this._updatingVerticalAll = true;
      switch (pencilNumber)
      {
        case 1:
          if (this.ckbPencil1S.Visible && this.ckbPencil1S.Enabled)
            this.ckbPencil1S.Checked = ckb.Checked;
          if (this.ckbPencil1Ph1.Visible && this.ckbPencil1Ph1.Enabled)
            this.ckbPencil1Ph1.Checked = ckb.Checked;
          if (this.ckbPencil1Ph2.Visible && this.ckbPencil1Ph2.Enabled)
            this.ckbPencil1Ph2.Checked = ckb.Checked;
          if (this.ckbPencil1Ph3.Visible && this.ckbPencil1Ph3.Enabled)
            this.ckbPencil1Ph3.Checked = ckb.Checked;
          if (this.ckbPencil1A.Visible && this.ckbPencil1A.Enabled)
            this.ckbPencil1A.Checked = ckb.Checked;
          break;
        case 2:
          if (this.ckbPencil2S.Visible && this.ckbPencil2S.Enabled)
            this.ckbPencil2S.Checked = ckb.Checked;
          if (this.ckbPencil2Ph1.Visible && this.ckbPencil2Ph1.Enabled)
            this.ckbPencil2Ph1.Checked = ckb.Checked;
          if (this.ckbPencil2Ph2.Visible && this.ckbPencil2Ph2.Enabled)
            this.ckbPencil2Ph2.Checked = ckb.Checked;
          if (this.ckbPencil2Ph3.Visible && this.ckbPencil2Ph3.Enabled)
            this.ckbPencil2Ph3.Checked = ckb.Checked;
          if (this.ckbPencil2A.Visible && this.ckbPencil2A.Enabled)
            this.ckbPencil2A.Checked = ckb.Checked;
          break;
        case 3:
          if (this.ckbPencil3S.Visible && this.ckbPencil3S.Enabled)
            this.ckbPencil3S.Checked = ckb.Checked;
          if (this.ckbPencil3Ph1.Visible && this.ckbPencil3Ph1.Enabled)
            this.ckbPencil3Ph1.Checked = ckb.Checked;
          if (this.ckbPencil3Ph2.Visible && this.ckbPencil3Ph2.Enabled)
            this.ckbPencil3Ph2.Checked = ckb.Checked;
          if (this.ckbPencil3Ph3.Visible && this.ckbPencil3Ph3.Enabled) this.ckbPencil3Ph3.Checked = ckb.Checked;
          if (this.ckbPencil3A.Visible && this.ckbPencil3A.Enabled)
            this.ckbPencil3A.Checked = ckb.Checked;
          break;
        case 4:
          if (this.ckbPencil4S.Visible && this.ckbPencil4S.Enabled)
            this.ckbPencil4S.Checked = ckb.Checked;
          if (this.ckbPencil4Ph1.Visible && this.ckbPencil4Ph1.Enabled)
            this.ckbPencil4Ph1.Checked = ckb.Checked;
          if (this.ckbPencil4Ph2.Visible && this.ckbPencil4Ph2.Enabled)
            this.ckbPencil4Ph2.Checked = ckb.Checked;
          if (this.ckbPencil4Ph3.Visible && this.ckbPencil4Ph3.Enabled)
            this.ckbPencil4Ph3.Checked = ckb.Checked;
          if (this.ckbPencil4A.Visible && this.ckbPencil4A.Enabled)
            this.ckbPencil4A.Checked = ckb.Checked;
          break;
      }
      this._updatingVerticalAll = false;
    }

    /// <summary>
    /// _updatingFromAll is true only during the UpdateCheckBoxes call, which receives the pencil
    /// number from the Tag together with the clicked checkbox.
    /// </summary>
    private void ckbAll_Click(object sender, EventArgs e)
    {
      CustomCheckBox custmCkb = sender as CustomCheckBox;
      this._updatingFromAll = true;
      int pencilNumber = Convert.ToInt32(custmCkb.Tag);
      UpdateCheckBoxes(true, pencilNumber, custmCkb);
      this._updatingFromAll = false;
    }
    #endregion Events
  }
}
