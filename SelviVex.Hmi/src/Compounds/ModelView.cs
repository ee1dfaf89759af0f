/*
 * A user control that loads model revision history from a web service into a read-only grid
 * grouped by model and lets the user pick revisions of one model. RequestItems starts a background
 * worker that fetches a DataSet through WebClient. The completion handler passes it to UpdateView,
 * which rebinds the grid on the UI thread and re-expands groups the user had open. Clicks toggle
 * revisions in a dictionary keyed by model name and revision number. Each selection change
 * recomputes a ConfigurationState and status message and raises StateChanged and
 * StatusMessageChanged, while cell styling paints rows in that dictionary sky blue.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using SelviVex.Data;
using SelviVex.Data.Entities;
using SelviVex.Hmi.Client;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Grouping;
using System.Resources;
using SelviVex.Hmi.Properties;

namespace SelviVex.Hmi.Compounds
{
    public partial class ModelView : UserControl, IConfigurationView
    {
        #region Private Members

        /// <summary>
        /// Runs RevisionsWorker_DoWork off the UI thread; both RequestItems overloads skip starting
        /// it while IsBusy, so a request made during a load is dropped, not queued.
        /// </summary>
        private BackgroundWorker _revisionsWorker;
        /// <summary>
        /// Lower date bound handed to the worker by RequestItems(); here it is only ever set to the
        /// earliest DateTime, so the whole history is requested.
        /// </summary>
        private DateTime _utcFromDate;
        /// <summary>
        /// Selected revisions keyed as "ModelName:Revision", e.g. "Pump:3"; the click handler
        /// clears it before adding a different model, so all entries share one model name.
        /// </summary>
        private Dictionary<string, RevisionInfo> _selectedRevisions;
        /// <summary>
        /// Pairs of (GroupLevel, Category text) for groups the user has expanded, kept by the
        /// GroupExpanded/GroupCollapsed handlers and replayed by UpdateView after each rebind.
        /// </summary>
        private List<KeyValuePair<int, string>> _lstModelsExpGroups;
        private string _message;
        private ConfigurationState _state;

        #endregion

        #region Constructor

        public ModelView()
        {
            _utcFromDate = DateTime.MinValue.ToUniversalTime();
            _selectedRevisions = new Dictionary<string, RevisionInfo>();
            _lstModelsExpGroups = new List<KeyValuePair<int, string>>();
            _message = string.Empty;

            // Must run before the grid setup below, because gridControl is created inside
            // InitializeComponent.
            this.InitializeComponent();
            
            gridControl.AllowedOptimizations = Syncfusion.Grouping.EngineOptimizations.All;
            gridControl.OptimizeFilterPerformance = true;
            gridControl.RaiseSourceListChangedEventsOnEngineOnly = false;
            gridControl.TableDirtyOnSourceListReset = true;
            gridControl.UseDefaultsForFasterDrawing = false;
            gridControl.TableModel.Options.ShowCurrentCellBorderBehavior = GridShowCurrentCellBorder.GrayWhenLostFocus;            
            gridControl.TableOptions.ListBoxSelectionCurrentCellOptions = GridListBoxSelectionCurrentCellOptions.None;
            // The grid's own selection is switched off; selection lives in _selectedRevisions and
            // is shown only through the back color set in QueryCellStyleInfo.
            gridControl.TableOptions.AllowSelection = GridSelectionFlags.None;
            gridControl.TableOptions.ListBoxSelectionMode = SelectionMode.None;
            gridControl.TableOptions.RecordRowHeight = 22;
            gridControl.TableOptions.ShowRowHeader = false;
            gridControl.TableModel.ReadOnly = true;
            gridControl.TopLevelGroupOptions.ShowAddNewRecordBeforeDetails = false;
            gridControl.TopLevelGroupOptions.ShowCaption = false;
            gridControl.ChildGroupOptions.ShowAddNewRecordBeforeDetails = false;
            gridControl.ChildGroupOptions.ShowCaption = true;
            // Replaces the designer's caption text, which has a trailing space.
            gridControl.ChildGroupOptions.CaptionText = "{Category}";
            gridControl.TableDescriptor.AllowNew = false;
            gridControl.TableDescriptor.AllowEdit = false;
            gridControl.TableDescriptor.AllowRemove = false;

            // Mapping names must match columns of the "Revisions" table bound in UpdateView; the
            // click handler also reads "Version", which is not shown.
            gridControl.TableDescriptor.Columns.Add("colModelName", "ModelName");
            gridControl.TableDescriptor.Columns.Add("colRevision", "Revision");
            gridControl.TableDescriptor.Columns.Add("colModified", "Modified");
            gridControl.TableDescriptor.Columns.Add("colModifiedBy", "ModifiedBy");

            gridControl.QueryCellStyleInfo += new GridTableCellStyleInfoEventHandler(gridControl_QueryCellStyleInfo);
            gridControl.TableControlCellClick += new GridTableControlCellClickEventHandler(gridControl_TableControlCellClick);
            gridControl.GroupCollapsed += new GroupEventHandler(gridControl_GroupCollapsed);
            gridControl.GroupExpanded += new GroupEventHandler(gridControl_GroupExpanded);
            
            // Combined with the designer's grouping by ModelName, rows within each model group
            // list the highest revision first.
            gridControl.TableDescriptor.SortedColumns.Add("Revision", ListSortDirection.Descending);

            _revisionsWorker = new BackgroundWorker();
            _revisionsWorker.DoWork += new DoWorkEventHandler(RevisionsWorker_DoWork);
            _revisionsWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(RevisionsWorker_RunWorkerCompleted);

        }
        #endregion

        #region Overrides

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                // The worker is disposed only when components is non-null, which
                // InitializeComponent guarantees once the constructor has run.
                _revisionsWorker.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #endregion

        #region Protected Methods

        protected virtual void UpdateView(DataSet data)
        {
            try
            {
                // Everything that touches the grid is wrapped in one delegate so it can be
                // marshalled to the UI thread; when posted with BeginInvoke it runs later, outside
                // this try block.
                MethodInvoker methodInvoker = new MethodInvoker(
                    () =>
                    {
                        gridControl.TableControl.BeginUpdate();


                        // The table name "Revisions" also becomes the ParentTableDescriptor name
                        // that GetStyle and the click handler test for.
                        gridControl.DataSource = data.Tables["Revisions"];
                        gridControl.DataMember = "Revisions";
                        gridControl.Engine.BindToCurrencyManager = false;

                        List<KeyValuePair<int, string>> lstModelsExpGroups = new List<KeyValuePair<int, string>>();
                        Group groupEnvModel;

                        // After rebinding, old expansion entries are checked against the new
                        // groups; pairs whose group no longer exists are dropped, and kept pairs
                        // take the level and category of the group actually found.
                        foreach (KeyValuePair<int, string> kvpModelExpGroup in _lstModelsExpGroups)
                        {
                            groupEnvModel = Util.FindGroup(gridControl.Table.TopLevelGroup.Groups, kvpModelExpGroup);

                            if(groupEnvModel != null)
                            {
                                lstModelsExpGroups.Add(new KeyValuePair<int, string>(groupEnvModel.GroupLevel, groupEnvModel.Category.ToString()));
                            }
                        }

                        _lstModelsExpGroups.Clear();
                        _lstModelsExpGroups = lstModelsExpGroups;

                        foreach (KeyValuePair<int, string> kvpModelExpGroup in _lstModelsExpGroups)
                        {
                            // Re-expanding may raise GroupExpanded, which adds a pair only if
                            // absent, so the list gains no duplicates.
                            Util.RestoreGroup(gridControl.Table.TopLevelGroup.Groups, kvpModelExpGroup);
                        }

                        // Layout updates are deferred between BeginUpdate and EndUpdate, and
                        // Refresh then forces a full redraw.
                        gridControl.TableControl.EndUpdate(false);
                        gridControl.Refresh();
                    });

                if (gridControl.InvokeRequired)
                {
                    gridControl.BeginInvoke(methodInvoker);
                }
                else
                {
                    methodInvoker();
                }
            }
            catch (Exception ex)
            {
                Diagnostics.Logger.Instance.Publish(Diagnostics.Priority.High, TimeClient.Instance.DateTimeUtcNow, ex);
            }
        }
        /// <summary>
        /// Derives state and message from the selection. One entry "Pump:3" gives Load, Delete and
        /// Create with "Model: Pump, rev. 3 selected."; entries "Pump:2" and "Pump:3" give
        /// CompareRevisions with "2 Revisions selected for Model: Pump.". The first entry supplies
        /// the model name since all entries share it.
        /// </summary>
        protected virtual void OnSelectionChanged()
        {
            try
            {
                if (_selectedRevisions.Count > 0)
                {
                    Dictionary<string, RevisionInfo>.Enumerator enumerator = _selectedRevisions.GetEnumerator();
                    enumerator.MoveNext();

                    if (_selectedRevisions.Count == 1)
                    {
                        _state = (ConfigurationState.LoadModel | ConfigurationState.DeleteModel | ConfigurationState.CreateModel);
                        _message = string.Format("Model: {0}, rev. {1} selected.", enumerator.Current.Value.ModelName, enumerator.Current.Value.Revision);                        
                    }
                    else
                    {
                        _state = ConfigurationState.CompareRevisions;
                        _message = string.Format("{0} Revisions selected for Model: {1}.", _selectedRevisions.Count, enumerator.Current.Value.ModelName);
                    }
                }
                else
                {
                    _state = ConfigurationState.None;
                    _message = string.Empty;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Raised in finally, so listeners are notified even if building the message
                // throws; they read State and StatusMessage for the new values.
                if (StateChanged != null)
                {
                    StateChanged(this, new ConfigurationViewStateEventArg(_state));
                }

                if (StatusMessageChanged != null)
                {
                    StatusMessageChanged(this, EventArgs.Empty);
                }
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Selected records get SkyBlue, everything else SystemColors.Control; the key is built
        /// exactly as in the click handler, and the two must stay in step for highlighting to match
        /// selection.
        /// </summary>
        private Color GetStyle(Record r)
        {
            Color color = SystemColors.Control;
            DataRowView rowView = (DataRowView)r.GetData();

            if (r.ParentTableDescriptor.Name == "Revisions")
            {
                int rev = (int)rowView["Revision"];
                string modelName = (string)rowView["ModelName"];
                string key = modelName + ":" + rev;

                if (_selectedRevisions.ContainsKey(key))
                {
                    color = Color.SkyBlue;
                }
            }

            return color;
        }
        #endregion

        #region Private EventHandler

        /// <summary>
        /// On error, only the status message changes. The grid keeps its previous rows, and
        /// e.Result is only read when there is no error.
        /// </summary>
        private void RevisionsWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                _message = "Models history list could not be loaded.";

                if (StatusMessageChanged != null) { StatusMessageChanged(this, EventArgs.Empty); }
            }

            else if (e.Result != null)
            {
                // A null result, which DoWork returns when the web client is not connected, leaves
                // the grid as it was.
                UpdateView((DataSet)e.Result);
            }
        }

        /// <summary>
        /// Runs on the worker thread; a null argument means the earliest date. An exception from
        /// GetAllRevisions surfaces as e.Error in the completion handler.
        /// </summary>
        private void RevisionsWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            DataSet result = null;
            DateTime utcFromDate = DateTime.MinValue.ToUniversalTime();
            utcFromDate = e.Argument != null ? (DateTime)e.Argument : utcFromDate;

            if (WebClient.Instance.Connected)
            {
                result = WebClient.Instance.GetAllRevisions(utcFromDate);
            }

            e.Result = result;

            return;
        }

        /// <summary>
        /// Toggles the clicked revision. With "Pump:2" selected, clicking it again empties the
        /// selection; clicking "Pump:3" adds it; clicking "Valve:1" first clears both Pump entries,
        /// leaving only "Valve:1".
        /// </summary>
        private void gridControl_TableControlCellClick(object sender, GridTableControlCellClickEventArgs e)
        {
            if (e.Inner.RowIndex >= 0)
            {
                // GetRecord returns null for display elements that are not records, such as group
                // captions, so those clicks change nothing.
                Record record = e.TableControl.Table.DisplayElements[e.Inner.RowIndex].GetRecord();

                if (record != null)
                {
                    try
                    {
                        DataRowView rowView = (DataRowView)record.GetData();

                        if (record.ParentTableDescriptor.Name == "Revisions")
                        {
                            // Each cast requires the column to hold a non-null value of exactly
                            // that type; otherwise it throws, and the finally block still
                            // repaints.
                            string version = (string)rowView["Version"];
                            string name = (string)rowView["ModelName"];
                            int revision = (int)rowView["Revision"];
                            DateTime modifiedDate = (DateTime)rowView["Modified"];
                            string modifiedBy = (string)rowView["ModifiedBy"];

                            RevisionInfo revisionInfo = new RevisionInfo(version, name, revision, modifiedDate, modifiedBy);
                            string key = revisionInfo.ModelName + ":" + revisionInfo.Revision;

                            if (_selectedRevisions.ContainsKey(key))
                            {
                                _selectedRevisions.Remove(key);
                                this.OnSelectionChanged();

                                // Set only on the deselect path, where the handler returns early.
                                e.Inner.Cancel = true;
                                return;
                            }

                            if (_selectedRevisions.Count > 0)
                            {
                                Dictionary<string, RevisionInfo>.Enumerator enumerator = _selectedRevisions.GetEnumerator();
                                enumerator.MoveNext();

                                if (!revisionInfo.ModelName.Equals(enumerator.Current.Value.ModelName))
                                {
                                    _selectedRevisions.Clear();
                                }
                            }

                            _selectedRevisions.Add(key, revisionInfo);
                            this.OnSelectionChanged();
                        }
                    }
                    finally
                    {
                        // Repainting re-runs QueryCellStyleInfo, which recolors rows from the
                        // updated dictionary.
                        e.TableControl.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// Only record rows are recolored, and only at run time; caption and header rows keep their
        /// default styles.
        /// </summary>
        private void gridControl_QueryCellStyleInfo(object sender, GridTableCellStyleInfoEventArgs e)
        {
            if (!ScreenManager.InDesignMode)
            {
                if (e.TableCellIdentity.RowIndex >= 0)
                {
                    Element el = e.TableCellIdentity.Table.DisplayElements[e.TableCellIdentity.RowIndex];

                    if (el.Kind == DisplayElementKind.Record)
                    {
                        Record r = el.GetRecord();

                        if (r != null)
                        {
                            e.TableCellIdentity.GetGridModel().ReadOnly = true;

                            e.Style.BackColor = this.GetStyle(r);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// KeyValuePair compares by its key and value, so the pair built here matches the one added
        /// on expansion; groups with a null Category are ignored.
        /// </summary>
        void gridControl_GroupCollapsed(object sender, GroupEventArgs e)
        {
            if (e.Group.Category != null)
            {
                KeyValuePair<int, string> kvpModelExpGroup = new KeyValuePair<int, string>(e.Group.GroupLevel, e.Group.Category.ToString());

                if(_lstModelsExpGroups.Contains(kvpModelExpGroup))
                {
                    _lstModelsExpGroups.Remove(kvpModelExpGroup);
                }
            }
        }

        /// <summary>
        /// Adds the expanded group at most once; UpdateView uses these pairs to reopen groups after
        /// new data is bound.
        /// </summary>
        void gridControl_GroupExpanded(object sender, GroupEventArgs e)
        {
            if (e.Group.Category != null)
            {
                KeyValuePair<int, string> kvpModelExpGroup = new KeyValuePair<int, string>(e.Group.GroupLevel, e.Group.Category.ToString());

                if (!_lstModelsExpGroups.Contains(kvpModelExpGroup))
                {
                    _lstModelsExpGroups.Add(kvpModelExpGroup);
                }
            }
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            this.RequestItems();
        }
        #endregion

        #region Public Properties

        public event ConfigurationViewStateChangedHandler StateChanged;

        public event EventHandler StatusMessageChanged;

        /// <summary>
        /// Builds a new list on each read, wrapping every selected RevisionInfo in a RevisionItem
        /// marked selected; it is empty when nothing is selected.
        /// </summary>
        public ICollection<IConfigurationItem> SelectedItems
        {
            get
            {
                ICollection<IConfigurationItem> selectedItems = new List<IConfigurationItem>();

                if (_selectedRevisions.Count > 0)
                {
                    foreach (RevisionInfo info in _selectedRevisions.Values)
                    {
                        RevisionItem item = new RevisionItem(info);
                        item.IsSelected = true;

                        selectedItems.Add(item);
                    }
                }

                return selectedItems;
            }
        }

        public ConfigurationState State
        {
            get { return _state; }
        }

        public string StatusMessage
        {
            get { return _message; }
        }

        #endregion

        #region Public Methodes

        /// <summary>
        /// Resets selection, state and message directly rather than through OnSelectionChanged,
        /// raises both events, then repaints so highlighted rows return to the default color.
        /// </summary>
        public void ClearSelection()
        {
            gridControl.TableModel.ClearCells(gridControl.TableModel.SelectedRanges, true);

            _selectedRevisions.Clear();
            _message = string.Empty;
            _state = ConfigurationState.None;

            if (StateChanged != null) { StateChanged(this, new ConfigurationViewStateEventArg(_state)); }
            if (StatusMessageChanged != null) { StatusMessageChanged(this, EventArgs.Empty); }

            gridControl.Invalidate();
            gridControl.Refresh();
        }
        /// <summary>
        /// Loads revisions from _utcFromDate; ignored while a load is running.
        /// </summary>
        public virtual void RequestItems()
        {
            if (_revisionsWorker.IsBusy != true)
            {
                _revisionsWorker.RunWorkerAsync(_utcFromDate);
            }
        }
        /// <summary>
        /// Uses the Modified date of a RevisionInfo passed first as the lower bound; empty
        /// arguments, other types, or a busy worker start nothing, and _utcFromDate is left
        /// unchanged.
        /// </summary>
        public virtual void RequestItems(params object[] args)
        {
            if ((args != null) && (args.Length > 0))
            {
                if (_revisionsWorker.IsBusy != true)
                {
                    RevisionInfo revision = args[0] as RevisionInfo;

                    if (revision != null)
                    {
                        _revisionsWorker.RunWorkerAsync(revision.Modified);
                    }
                }
            }
        }
        /// <summary>
        /// Clears the selection and resets the lower date bound before requesting, so the full
        /// history is reloaded with nothing selected.
        /// </summary>
        public void Reload()
        {
            ClearSelection();
            _utcFromDate = DateTime.MinValue.ToUniversalTime();

            this.RequestItems();
        }
        #endregion
    }
}
