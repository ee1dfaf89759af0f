/*
 * Handles time navigation and pencil changes for the event log viewer chart, where a pencil is one
 * of four slots (_scalePencil1 to _scalePencil4) that each hold the variable being plotted. The
 * arrow handlers either hand browsing to the _bgwBrowseHeats worker for two-second heat sheets, or
 * set a requested timestamp and pack index and call InvokeUpdateView. The _updatingData and
 * _exporting flags guard both paths. Changing a pencil picks a variable selector, stores the
 * chosen name on the matching pencil, loads the needed series into graphEvent and, in Scatter
 * mode, re-applies curve fits. Pencil radio buttons make a pencil the X-axis reference after
 * CheckExpressionSeriesInChart has re-added any missing series for all four pencils.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Globalization;
using System.Media;
using System.Windows.Forms;

using CommonUtilities;

using SelviVex.Diagnostics;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Kernel.Message;
using ZedGraph;


using SynapticEffect.Forms;
using SelviVex.Hmi.Models;

using System.Data.OleDb;




using System.Linq;


namespace SelviVex.Hmi.Dialogs
{
    public partial class EventLogViewer : Form
    {
        /// <summary>
        /// Moves the displayed window earlier. _updatingData is set for the whole body and cleared
        /// at its end, so a click that arrives while it is set does nothing at all, not even
        /// LoadHeatEvents.
        /// </summary>
        private void btnTimeBack_Click(object sender, EventArgs e)
        {
            // Only ArrowButton senders are handled; any other sender returns before the reentrancy
            // flag is touched.
            var button = sender as ArrowButton;
            if (button == null)
                return;
            if (!_updatingData)
            {
                _updatingData = true;
                // While an export runs, navigation is refused with a popup, but LoadHeatEvents
                // below still runs.
                if (!_exporting)
                {
                    //Check if the _chartModelType is TwoSecondHeatSheet type
                    if (_chartModelType == ChartModelType.TwoSecondHeatSheets)
                    {
                        // Two-second heat sheets browse on the background worker, with the
                        // direction passed as the string argument "back". If the worker is already
                        // busy the click is dropped. The working-state control is shown and hidden
                        // only around the call that starts the worker.
                        workingStateControl1.BringToFront();
                        workingStateControl1.Show();
                        if (!_bgwBrowseHeats.IsBusy)
                            _bgwBrowseHeats.RunWorkerAsync("back");
                        workingStateControl1.Hide();
                        workingStateControl1.SendToBack();
                    }
                    else
                    {
                        // A view update still in progress answers the click with a warning sound
                        // instead of issuing a second request.
                        if (_updatingView)
                        {
                            SystemSounds.Exclamation.Play();
                        }
                        else
                        {
                            // Requests the second just before the current screen start, so a start
                            // of 10:00:00 gives a request of 09:59:59. A false _timeInScreenEndAdd
                            // marks this as a backward step for the update code.
                            _timeStampRequest = _timeInScreenStart.AddSeconds(-1);
                            _timeInScreenEndAdd = false;
                            // A pack index of -1 requests one step back; holding Shift changes it
                            // to -119. The comparison is an exact match, so Shift combined with
                            // another modifier keeps -1.
                            _packIndexRequest = -1;
                            if (ModifierKeys == Keys.Shift)
                                _packIndexRequest = -119;

                            InvokeUpdateView();
                        }
                    }
                }
                else
                {
                    MessagePopup.Show(Messages.ExportInProgress);
                }
                // Runs after every accepted click, including the refused-export, busy-worker and
                // busy-view cases.
                LoadHeatEvents("");

                _updatingData = false;
            }

        }
        /// <summary>
        /// Moves the displayed window later, following the same guards and order as
        /// btnTimeBack_Click, but with the worker argument "front".
        /// </summary>
        private void btnTimeFront_Click(object sender, EventArgs e)
        {
            var button = sender as ArrowButton;
            if (button == null)
                return;
            if (!_updatingData)
            {
                _updatingData = true;
                if (!_exporting)
                {
                    //Check if the _chartModelType is TwoSecondHeatSheet type
                    if (_chartModelType == ChartModelType.TwoSecondHeatSheets)
                    {
                        workingStateControl1.BringToFront();
                        workingStateControl1.Show();
                        if (!_bgwBrowseHeats.IsBusy)
                            _bgwBrowseHeats.RunWorkerAsync("front");
                        workingStateControl1.Hide();
                        workingStateControl1.SendToBack();
                    }
                    else
                    {
                        if (_updatingView)
                        {
                            SystemSounds.Exclamation.Play();
                        }
                        else
                        {
                            // Requests one second past the current screen end, and a true
                            // _timeInScreenEndAdd marks a forward step. The +1 and -1 cancel, so
                            // with 5 packs the index is 5. With Shift held it is _packs.Count +
                            // MAX_PACKS_IN_CHART - 1.
                            _timeStampRequest = _timeInScreenEnd.AddSeconds(1);
                            _timeInScreenEndAdd = true;
                            _packIndexRequest = _packs.Count + 1 - 1;
                            if (ModifierKeys == Keys.Shift)
                                _packIndexRequest = _packs.Count + MAX_PACKS_IN_CHART - 1;
                            InvokeUpdateView();
                        }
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
        /// Decides whether a chart type uses the standard event variable selector. WaveLog,
        /// TwoSecondHeatSheets and Heat answer true directly. Event, PX3Heat, External,
        /// WaveLogMatrix, Trend and FileChart ask the same question about model.ParentType, passing
        /// a null model so the recursion stops after one level. For example, a Trend whose parent
        /// is Heat gives true, while a Trend whose parent is Event gives false. Any type not listed
        /// gives false.
        /// </summary>
        private bool IsUsingStandarVariableSelector(ChartModelType type, IChartModel model)
        {
            bool ret = false;
            switch (type)
            {
                case ChartModelType.WaveLog:
                case ChartModelType.TwoSecondHeatSheets:
                case ChartModelType.Heat:
                    {
                        ret = true;

                        break;
                    }
                case ChartModelType.Event:
                case ChartModelType.PX3Heat:
                case ChartModelType.External:
                case ChartModelType.WaveLogMatrix:
                case ChartModelType.Trend:
                case ChartModelType.FileChart:
                    {
                        if (null != model)
                        {
                            ret = IsUsingStandarVariableSelector(model.ParentType, null);
                        }
                        else
                        {
                            ret = false;
                        }

                        break;
                    }
            }
            return ret;
        }

        /// <summary>
        /// Lets the user choose a new variable for the pencil whose number (1 to 4) is in the
        /// clicked button's Tag, then loads its series and restores the curve-fit state. KeyPreview
        /// is switched off while the selector dialogs are open, so the form does not see their key
        /// presses first. It is put back to its saved value at the end.
        /// </summary>
        private void btnChangePencil_Click(object sender, EventArgs e)
        {
            bool keyPreview = KeyPreview;
            KeyPreview = false;
            CustomButton button = sender as CustomButton;

            // The Tag must convert to a short; a null Tag gives 0, which matches no pencil case
            // below.
            short pencilID = Convert.ToInt16(button.Tag, CultureInfo.InvariantCulture);

            string newVariable = string.Empty;

            bool variableSelected = false;

            EventVariableSelector variableSelector = null;

            // isHeat is passed to every selector that distinguishes heat data from event data.
            bool isHeat = _chartModelType == ChartModelType.TwoSecondHeatSheets;

            if(_first==true)
            {
                _first = !_first;
            }


           
            // The curve-fitting group box defaults to pencil 2's box, so pencil 1 and any unlisted
            // number work with gpbFittingPencil2.
            GroupBox gpb = gpbFittingPencil2;
            switch (pencilID)
            {
                case 2: gpb = gpbFittingPencil2;
                    break;
                case 3: gpb = gpbFittingPencil3;
                    break;
                case 4: gpb = gpbFittingPencil4;
                    break;
            }


            // This local is never changed, so the standard selector branch always takes the
            // list-based EventVariableSelector constructor.
            bool unitsLegAlreadyCreated = true;

            // A selector type remembered from an earlier call (Trends, EventAndHeat, Generic or
            // HeatSheets) is reused directly. Only when none is stored does the default branch
            // work out the selector from the chart model type. Several of its paths write their
            // choice back into _externalVariableSelectorType, so later clicks skip straight to
            // that selector.
            switch (_externalVariableSelectorType)
            {
                case ExternalVariableSelectorType.Trends:
                    {
                        variableSelected = CallExternalTrendsVariableSelector(ref newVariable, null);
                        break;
                    }
                case ExternalVariableSelectorType.EventAndHeat:
                    {
                        variableSelected = CallExternalEventAndHeatVariableSelector(unitsLegAlreadyCreated, _chartingModel.VarManager, isHeat, ref newVariable);
                        break;
                    }
                case ExternalVariableSelectorType.Generic:
                    {
                        variableSelected = CallExternalGenericVariableSelector(ref newVariable);
                        break;
                    }
                case ExternalVariableSelectorType.HeatSheets:
                    {
                        // The pencil's current variable is loaded first and passed by ref, so the
                        // heat sheet selector receives it and can return it unchanged. A pencil
                        // number outside 1 to 4 passes an empty string.
                        switch (pencilID)
                        {
                            case 1: newVariable = _scalePencil1.Variable; break;
                            case 2: newVariable = _scalePencil2.Variable; break;
                            case 3: newVariable = _scalePencil3.Variable; break;
                            case 4: newVariable = _scalePencil4.Variable; break;
                        }
                        variableSelected = CallHeatSheetsVariableSelector(ref newVariable);
                        break;
                    }
                default:
                    {
                        // WaveLogMatrix charts offer only the expression pack names. Packages
                        // before version 3 use the older selector dialog. Cancel leaves
                        // variableSelected false and newVariable empty.
                        if (_chartModelType == ChartModelType.WaveLogMatrix)
                        {
                            List<string> varsNamesList = new List<string>(_ExpressionPackVarName.Keys);
                            if (_packageVersion < 3)
                            {
                                WaveLogVariableSelectorResult result02 = WaveLogVariableSelectorOLD.SelectVariable(varsNamesList);

                                if (result02.DialogResult != DialogResult.Cancel)
                                {
                                    newVariable = result02.Variable;
                                    variableSelected = true;
                                }
                            }
                            else
                            {
                                WaveLogVariableSelectorResult result01 = WaveLogVariableSelector.SelectVariable(varsNamesList);

                                if (result01.DialogResult != DialogResult.Cancel)
                                {

                                    newVariable = result01.Variable;
                                    variableSelected = true;
                                }
                            }

                        }
                        else if (IsUsingStandarVariableSelector(_chartModelType, _chartingModel))
                        {
                            if (_chartModelType == ChartModelType.TwoSecondHeatSheets)
                            {
                                // Two-second heat sheets refresh the name-to-index map from the
                                // shared TwoSecondHeatSheetModel instance before the list is
                                // built, so the selector sees its current packs.
                                _packVarNameToIndex = TwoSecondHeatSheetModel.Instance.PackVarNameToIndex;
                            }
                            if (_packVarNameToIndex != null)
                            {
                                // The offered names are the pack variables followed by the
                                // expression series names. User-defined variables map the internal
                                // Name to a DisplayName, and when a Name repeats, the first entry
                                // found is kept.
                                List<string> varsNamesList = new List<string>(_packVarNameToIndex.Keys);
                                varsNamesList.AddRange(_ExpressionPackVarName.Keys);
                                Dictionary<string, string> dicUserDefinedVariables = new Dictionary<string, string>();
                                if (ModelManager.Instance.Contains(@"UserDefinedVariables.Variables"))
                                {
                                    var userDefinedVariables = (Kernel.Message.Table)ModelManager.Instance.GetValue(@"UserDefinedVariables.Variables");
                                    foreach (Kernel.Message.DataLine item in userDefinedVariables)
                                    {
                                        string udVarName = (string)item["Name"];
                                        if (!dicUserDefinedVariables.ContainsKey(udVarName))
                                            dicUserDefinedVariables.Add(udVarName, (string)item["DisplayName"]);
                                    }

                                }
                                if (unitsLegAlreadyCreated)
                                {

                                    variableSelector = new EventVariableSelector(
                                    varsNamesList,
                                    isHeat,
                                    dicUserDefinedVariables,
                                    unitsLegAlreadyCreated
                                    );
                                }
                                else
                                {
                                    variableSelector = new EventVariableSelector(
                                    false,
                                    isHeat
                            );

                                }
                            }
                            else if (_chartingModel != null)
                            {
                                // Without a pack map, the selector reads its variables from the
                                // chart model's VarManager instead.
                                variableSelector = new EventVariableSelector(
                                    unitsLegAlreadyCreated,
                                    _chartingModel.VarManager,
                                    isHeat
                                    );
                            }
                            else
                            {
                                // With neither a pack map nor a chart model, only a popup is shown
                                // and no variable is selected.
                                MessagePopup.Show(Messages.NoAvailableData);
                            }

                            if (variableSelector != null)
                            {
                                // Only OK takes the selection. The dialog is disposed either way.
                                if (variableSelector.ShowDialog() == DialogResult.OK)
                                {
                                    variableSelected = true;
                                    newVariable = variableSelector.SelectedVariable;
                                }

                                variableSelector.Dispose();
                            }
                        }
                        else if (_chartModelType == ChartModelType.Trend && _chartingModel.ParentType == ChartModelType.Event)
                        {
                            // Reached by a Trend chart whose parent is Event, because
                            // IsUsingStandarVariableSelector returns false for that pair.
                            TrendVariableSelectorResult result = TrendVariableSelector.Request(unitsLegAlreadyCreated);
                            if (result.DialogResult == DialogResult.OK)
                            {
                                variableSelected = true;
                                newVariable = result.Variable;
                            }
                        }
                        else if (_chartModelType == ChartModelType.External || _chartModelType == ChartModelType.FileChart)
                        {
                            //Verify if the chart has the minimun variables to mount the trends variable selector
                            string[] missingTrendsVars = null;
                            // missingEnoughVars is true when fewer than half of the basic trends
                            // variables are missing. For example, 3 missing out of 10 gives 0.3,
                            // so the trends selector is used with the missing list; 6 out of 10
                            // gives 0.6, so the other selectors are tried. A model that is not a
                            // BaseExternalDataModel leaves it false.
                            bool missingEnoughVars = false;

                            BaseExternalDataModel externalModel = _chartingModel as BaseExternalDataModel;
                            if (null != externalModel)
                            {
                                missingTrendsVars = externalModel.MissingPx3TrendsVariables;
                                missingEnoughVars = ((double)missingTrendsVars.Length / CustomTrendVariableSelector.BasicVariables.Count) < 0.50;
                            }

                            if (missingEnoughVars)
                            {
                                _externalVariableSelectorType = ExternalVariableSelectorType.Trends;
                                variableSelected = CallExternalTrendsVariableSelector(ref newVariable, missingTrendsVars);
                            }
                            else
                            {
                                // The list from GetVariablesInternalName is cleared and refilled
                                // from the VarManager configs. Each Id maps to the same Id with
                                // underscores turned into dots, so "Arc_Power" maps to
                                // "Arc.Power". SortedList.Add throws if two configs share an Id.
                                SortedList<string, string> varsName = GetVariablesInternalName();
                                SelviVex.Hmi.Models.MemorySeriesVarsManager memoryLog = GetLogMemoryVarsManager();
                                VarConfig[] varsConfig = _chartingModel.VarManager.GetVarsConfig();

                                varsName.Clear();
                                string varName = "";
                                for (int i = 0; i < varsConfig.Length; i++)
                                {
                                    varName = varsConfig[i].Id.Replace('_', '.');
                                    varsName.Add(varsConfig[i].Id, varName);
                                }



                                //Verify if the _chartModelType is Externa type with EventLog and Heat Logs support
                                if (IsEventAndHeatLogExternalChartModel(varsName, memoryLog))
                                {
                                    // Selectors are tried in order: event-and-heat log support
                                    // first, then a loaded HeatSheet, then the generic selector.
                                    // Each branch also remembers its selector type for later
                                    // clicks.
                                    _externalVariableSelectorType = ExternalVariableSelectorType.EventAndHeat;
                                    variableSelected = CallExternalEventAndHeatVariableSelector(unitsLegAlreadyCreated, _chartingModel.VarManager, isHeat, ref newVariable);
                                }
                                //Verify if the _chartModelType is FileChart type with Heat Logs support
                                else if (null != HeatSheet)
                                {
                                    variableSelected = CallHeatSheetsVariableSelector(ref newVariable);
                                    _externalVariableSelectorType = ExternalVariableSelectorType.HeatSheets;
                                }
                                else
                                {
                                    _externalVariableSelectorType = ExternalVariableSelectorType.Generic;
                                    variableSelected = CallExternalGenericVariableSelector(ref newVariable);
                                }
                            }
                        }
                        else if (_chartModelType == ChartModelType.PX3Heat)
                        {
                            // PX3Heat charts use the heat sheet selector when a HeatSheet is
                            // loaded, otherwise the generic one. Either way the choice is
                            // remembered.
                            if (null != HeatSheet)
                            {
                                _externalVariableSelectorType = ExternalVariableSelectorType.HeatSheets;
                                variableSelected = CallHeatSheetsVariableSelector(ref newVariable);
                            }
                            else
                            {
                                _externalVariableSelectorType = ExternalVariableSelectorType.Generic;
                                variableSelected = CallExternalGenericVariableSelector(ref newVariable);
                            }
                        }
                        else if (_chartingModel == null)
                        {
                            // With no chart model, the generic selector is fed a temporary
                            // MemorySeriesVarsManager built from the pack and expression names.
                            // Without a pack map nothing is offered and nothing is selected.
                            if (_packVarNameToIndex != null)
                            {
                                List<string> varsNamesList = new List<string>(_packVarNameToIndex.Keys);
                                varsNamesList.AddRange(_ExpressionPackVarName.Keys);
                                GenericVariableSelector selector = new GenericVariableSelector(new SelviVex.Hmi.Models.MemorySeriesVarsManager(varsNamesList.ToArray()));
                                if (selector.ShowDialog() == DialogResult.OK)
                                {
                                    newVariable = selector.SelectedVar;
                                    variableSelected = true;
                                }
                            }
                        }
                        else
                        {
                            _externalVariableSelectorType = ExternalVariableSelectorType.Generic;
                            variableSelected = CallExternalGenericVariableSelector(ref newVariable);
                        }

                        break;
                    }
            }

            // The graph is refreshed here whether or not a variable was chosen.
            graphEvent.UpdateView(true);

              //deseleccionar

             List<CustomCheckBox> listToShow = new List<CustomCheckBox>();

            // In Scatter mode, every visible, checked fit checkbox in this pencil's group is
            // unchecked and its click handler run. Each is kept in listToShow so it can be checked
            // again once the new variable is in place.
            if (_mode == ChartType.Scatter)
                {
                    foreach (Control ctrl in gpb.Controls)
                    {
                        // The exact type is compared, so controls of a type derived from
                        // CustomCheckBox are skipped.
                        if (ctrl.GetType().Equals(typeof(CustomCheckBox)))
                        {
                            CustomCheckBox ckb = ctrl as CustomCheckBox;
                            if (ckb.Visible && ckb.Checked == true)
                            {
                                ckb.Checked = false;
                                cmbCurveFitting_Click(ckb, new EventArgs());
                                listToShow.Add(ckb);
                            }
                        }
                    }
                }

        
            // Work with new variable

            if (variableSelected)
            {
                switch (pencilID)
                {
                    // A pencil number outside 1 to 4 stores nothing, although the series steps
                    // below still run for newVariable.
                    case 1: _scalePencil1.Variable = newVariable; break;
                    case 2: _scalePencil2.Variable = newVariable; break;
                    case 3: _scalePencil3.Variable = newVariable; break;
                    case 4: _scalePencil4.Variable = newVariable; break;
                }

                bool selectionIsExpresionSerie = false;

                // A name containing ';' is a group whose element 0 is a base name. For each later
                // position i, only the name base+i is checked against the expression series. For
                // example, "Volt;a;b;c" checks "Volt1", "Volt2" and "Volt3", and each match
                // creates that expression series.
                if (newVariable.Contains(";"))
                {
                    string[] vars = newVariable.Split(';');
                    for (int i = 1; i < vars.Length; i++)
                    {
                        string var = string.Format("{0}{1}", vars[0], i);
                        if (_ExpressionPackVarName.ContainsKey(var))
                        {
                            selectionIsExpresionSerie = true;
                            CreateSerie(var);
                        }

                    }
                }
                else
                {
                    if (_ExpressionPackVarName.ContainsKey(newVariable))
                    {
                        selectionIsExpresionSerie = true;
                        CreateSerie(newVariable);
                    }
                }

                // Expression selections need only SelectVariable. Other selections first load
                // their series into graphEvent, except WaveLog and WaveLogMatrix, which also go
                // straight to SelectVariable.
                if (selectionIsExpresionSerie)
                    SelectVariable(newVariable, pencilID);
                else
                {
                    if (_chartModelType != ChartModelType.WaveLog && _chartModelType != ChartModelType.WaveLogMatrix)
                    {
                        bool externalSeriesAdded = false;
                        if (_chartModelType == ChartModelType.External || _chartModelType == ChartModelType.FileChart)
                        {
                            // For External and FileChart groups, each member after element 0
                            // already on the chart is removed, and the model's series for it is
                            // then added.
                            if (newVariable.Contains(";"))
                            {
                                string[] vars = newVariable.Split(';');
                                //Start in 1 because
                                //the 0 element is not a variable and must me ignored
                                for (int i = 1; i < vars.Length; i++)
                                {
                                    if (graphEvent.ContainsSerie(vars[i]))
                                    {
                                        graphEvent.RemoveSerie(vars[i]);
                                    }
                                    graphEvent.AddSerie(_chartingModel.GetSerie(vars[i]));
                                }
                                // Only grouped names set this flag. A single external variable
                                // still falls through to the _varsManager lookup below.
                                externalSeriesAdded = true;
                            }
                        }
                        if (!externalSeriesAdded)
                        {
                            // GetVarNameAndPath returns the variable name followed by its series
                            // names. An empty result means the manager does not know the variable,
                            // and then only a ';' group is handled.
                            string[] varPath = _varsManager.GetVarNameAndPath(newVariable);
                            if (varPath.Length == 0)
                            {
                                //This code is to catch the situation when the first variable doesn't have much points
                                if (newVariable.Contains(";"))
                                {
                                    string[] vars = newVariable.Split(';');
                                    // PX3Heat groups with two or more members have all of them
                                    // preloaded in one call before the series are fetched one by
                                    // one. For PX3Heat this cast requires the chart model to be a
                                    // HeatSheetManager.
                                    if (vars.Length > 2 && _chartModelType == ChartModelType.PX3Heat)
                                    {
                                        List<string> varsToPreload = new List<string>();
                                        for (int i = 1; i < vars.Length; i++)
                                            varsToPreload.Add(vars[i]);
                                        ((HeatSheetManager)_chartingModel).PreloadSeries(varsToPreload.ToArray());
                                    }

                                    //Start in 1 because
                                    //the 0 element is not a variable and must me ignored
                                    for (int i = 1; i < vars.Length; i++)
                                    {
                                        if (graphEvent.ContainsSerie(vars[i]))
                                        {
                                            graphEvent.RemoveSerie(vars[i]);
                                        }
                                        graphEvent.AddSerie(_chartingModel.GetSerie(vars[i]));
                                    }
                                }
                            }
                            else
                            {
                                //Ignore the 0 element because variable name is the first part of the path
                                for (int i = 1; i < varPath.Length; i++)
                                {
                                    // Series for a known variable are added without removing
                                    // existing ones first, unlike the grouped branches above.
                                    graphEvent.AddSerie(_chartingModel.GetSerie(varPath[i]));
                                }
                            }
                        }
                    }
                    SelectVariable(newVariable, pencilID);
                }
            }

         


             // The checkboxes are refreshed for every outcome, including a cancelled selection.
             UpdateCheckBoxes(false, 0, ckbCol1);

                if (_mode == ChartType.Scatter)
                {

                // Only remembered fit boxes that are still visible after the change are checked
                // again and their handler run. The group box is reshown if curve fitting is on,
                // and the scatter view is then redrawn.
                foreach (CustomCheckBox ckbt in listToShow)
                    {
                        if (ckbt.Visible)
                        {
                            ckbt.Checked = true;
                            cmbCurveFitting_Click(ckbt, new EventArgs());
                        }
                    }
                    if (!gpb.Visible && chbCurveFitting.Checked)
                        gpb.Visible = true;

                ScatterUpdateView();
                }
                else if (_mode == ChartType.XYColor)
                {
                    // In XYColor mode, the curves shown for this pencil are reset instead of
                    // re-applying fits.
                    ResetShownCurves(pencilID);
                }
                KeyPreview = keyPreview;
        }

        /// <summary>
        /// Clears a pencil by setting its variable to "None", which CheckExpressionSeriesInChart
        /// skips, and by hiding its fit group. Pencil 1 and any unlisted number use _scalePencil1
        /// together with pencil 2's group box.
        /// </summary>
        private void btnRemovePencil_Click(object sender, EventArgs e)
        {
            CustomButton button = sender as CustomButton;

            // Unlike btnChangePencil_Click, the Tag goes through ToString here, so a null Tag
            // throws.
            short pencilID = Convert.ToInt16(button.Tag.ToString(), CultureInfo.InvariantCulture);

            GroupBox gpb = gpbFittingPencil2;

            PencilConfig p = _scalePencil1;



            switch (pencilID)
            {
                case 1: p = _scalePencil1; break;
                case 2:
                    gpb = gpbFittingPencil2;
                    p = _scalePencil2;
                    break;
                case 3:
                    gpb = gpbFittingPencil3;
                    p = _scalePencil3;
                    break;
                case 4:
                    gpb = gpbFittingPencil4;
                    p = _scalePencil4;
                    break;
            }


            
            // In Scatter mode, checked fit boxes are unchecked and their handler run. Unlike a
            // pencil change, they are not remembered or restored.
            if (_mode == ChartType.Scatter)
            {
                foreach (Control ctrl in gpb.Controls)
                {
                    if (ctrl.GetType().Equals(typeof(CustomCheckBox)))
                    {
                        CustomCheckBox ckb = ctrl as CustomCheckBox;
                        if (ckb.Visible && ckb.Checked == true)
                        {
                            ckb.Checked = false;
                            cmbCurveFitting_Click(ckb, new EventArgs());
                        }
                    }
                }
            }
            p.Variable = "None";
            gpb.Visible = false;
            SelectVariable("None", pencilID);
            UpdateCheckBoxes(false, 0, ckbCol1);
            GC.Collect();
        }

        /// <summary>
        /// Shared CheckedChanged handler for the pencil radio buttons, where each Tag holds the
        /// series name. It runs both when a button is checked and when it is unchecked. Checking
        /// makes that pencil's series the X-axis reference and rebuilds rulers and fit curves.
        /// Unchecking saves the shown fit curves in _fitCurvesDisplayed for the next button that is
        /// checked.
        /// </summary>
        private void rdbPencil1_CheckedChanged(object sender, EventArgs e)
        {
            CustomRadioButton pencil = sender as CustomRadioButton;

            // A null Tag on any button other than rdbPencil1A shows a diagnostic message box, and
            // the handler then continues.
            if (pencil.Tag == null && pencil != rdbPencil1A)
                MessageBox.Show("[DEBUG] If this msg is shown please let us know at: support@vendor.example");

            // The highlight follows Checked, so the button being unchecked loses its highlight.
            graphEvent.HighlightCurveItem((string)pencil.Tag, pencil.Checked);
            if (pencil.Checked)
            {
                // critical fix!!!!!!!!!!!!!!
                CheckExpressionSeriesInChart();

                // rdbPencil1A with its phase buttons visible makes sure all three phase series
                // exist and references the X axis to all three. Every other case uses the single
                // series named in the button's Tag.
                if (pencil == rdbPencil1A && rdbPencil1Ph1.Visible)
                {
                    if (!graphEvent.ContainsSerie(rdbPencil1Ph1.Tag.ToString()))
                    {
                        graphEvent.AddSerie(CreateSerieAndRetrieve(rdbPencil1Ph1.Tag.ToString()));
                    }

                    if (!graphEvent.ContainsSerie(rdbPencil1Ph2.Tag.ToString()))
                    {
                        graphEvent.AddSerie(CreateSerieAndRetrieve(rdbPencil1Ph2.Tag.ToString()));
                    }
                    if (!graphEvent.ContainsSerie(rdbPencil1Ph3.Tag.ToString()))
                    {
                        graphEvent.AddSerie(CreateSerieAndRetrieve(rdbPencil1Ph3.Tag.ToString()));
                    }

                    // Outside XYColor, symbol size and type are updated after the reference is
                    // set. XYColor instead passes ChartSerieProperties whose symbol and size are
                    // resolved from lblPencil2's text.
                    if (_mode != ChartType.XYColor)
                    {
                        graphEvent.SetXAxisSerieRef(rdbPencil1Ph1.Tag.ToString(), rdbPencil1Ph2.Tag.ToString(), rdbPencil1Ph3.Tag.ToString());
                        UpdateSymbolSizeAndType();

                    }
                    else
                    {
                        graphEvent.SetXAxisSerieRef(
                            new ChartSerieProperties(ResolveSymbol(lblPencil2.Text), ResolveSymbolSize(lblPencil2.Text)),
                            rdbPencil1Ph1.Tag.ToString(),
                            rdbPencil1Ph2.Tag.ToString(),
                            rdbPencil1Ph3.Tag.ToString()
                            );
                    }
                }
                else
                {
                    if (!graphEvent.ContainsSerie(pencil.Tag.ToString()))
                    {
                        graphEvent.AddSerie(CreateSerieAndRetrieve(pencil.Tag.ToString()));
                    }

                    if (_mode != ChartType.XYColor)
                    {
                        graphEvent.SetXAxisSerieRef(pencil.Tag.ToString());
                        UpdateSymbolSizeAndType();
                    }
                    else
                    {
                        // Only the single-series XYColor path resets the scales before setting the
                        // reference; the three-phase path does not.
                        ResetScales(); // CRITICAL FOR XYCOLOR  ONLY HERE:

                        graphEvent.SetXAxisSerieRef(
                            new ChartSerieProperties(ResolveSymbol(lblPencil2.Text), ResolveSymbolSize(lblPencil2.Text)),
                            pencil.Tag.ToString()
                            );
                    }
                }

                // Event rulers are cleared on every check, and only Trend mode creates them again.
                ClearEventsRulers();

                // Scatter mode checks again the fit curves saved when the previous button was
                // unchecked, runs their handler, empties the list so they are applied once, and
                // then redraws.
                if (_mode == ChartType.Scatter)
                {
                    // critical for correct CURVE FIT in "HEAT SHEET" with Scatter Mode:
                    foreach (CustomCheckBox ckb in _fitCurvesDisplayed)
                    {
                        ckb.Checked = true;
                        cmbCurveFitting_Click(ckb, new EventArgs());
                    }
                    _fitCurvesDisplayed.Clear();

                    graphEvent.UpdateView(); // CRITICAL SCATTER FOR HEAT!!
                }

                else if (_mode == ChartType.Trend)
                {
                    CreateEventRulers();

                }
            }
            else {
                // Unchecking saves the currently shown fit curves, to be checked again by the next
                // button that is checked.
                _fitCurvesDisplayed = GetShownFitCurves();
            }
        }


        /// <summary>
        /// For each of the four pencils holding a real variable (not null, empty or "None"), this
        /// works out its series names and adds to graphEvent any series it lacks. It never removes
        /// a series. Group names are split on ';', and other names go through GetVarNameAndPath. In
        /// both cases element 0 is not a series and is skipped.
        /// </summary>
        private void CheckExpressionSeriesInChart()
        {
            if (_scalePencil1 != null && !string.IsNullOrEmpty(_scalePencil1.Variable) && _scalePencil1.Variable != "None")
            {
                string[] vars = _scalePencil1.Variable.Contains(";") ? _scalePencil1.Variable.Split(';') : _varsManager.GetVarNameAndPath(_scalePencil1.Variable);

                string[] old_vars = null;
                // For WaveLog, WaveLogMatrix and TwoSecondHeatSheets, a companion "<variable>_Old"
                // path is looked up. This branch calls ContainsKey on _packVarNameToIndex, so the
                // map must be set whenever a pencil holds a variable here.
                if (_chartModelType == ChartModelType.WaveLog
                    || _chartModelType == ChartModelType.WaveLogMatrix
                    || _chartModelType == ChartModelType.TwoSecondHeatSheets)
                {
                    bool useTempValues = false;
                    old_vars = _varsManager.GetVarNameAndPath(_scalePencil1.Variable + "_Old");
                    // The old path is used only when it has a name and at least one series,
                    // meaning a length of 2 or more.
                    useTempValues = old_vars.Length >= 2;
                    if (useTempValues)
                    {
                        // Positions 1 to 3 are each checked on their own. A position is replaced
                        // by its old entry when the current name is missing from the pack map and
                        // the old name is present. For example, vars ["V","A2","B"] with old
                        // ["V_Old","A","B"] and only "A" and "B" in the map turns vars[1] into "A"
                        // and leaves vars[2] as it is. Positions beyond 3 are never replaced.
                        if (vars.Length > 1 && !string.IsNullOrEmpty(vars[1]) && !_packVarNameToIndex.ContainsKey(vars[1])
                            && old_vars.Length > 1 && !string.IsNullOrEmpty(old_vars[1]) && _packVarNameToIndex.ContainsKey(old_vars[1]))
                        {
                            vars[1] = old_vars[1];
                        }

                        if (vars.Length > 2 && !string.IsNullOrEmpty(vars[2]) && !_packVarNameToIndex.ContainsKey(vars[2])
                            && old_vars.Length > 2 && !string.IsNullOrEmpty(old_vars[2]) && _packVarNameToIndex.ContainsKey(old_vars[2]))
                        {
                            vars[2] = old_vars[2];
                        }

                        if (vars.Length > 3 && !string.IsNullOrEmpty(vars[3]) && !_packVarNameToIndex.ContainsKey(vars[3])
                            && old_vars.Length > 3 && !string.IsNullOrEmpty(old_vars[3]) && _packVarNameToIndex.ContainsKey(old_vars[3]))
                        {
                            vars[3] = old_vars[3];
                        }
                    }
                }

                //Start in 1 because
                //the 0 element is not a variable and must me ignored
                for (int i = 1; i < vars.Length; i++)
                {
                    // A series is added only when absent, so calling this on every check adds no
                    // duplicates.
                    if (!graphEvent.ContainsSerie(vars[i]))
                    {
                        graphEvent.AddSerie(CreateSerieAndRetrieve(vars[i]));
                    }
                }
            }

            // Pencil 2 follows the same steps as pencil 1, with its own "_Old" lookup.
            if (_scalePencil2 != null && !string.IsNullOrEmpty(_scalePencil2.Variable) && _scalePencil2.Variable != "None")
            {
                string[] vars = _scalePencil2.Variable.Contains(";") ? _scalePencil2.Variable.Split(';') : _varsManager.GetVarNameAndPath(_scalePencil2.Variable);

                string[] old_vars = null;
                if (_chartModelType == ChartModelType.WaveLog
                    || _chartModelType == ChartModelType.WaveLogMatrix
                    || _chartModelType == ChartModelType.TwoSecondHeatSheets)
                {
                    bool useTempValues = false;
                    // The "_Old" suffix is appended to pencil 2's full variable string, including
                    // any ';' group text.
                    old_vars = _varsManager.GetVarNameAndPath(_scalePencil2.Variable + "_Old");
                    useTempValues = old_vars.Length >= 2;
                    if (useTempValues)
                    {
                        if (vars.Length > 1 && !string.IsNullOrEmpty(vars[1]) && !_packVarNameToIndex.ContainsKey(vars[1])
                            && old_vars.Length > 1 && !string.IsNullOrEmpty(old_vars[1]) && _packVarNameToIndex.ContainsKey(old_vars[1]))
                        {
                            vars[1] = old_vars[1];
                        }

                        if (vars.Length > 2 && !string.IsNullOrEmpty(vars[2]) && !_packVarNameToIndex.ContainsKey(vars[2])
                            && old_vars.Length > 2 && !string.IsNullOrEmpty(old_vars[2]) && _packVarNameToIndex.ContainsKey(old_vars[2]))
                        {
                            vars[2] = old_vars[2];
                        }

                        if (vars.Length > 3 && !string.IsNullOrEmpty(vars[3]) && !_packVarNameToIndex.ContainsKey(vars[3])
                            && old_vars.Length > 3 && !string.IsNullOrEmpty(old_vars[3]) && _packVarNameToIndex.ContainsKey(old_vars[3]))
                        {
                            vars[3] = old_vars[3];
                        }
                    }
                }

                //Start in 1 because
                //the 0 element is not a variable and must me ignored
                for (int i = 1; i < vars.Length; i++)
                {
                    if (!graphEvent.ContainsSerie(vars[i]))
                    {
                        graphEvent.AddSerie(CreateSerieAndRetrieve(vars[i]));
                    }
                }
            }
            // Pencil 3 follows the same steps as pencil 1.
            if (_scalePencil3 != null && !string.IsNullOrEmpty(_scalePencil3.Variable) && _scalePencil3.Variable != "None")
            {
                string[] vars = _scalePencil3.Variable.Contains(";") ? _scalePencil3.Variable.Split(';') : _varsManager.GetVarNameAndPath(_scalePencil3.Variable);

                string[] old_vars = null;
                if (_chartModelType == ChartModelType.WaveLog
                    || _chartModelType == ChartModelType.WaveLogMatrix
                    || _chartModelType == ChartModelType.TwoSecondHeatSheets)
                {
                    bool useTempValues = false;
                    // Replacement again covers only positions 1 to 3 of pencil 3's names.
                    old_vars = _varsManager.GetVarNameAndPath(_scalePencil3.Variable + "_Old");
                    useTempValues = old_vars.Length >= 2;
                    if (useTempValues)
                    {
                        if (vars.Length > 1 && !string.IsNullOrEmpty(vars[1]) && !_packVarNameToIndex.ContainsKey(vars[1])
                            && old_vars.Length > 1 && !string.IsNullOrEmpty(old_vars[1]) && _packVarNameToIndex.ContainsKey(old_vars[1]))
                        {
                            vars[1] = old_vars[1];
                        }

                        if (vars.Length > 2 && !string.IsNullOrEmpty(vars[2]) && !_packVarNameToIndex.ContainsKey(vars[2])
                            && old_vars.Length > 2 && !string.IsNullOrEmpty(old_vars[2]) && _packVarNameToIndex.ContainsKey(old_vars[2]))
                        {
                            vars[2] = old_vars[2];
                        }

                        if (vars.Length > 3 && !string.IsNullOrEmpty(vars[3]) && !_packVarNameToIndex.ContainsKey(vars[3])
                            && old_vars.Length > 3 && !string.IsNullOrEmpty(old_vars[3]) && _packVarNameToIndex.ContainsKey(old_vars[3]))
                        {
                            vars[3] = old_vars[3];
                        }
                    }
                }

                //Start in 1 because
                //the 0 element is not a variable and must me ignored
                for (int i = 1; i < vars.Length; i++)
                {
                    if (!graphEvent.ContainsSerie(vars[i]))
                    {
                        graphEvent.AddSerie(CreateSerieAndRetrieve(vars[i]));
                    }
                }
            }
            // Pencil 4 is handled last. After this, each real pencil's series are present in
            // graphEvent, before rdbPencil1_CheckedChanged sets the X-axis reference.
            if (_scalePencil4 != null && !string.IsNullOrEmpty(_scalePencil4.Variable) && _scalePencil4.Variable != "None")
            {
                string[] vars = _scalePencil4.Variable.Contains(";") ? _scalePencil4.Variable.Split(';') : _varsManager.GetVarNameAndPath(_scalePencil4.Variable);

                string[] old_vars = null;
                if (_chartModelType == ChartModelType.WaveLog
                    || _chartModelType == ChartModelType.WaveLogMatrix
                    || _chartModelType == ChartModelType.TwoSecondHeatSheets)
                {
                    bool useTempValues = false;
                    // The same "_Old" lookup and pack-map check apply to pencil 4.
                    old_vars = _varsManager.GetVarNameAndPath(_scalePencil4.Variable + "_Old");
                    useTempValues = old_vars.Length >= 2;
                    if (useTempValues)
                    {
                        if (vars.Length > 1 && !string.IsNullOrEmpty(vars[1]) && !_packVarNameToIndex.ContainsKey(vars[1])
                            && old_vars.Length > 1 && !string.IsNullOrEmpty(old_vars[1]) && _packVarNameToIndex.ContainsKey(old_vars[1]))
                        {
                            vars[1] = old_vars[1];
                        }

                        if (vars.Length > 2 && !string.IsNullOrEmpty(vars[2]) && !_packVarNameToIndex.ContainsKey(vars[2])
                            && old_vars.Length > 2 && !string.IsNullOrEmpty(old_vars[2]) && _packVarNameToIndex.ContainsKey(old_vars[2]))
                        {
                            vars[2] = old_vars[2];
                        }

                        if (vars.Length > 3 && !string.IsNullOrEmpty(vars[3]) && !_packVarNameToIndex.ContainsKey(vars[3])
                            && old_vars.Length > 3 && !string.IsNullOrEmpty(old_vars[3]) && _packVarNameToIndex.ContainsKey(old_vars[3]))
                        {
                            vars[3] = old_vars[3];
                        }
                    }
                }

                //Start in 1 because
                //the 0 element is not a variable and must me ignored
                for (int i = 1; i < vars.Length; i++)
                {
                    // Any pencil 4 series still missing is created and added, as for the other
                    // pencils.
                    if (!graphEvent.ContainsSerie(vars[i]))
                    {
                        graphEvent.AddSerie(CreateSerieAndRetrieve(vars[i]));
                    }
                }
            }

            
        }
    }
}
