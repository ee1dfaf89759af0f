/*
 * Lists model revisions fetched from the web client in a read-only grid and lets the user pick
 * some of them for comparison. A BackgroundWorker calls GetAllRevisions off the UI thread, and its
 * completion handler passes the DataSet to UpdateView, which renames the columns to localized
 * titles and binds the table. Cell clicks toggle rows in a dictionary keyed by "model
 * name:revision", limited to revisions whose model names share the part before the first dot. Each
 * selection change recomputes the state and status message and raises StateChanged and
 * StatusMessageChanged, while QueryCellStyleInfo paints selected rows sky blue from the same
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Reflection;
using System.ComponentModel;
using System.Resources;

using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Grouping;
using Syncfusion.Windows.Forms.Tools;

using SelviVex.Data.Entities;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Compounds
{
    public partial class RevisionView : UserControl, IConfigurationView
    {
        #region Private Members

		/// <summary>
		/// One worker serves every load, so a load requested while another is running is dropped,
		/// not queued.
		/// </summary>
		private BackgroundWorker	_revisionsWorker = null;
		/// <summary>
		/// Lower bound the parameterless RequestItems passes to the revision query; it starts as
		/// DateTime.MinValue converted to UTC, and Reload resets it to that value.
		/// </summary>
		private DateTime			_utcFromDate;
        /// <summary>
        /// Selected revisions keyed as ModelName + ":" + Revision, e.g. "Pump.A:3"; all entries
        /// share one model base name, because a click on a revision with another base name clears
        /// the dictionary first.
        /// </summary>
        private Dictionary<string, RevisionInfo> _selectedRevisions;
        /// <summary>
        /// Text exposed through StatusMessage; set by selection changes, by ClearSelection and by a
        /// failed load.
        /// </summary>
        private string              _message;
        /// <summary>
        /// Holds the default value until the first selection change; read through State and sent
        /// with StateChanged.
        /// </summary>
        private ConfigurationState  _state;
        #endregion

        #region Public Members

		/// <summary>
		/// Fields are set before InitializeComponent, and grid options after it, because
		/// gridControl only exists once the designer code has run.
		/// </summary>
		public RevisionView()
        {
			DateTime _defaultDateTime = DateTime.MinValue;

			_utcFromDate = _defaultDateTime.ToUniversalTime();
            _selectedRevisions = new Dictionary<string, RevisionInfo>();
            _message = String.Empty;
            InitializeComponent();

            // Revisions Grid
            this.gridControl.AllowedOptimizations = EngineOptimizations.All;
            this.gridControl.OptimizeFilterPerformance = true;
            this.gridControl.RaiseSourceListChangedEventsOnEngineOnly = false;
            this.gridControl.TableDirtyOnSourceListReset = true;
            this.gridControl.UseDefaultsForFasterDrawing = false;
            this.gridControl.TableModel.Options.ShowCurrentCellBorderBehavior = GridShowCurrentCellBorder.AlwaysVisible;
            this.gridControl.TableOptions.ListBoxSelectionCurrentCellOptions = GridListBoxSelectionCurrentCellOptions.None;
            // The grid's own selection is switched off; selection is kept only in
            // _selectedRevisions and shown through the back color set in QueryCellStyleInfo.
            this.gridControl.TableOptions.AllowSelection = GridSelectionFlags.None;
            this.gridControl.TableOptions.ListBoxSelectionMode = System.Windows.Forms.SelectionMode.None;
            this.gridControl.TableOptions.RecordRowHeight = 22;
            this.gridControl.TableOptions.ShowRowHeader = false;
            // make the grid read-only
            this.gridControl.TableModel.ReadOnly = true;
            this.gridControl.TopLevelGroupOptions.ShowAddNewRecordBeforeDetails = false;
            this.gridControl.TopLevelGroupOptions.ShowCaption = false;
            this.gridControl.ChildGroupOptions.ShowAddNewRecordBeforeDetails = false;
            this.gridControl.ChildGroupOptions.ShowCaption = false;
            // disallow adding, editing and removing records
            this.gridControl.TableDescriptor.AllowNew = false;
            this.gridControl.TableDescriptor.AllowEdit = false;
            this.gridControl.TableDescriptor.AllowRemove = false;
           // sort descending under Modified
            this.gridControl.TableDescriptor.SortedColumns.Add("Modified", ListSortDirection.Descending);
            // The style handler paints the selection and the click handler changes it; both read
            // the same dictionary.
            this.gridControl.QueryCellStyleInfo += new GridTableCellStyleInfoEventHandler(this.gridControl_QueryCellStyleInfo);
            this.gridControl.TableControlCellClick += new GridTableControlCellClickEventHandler(this.gridControl_TableControlCellClick);

            // The worker is not added to the components container, so Dispose releases it
            // separately.
            _revisionsWorker = new BackgroundWorker();
            _revisionsWorker.DoWork += new DoWorkEventHandler(RevisionsWorker_DoWork);
            _revisionsWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(RevisionsWorker_RunWorkerCompleted);
        }
        #endregion

         #region Protected Methods
        /// <summary>
        /// Expects a table named "Revisions" with at least five columns in the order version, model
        /// name, revision, modified, modified by, since the columns are renamed by index. GetStyle
        /// and the click handler read row values through these renamed titles, so the renaming must
        /// happen before any row is looked up.
        /// </summary>
        protected virtual void UpdateView(DataSet data)
        {
            try
            {
                // Wrapped in a delegate so the same steps run on the UI thread whether or not the
                // caller is on it.
                MethodInvoker updateInvoker = delegate
                {
                    // BeginUpdate paired with EndUpdate(false) keeps the grid from painting while
                    // the source is swapped; Refresh then repaints it once.
                    this.gridControl.TableControl.BeginUpdate();

                    data.Tables["Revisions"].Columns[0].ColumnName = SelviVex.Hmi.Properties.Resources.Version;
                    data.Tables["Revisions"].Columns[1].ColumnName = SelviVex.Hmi.Properties.Resources.Model_Name;
                    data.Tables["Revisions"].Columns[2].ColumnName = SelviVex.Hmi.Properties.Resources.Revision;
                    data.Tables["Revisions"].Columns[3].ColumnName = SelviVex.Hmi.Properties.Resources.Modified;
                    data.Tables["Revisions"].Columns[4].ColumnName = SelviVex.Hmi.Properties.Resources.Modified_by;

                    this.gridControl.DataSource = data.Tables["Revisions"];
                    this.gridControl.DataMember = "Revisions";
                    this.gridControl.Engine.BindToCurrencyManager = false;

                    this.gridControl.TableControl.EndUpdate(false);

                    this.gridControl.Refresh();
                };

                // From another thread the update is posted with BeginInvoke and this method
                // returns at once; the delegate then runs later on the UI thread, outside this try
                // block.
                if (gridControl.InvokeRequired)
                {
                    gridControl.BeginInvoke(updateInvoker);
                }
                else
                {
                    updateInvoker();
                }
            }
            catch (Exception ex)
            {
                // Only failures raised while building the delegate or running it directly end up
                // here, logged at low priority with the time from TimeClient.
                Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, ex);
            }
        }

        /// <summary>
        /// Derives state and message from the selection count: zero gives None and an empty
        /// message, one gives CompareRevisionWithModel, two or more give CompareRevisions. Both
        /// events are raised from finally, so listeners are told even when building the message
        /// throws.
        /// </summary>
        protected virtual void OnSelectionChanged()
        {
            try
            {
                if (_selectedRevisions.Count > 0)
                {
                    // Get info about one of the revisions for the names of the names.
                    Dictionary<string, RevisionInfo>.Enumerator enumerator = _selectedRevisions.GetEnumerator();
                    // The first entry in dictionary enumeration order supplies the model name;
                    // selected revisions share only the base name, so the full name shown is that
                    // of whichever entry comes first.
                    enumerator.MoveNext();

                    // E.g. the single entry "Pump.A:3" gives "Model: Pump.A, rev. 3 selected.";
                    // three entries give "3 Revisions selected for Model: Pump.A." when Pump.A is
                    // enumerated first.
                    if (_selectedRevisions.Count == 1)
                    {
                        _state = ConfigurationState.CompareRevisionWithModel;
                        _message = "Model: " + enumerator.Current.Value.ModelName + ", rev. " + enumerator.Current.Value.Revision + " selected.";
                    }
                    else
                    {
                        _state = ConfigurationState.CompareRevisions;
                        _message = _selectedRevisions.Count + " Revisions selected for Model: " + enumerator.Current.Value.ModelName + ".";
                    }
                }
                else
                {
                    _state = ConfigurationState.None;
                    _message = String.Empty;
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                // Send updates our parent's controls
                if (StateChanged != null)
                {
                    StateChanged(this, new ConfigurationViewStateEventArg(this._state));
                }
                if (StatusMessageChanged != null)
                {
                    StatusMessageChanged(this, EventArgs.Empty);
                }
            }
        }
        #endregion Protected methods
        #region Private Members
        /// <summary>
        /// Returns the back color for a record row: SkyBlue when its model name and revision form a
        /// key in the selection, otherwise SystemColors.Control. The casts need the revision column
        /// to hold int values and the model name column string values.
        /// </summary>
        private Color GetStyle(Record r)
        {
            Color color = SystemColors.Control;
            DataRowView rowView = (DataRowView)r.GetData();

             if (r.ParentTableDescriptor.Name == "Revisions")
            {
                int revision = (int)rowView[SelviVex.Hmi.Properties.Resources.Revision];
                string modelName = (string)rowView[SelviVex.Hmi.Properties.Resources.Model_Name];
                string key = modelName + ":" + revision;
                if (_selectedRevisions.ContainsKey(key))
                {
                    color = Color.SkyBlue;
                }
            }

            return color;
        }

        #endregion

        #region Background Worker
        #region Events

        /// <summary>
        /// Runs when a load ends. An exception thrown in DoWork only sets the failure message and
        /// raises StatusMessageChanged, so the grid keeps its previous data. A null result, as when
        /// the client is not connected, changes nothing and sets no message.
        /// </summary>
        private void RevisionsWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                _message = "Models history list could not be loaded.";
                if (StatusMessageChanged != null)
                {
                    this.StatusMessageChanged(this, EventArgs.Empty);
                }
            }

            else if (e.Result != null)
            {
                this.UpdateView((DataSet)e.Result);
            }
        }

        /// <summary>
        /// Runs on a worker thread, so it touches no controls; it reads only the argument and the
        /// web client and leaves the DataSet in e.Result for the completion handler.
        /// </summary>
        private void RevisionsWorker_DoWork(object sender, DoWorkEventArgs e)
        {
			DataSet data = null;

            DateTime utcFromDate;
			DateTime _defaultDateTime = DateTime.MinValue;

			utcFromDate = _defaultDateTime.ToUniversalTime();
			// A null argument falls back to DateTime.MinValue in UTC. Any other argument is cast
			// to DateTime; RequestItems(params object[]) passes its RevisionInfo's Modified time.
			utcFromDate = e.Argument != null ? (DateTime)e.Argument : utcFromDate;

			// When not connected no request is made, and Result stays null.
			if (WebClient.Instance.Connected)
            {
                data = WebClient.Instance.GetAllRevisions(utcFromDate);
            }

            e.Result = data;
        }
        #endregion Events
        #endregion Background Worker
        #region GridControl
       /// <summary>
       /// Toggles the clicked revision in the selection. Clicking a selected row removes it and
       /// cancels the grid's click; clicking any other row adds it, first clearing the selection
       /// when the stored revisions have another model base name. E.g. with "Pump.A:3" selected,
       /// clicking Pump.B rev. 5 keeps both, as both base names are "Pump", while clicking Valve
       /// rev. 2 leaves only "Valve:2".
       /// </summary>
       private void gridControl_TableControlCellClick(object sender, GridTableControlCellClickEventArgs e)
        {
            // Ignore if click on row header or outside the grid
            if (e.Inner.RowIndex >= 0)
            {
                // Rows that are not records, such as captions, give null from GetRecord and are
                // skipped.
                Record record = e.TableControl.Table.DisplayElements[e.Inner.RowIndex].GetRecord();
                if (record != null)
                {
                    try
                    {
                        // We have a record...
                        // ..and its data...
                        DataRowView rowView = (DataRowView)record.GetData();

                        // ..and we want it to be one of the models
                        if (record.ParentTableDescriptor.Name == "Revisions")
                        {
                            // Built from the renamed columns; a cell of another type makes its
                            // cast throw, which leaves the selection unchanged while finally still
                            // invalidates the table.
                            RevisionInfo selected = new RevisionInfo((string)rowView[SelviVex.Hmi.Properties.Resources.Version],
                                                                    (string)rowView[SelviVex.Hmi.Properties.Resources.Model_Name],
                                                                    (int)rowView[SelviVex.Hmi.Properties.Resources.Revision],
                                                                    (DateTime)rowView[SelviVex.Hmi.Properties.Resources.Modified],
                                                                    (string)rowView[SelviVex.Hmi.Properties.Resources.Modified_by]);

                            string key = selected.ModelName + ":" + selected.Revision;

                            // Get current model base name part
                            string modelBaseName = selected.ModelName.Split('.')[0];

                            if (_selectedRevisions.ContainsKey(key))
                            {
                                _selectedRevisions.Remove(key);
                                OnSelectionChanged();
                                e.Inner.Cancel = true;
                            }
                            else
                            {
                                if (_selectedRevisions.Count > 0)
                                {
                                    Dictionary<string, RevisionInfo>.Enumerator enumerator = _selectedRevisions.GetEnumerator();
                                    enumerator.MoveNext();

                                    // Checking one stored entry is enough because the dictionary
                                    // holds a single base name at a time.
                                    if (!modelBaseName.Equals(enumerator.Current.Value.ModelName.Split('.')[0]))
                                    {
                                        _selectedRevisions.Clear();
                                    }
                                }

                                _selectedRevisions.Add(key, selected);
                                OnSelectionChanged();
                            }
                        }
                    }
                    finally
                    {
                        // even though we might throw an exception,
                        // we always repaint the rows that could have
                        // changed.
                        e.TableControl.Invalidate();
                    }
                }
            }
       }

      /// <summary>
      /// Called by the grid for each cell it paints; record cells get their back color from
      /// GetStyle, so invalidating the table after a selection change is what makes the highlight
      /// appear or vanish.
      /// </summary>
      private void gridControl_QueryCellStyleInfo(object sender, GridTableCellStyleInfoEventArgs e)
        {
            // Ignore column header and row header
            if (e.TableCellIdentity.RowIndex >= 0)
            {
                Element element = e.TableCellIdentity.Table.DisplayElements[e.TableCellIdentity.RowIndex];

                // vary cell properties based on record values
                if (element.Kind == DisplayElementKind.Record)
                {
                    Record r = element.GetRecord();
                    if (r != null)
                    {
                        e.TableCellIdentity.GetGridModel().ReadOnly = true;
                        e.Style.BackColor = GetStyle(r);
                    }
                }
            }
        }
     #endregion
        #region Events

        /// <summary>
        /// Reloads through the parameterless RequestItems, which keeps the current selection;
        /// Reload clears it first.
        /// </summary>
        private void btnReload_Click(object sender, EventArgs e)
        {
           RequestItems();
        }
        #region IConfigurationView
        public event ConfigurationViewStateChangedHandler StateChanged;
        public event EventHandler StatusMessageChanged;
        #endregion
        #endregion Events

        #region Properties
        #region IConfigurationView

        /// <summary>
        /// Builds a new list on every read, wrapping each selected revision in a RevisionItem
        /// marked selected; order follows dictionary enumeration, and an empty selection gives an
        /// empty list, never null.
        /// </summary>
        public ICollection<IConfigurationItem> SelectedItems
        {
            get
            {
                ICollection<IConfigurationItem> items = new List<IConfigurationItem>();
                if (_selectedRevisions.Count > 0)
                {
                    foreach (RevisionInfo revision in _selectedRevisions.Values)
                    {
                        RevisionItem item = new RevisionItem(revision);
                        item.IsSelected = true;
                        items.Add(item);
                    }
                }

                return items;
            }
        }

		public ConfigurationState State
		{
			get { return _state; }
		}

		public String StatusMessage
		{
			get { return _message; }
		}
        #endregion
        #endregion Properties

        #region IConfigurationView members
       /// <summary>
       /// Empties the selection, resets message and state to empty and None, notifies both event
       /// listeners, then repaints so GetStyle returns SkyBlue for no row.
       /// </summary>
       public void ClearSelection()
        {
            gridControl.TableModel.ClearCells(this.gridControl.TableModel.SelectedRanges, true);
            
            _selectedRevisions.Clear();
            _message = String.Empty;
            _state = ConfigurationState.None;
            if (StateChanged != null)
            {
                StateChanged(this, new ConfigurationViewStateEventArg(this._state));
            }
            if (StatusMessageChanged != null)
            {
                StatusMessageChanged(this, EventArgs.Empty);
            }

            this.gridControl.Invalidate();
            this.gridControl.Refresh();
        }

        public virtual void RequestItems()
		{
			// A request while a load runs is ignored, because RunWorkerAsync throws
			// InvalidOperationException on a busy worker.
			if (_revisionsWorker.IsBusy == false)
			{
				_revisionsWorker.RunWorkerAsync(_utcFromDate);
			}
		}

        /// <summary>
        /// Starts a load only when the first argument is a non-null RevisionInfo, using its
        /// Modified time as the lower bound; further arguments are ignored, and nothing happens
        /// while the worker is busy.
        /// </summary>
        public virtual void RequestItems(params object[] args)
        {
            if (args != null && args.Length > 0)
            {
                if (_revisionsWorker.IsBusy == false)
                {
                    RevisionInfo currentRevision = args[0] as RevisionInfo;

                    if (currentRevision != null)
                    {
                        _revisionsWorker.RunWorkerAsync(currentRevision.Modified);
                    }
                }
            }
        }

        /// <summary>
        /// ClearSelection runs first, so listeners see an empty selection before the new list
        /// arrives; the lower bound is then reset to DateTime.MinValue in UTC for the request.
        /// </summary>
        public void Reload()
		{
            this.ClearSelection();
			_utcFromDate = DateTime.MinValue.ToUniversalTime();
			this.RequestItems();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                // Disposed only on the disposing path, together with the designer's components.
                _revisionsWorker.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
