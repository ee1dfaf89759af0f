/*
 * Lets the operator build a list of furnace, reactor and substation tap combinations and load
 * power-curve data for each one. Three combo boxes are filled from the ElectricalSystem model,
 * each with an "All" entry first. Add packs the chosen list positions into a TapsCombination, the
 * async Add action expands every "All" into each of its taps and fetches a DataSet per
 * combination, and the completion handler appends combinations not yet listed to the grid's
 * TapsCombination table. Tap changers switched off in the facility settings are hidden and sent as
 * 1, and SelectedTaps exposes the grid's DataSet.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


using SelviVex.Data;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;

using SelviVex.Diagnostics;

namespace SelviVex.Hmi.Dialogs
{
	public class PowerCurvesTapsSelector : Form
	{
		#region Private Fields

		/// <summary>
		/// Held and exposed through Preferences only; nothing in this form reads it.
		/// </summary>
		private PowerCurvePreferencesModel _preferences = PowerCurvePreferencesModel.Default;
		/// <summary>
		/// Facility flags read once in the constructor; they hide the matching selector panel and
		/// grid column and force that tap to 1 in btnAdd_Click.
		/// </summary>
		private bool _reactorTapChanger;
		private bool _furnaceTapChanger;
		private bool _substationTapChanger;

		#endregion

		#region Constructors

		public PowerCurvesTapsSelector()
		{
			InitializeComponent();
			// The flags must be read after InitializeComponent, because the panels and grid
			// columns they toggle are created there.
			_furnaceTapChanger = ModelManager.Instance.GetBoolValue("GeneralSettings.Facility.FurnaceTapChanger");
			_reactorTapChanger = ModelManager.Instance.GetBoolValue("GeneralSettings.Facility.ReactorTapChanger");
			_substationTapChanger = ModelManager.Instance.GetBoolValue("GeneralSettings.Facility.SubstationTapChanger");
			pnlFurnace.Visible = _furnaceTapChanger;
			pnlReactor.Visible = _reactorTapChanger;
			pnlSubst.Visible = _substationTapChanger;
			dgTaps.Columns["Furnace"].Visible = _furnaceTapChanger;
			dgTaps.Columns["Reactor"].Visible = _reactorTapChanger;
			dgTaps.Columns["Subst"].Visible = _substationTapChanger;
		}

		public PowerCurvesTapsSelector(PowerCurvePreferencesModel preferences)
			: this()
		{
			// Chaining to the default constructor keeps the facility flag handling in one place
			// before the preferences are stored.
			_preferences = preferences;
		}

		#endregion

		#region Public Properties
		
		public PowerCurvePreferencesModel Preferences
		{
			get { return _preferences; }
			set { _preferences = value; }
		}

		public DataSet SelectedTaps
		{
			// Returns the live DataSet bound to the grid, so rows added or deleted in the dialog
			// show up here.
			get { return dgTaps.DataSource as DataSet; }
			set
			{
				// The incoming TapsCombination table is copied into a fresh DataSet, so the
				// caller's table is not changed by edits made in the dialog; value must be
				// non-null and contain a table of that name.
				DataSet dataSet = new DataSet();
				dataSet.Tables.Add(value.Tables["TapsCombination"].Copy());
				dgTaps.DataSource = dataSet;
				dgTaps.DataMember = "TapsCombination";
				// Clear and Delete start disabled in the designer and are only turned on when the
				// copied table has rows.
				if (dataSet.Tables["TapsCombination"].Rows.Count > 0)
				{
					btnClear.Enabled = true;
					btnDelete.Enabled = true;
				}
			}
		}

		#endregion
				
		#region Private Methods

		/// <summary>
		/// Loads the tap combobox using the countof taps configured from the settings.
		/// </summary>
		/// <param name="cmb"></param>
		private void LoadTaps(ComboBox cmb)
		{
			// The combo's Tag ("Furnace", "Reactor" or "Substation") selects the model node, e.g.
			// Tag "Furnace" reads "ElectricalSystem.Furnace.@Count" and then
			// "ElectricalSystem.Furnace.[0].Number" and onward.
			string tapTag = cmb.Tag.ToString();
			string tapNode = "ElectricalSystem." + tapTag;
			cmb.Items.Clear();
			// Position 0 is always the "All" entry, so a configured tap at model index i sits at
			// list position i + 1; btnAdd_Click and GetTapCombinationRows depend on this layout.
			cmb.Items.Add(Resources.All);
			int countofTaps = ModelManager.Instance.GetIntValue(tapNode + ".@Count");
			for (int i = 0; i < countofTaps; i++)
			{
				int tapsNumber = ModelManager.Instance.GetIntValue(tapNode + ".[" + i + "].Number");
				cmb.Items.Add(Convert.ToString(tapsNumber));
			}
		}

		/// <summary>
		/// Checks whether the tap values combination is valid or not.
		/// </summary>
		/// <param name="furnaceTap"></param>
		/// <param name="reactorTap"></param>
		/// <param name="substationTap"></param>
		/// <returns></returns>
		private bool IsValidCombination(object furnaceTap, object reactorTap, object substationTap)
		{
			#region ElectricalSystem
			// Each check builds a model path from the tap value, e.g. furnaceTap 2 gives
			// "ElectricalSystemFurnace[Number=2]", and the method returns false at the first path
			// the model does not contain.
			string path = String.Format("ElectricalSystemFurnace[Number={0}]", furnaceTap);
			if (!ModelManager.Instance.Contains(path))
			{
				return false;
			}
			path = String.Format("ElectricalSystemReactor[Number={0}]", reactorTap);
			if (!ModelManager.Instance.Contains(path))
			{
				return false;
			}
			path = String.Format("ElectricalSystemSubstation[Number={0}]", substationTap);
			if (!ModelManager.Instance.Contains(path))
			{
				return false;
			}
			#endregion
			return true;
		}

		/// <summary>
		/// Check whether the same taps combination is already added.
		/// </summary>
		/// <param name="table">Table containing Taps combination</param>
		/// <param name="furnaceTap"></param>
		/// <param name="reactorTap"></param>
		/// <param name="substationTap"></param>
		/// <returns></returns>
		private bool AlreadyAdded(DataTable table, object furnaceTap, object reactorTap, object substationTap)
		{
			foreach (DataRow row in table.Rows)
			{
				// Values are compared as strings, so a boxed int and the same number stored in a
				// DataRow match regardless of their runtime types.
				if (Convert.ToString(furnaceTap).Equals(Convert.ToString(row["FurnaceTap"])) &&
					Convert.ToString(reactorTap).Equals(Convert.ToString(row["ReactorTap"])) &&
					Convert.ToString(substationTap).Equals(Convert.ToString(row["SubstationTap"])))
				{
					return true;
				}
			}
			return false;
		}
		#endregion

		#region Event Handlers

		/// <summary>
		/// Event handler for PowerCurvesTapserSelector Load.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PowerCurvesTapsSelector_Load(object sender, EventArgs e)
		{
			// When SelectedTaps was not set before showing, the grid gets an empty table that
			// takes only its schema from the service, because its rows are cleared.
			if (dgTaps.DataSource == null)
			{
				DataSet dataSet = new DataSet();
				dataSet.Tables.Add(PowerCurveService.GetTapsCombinationTable());
				dataSet.Tables["TapsCombination"].Rows.Clear();
				dgTaps.DataSource = dataSet;
				dgTaps.DataMember = "TapsCombination";
			}
			// The combos are filled only at run time, then set to position 0 so every tap starts
			// at "All".
			if (!this.DesignMode)
			{
				LoadTaps(cmbFurnaceTap);
				LoadTaps(cmbReactorTap);
				LoadTaps(cmbSubstTap);
				cmbFurnaceTap.SelectedIndex = 0;
				cmbReactorTap.SelectedIndex = 0;
				cmbSubstTap.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Event handler for Add button clicked.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			// OK and Clear stay disabled while the async action runs; btnAdd_ActionCompleted turns
			// them back on after success or an error.
			btnOK.Enabled = btnClear.Enabled = false;
			// 0 for all, otherwise the selected tap index
			int furnaceTap = cmbFurnaceTap.SelectedIndex; 
			// These are list positions, not the tap numbers shown in the list, so 0 means "All"
			// and 1..n follow the order LoadTaps added the numbers.
			int reactorTap = cmbReactorTap.SelectedIndex; 
			int substationTap = cmbSubstTap.SelectedIndex; 

			TapsCombination taps = new TapsCombination();
			taps.FurnaceTap = _furnaceTapChanger ? furnaceTap : 1;
			taps.ReactorTap = _reactorTapChanger ? reactorTap : 1;
			taps.SubstationTap = _substationTapChanger ? substationTap : 1;

			// The struct travels to btnAdd_DoAction through ActionArgument, which is how the
			// button hands data to its DoAction handler.
			btnAdd.ActionArgument = taps;
		}

		/// <summary>
		/// Value type carrying the three list positions from the Click handler to the DoAction
		/// handler.
		/// </summary>
		private struct TapsCombination 
		{
			public int FurnaceTap;
			public int ReactorTap;
			public int SubstationTap;
		}

		/// <summary>
		/// Event handler for Add button's action
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnAdd_DoAction(object sender, DoWorkEventArgs e)
		{
            Dictionary<DataRow, DataSet> result = new Dictionary<DataRow, DataSet>();
			// Reads the argument stored by btnAdd_Click, so Click must run before DoAction.
			TapsCombination t = (TapsCombination)btnAdd.ActionArgument;
            // The service table is used only as a schema source for NewRow; the rows built from it
            // are never added to it.
            DataTable table = PowerCurveService.GetTapsCombinationTable();
			// all taps combination
            DataRow[] rows = GetTapCombinationRows(table, t.FurnaceTap, t.ReactorTap, t.SubstationTap);
			foreach (DataRow row in rows)
			{
				// On cancel the loop stops, but the combinations fetched so far are still placed
				// in e.Result.
				if (e.Cancel) { break; }	// action is cancelled
                DataSet inner = PowerCurveService.GetPowerCurveDataSet(
                                                                    Convert.ToInt32(row["FurnaceTap"]),
                                                                    Convert.ToInt32(row["ReactorTap"]),
                                                                    Convert.ToInt32(row["SubstationTap"]));
                // Keys are distinct DataRow objects, so duplicate tap values cannot collide here;
                // duplicates are filtered in btnAdd_ActionCompleted.
                result.Add(row, inner); 
			}
			e.Result = result;
		}

        /// <summary>
        /// Builds the taps combination rows, expanding every tap set to "all" into each of its taps.
        /// </summary>
        /// <param name="table"></param>
        /// <param name="furnaceTap"></param>
        /// <param name="reactorTap"></param>
        /// <param name="substationTap"></param>
        /// <returns></returns>
        private DataRow[] GetTapCombinationRows(DataTable table, int furnaceTap, int reactorTap, int substationTap)
        {
            // all combinations are to be added
            List<DataRow> rows = new List<DataRow>();
            // "All" is expanded one tap at a time, furnace first, then reactor, then substation,
            // by recursing with that tap set to each position 1..Items.Count-1; e.g. furnace All
            // with 3 furnace taps, reactor 2 and substation All with 2 taps yields 3 × 2 = 6 rows,
            // furnace varying slowest.
            if (furnaceTap == 0) // all
            {
                for (int i = 1; i <= cmbFurnaceTap.Items.Count - 1; i++)
                {
                    DataRow[] drows = GetTapCombinationRows(table, i, reactorTap, substationTap);
                    rows.AddRange(drows);
                }
                return rows.ToArray();
            }

            if (reactorTap == 0) // all
            {
                for (int i = 1; i <= cmbReactorTap.Items.Count - 1; i++)
                {
                    DataRow[] drows = GetTapCombinationRows(table, furnaceTap,i, substationTap);
                    rows.AddRange(drows);
                }
                return rows.ToArray();
            }

            if (substationTap == 0) // all
            {
                for (int i = 1; i <= cmbSubstTap.Items.Count - 1; i++)
                {
                    DataRow[] drows = GetTapCombinationRows(table, furnaceTap, reactorTap, i);
                    rows.AddRange(drows);
                }
                return rows.ToArray();
            }

            // add to table
            if (furnaceTap != 0 && reactorTap != 0 && substationTap != 0)
            {
                // At this point all three taps are non-zero, because each zero case returned
                // above, so every leaf produces exactly one detached row.
                DataRow row = table.NewRow();
                row["Enable"] = false;
                row["FurnaceTap"] = furnaceTap;
                row["ReactorTap"] = reactorTap;
                row["SubstationTap"] = substationTap;
                row["Data"] = String.Empty;
                row["InnerData"] = null;
                rows.Add(row);
            }

            return rows.ToArray();
        }

		/// <summary>
		/// Event handler for Add button's complete
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void btnAdd_ActionCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// After an error the buttons are restored from the table's current state and no rows
			// are added.
			if (e.Error != null)
			{
				DataSet current = dgTaps.DataSource as DataSet;
				btnClear.Enabled = current.Tables["TapsCombination"].Rows.Count > 0;
				btnOK.Enabled = true;
			}
			else if (!e.Cancelled)
			{
                Dictionary<DataRow, DataSet> result = e.Result as Dictionary<DataRow, DataSet>;
				if (result != null)
				{
					DataSet dataSet = dgTaps.DataSource as DataSet;
					DataTable table = dataSet.Tables["TapsCombination"];
                    foreach (KeyValuePair<DataRow, DataSet> kvp in result)
                    {
                        // check whether already added
                        if (!AlreadyAdded(table, kvp.Key["FurnaceTap"], kvp.Key["ReactorTap"], kvp.Key["SubstationTap"]))
                        {
                            DataRow row = table.NewRow();
                            // Rows added here are enabled, show "View" in the Data button column,
                            // and keep the fetched DataSet in the hidden InnerData column for
                            // dgTaps_CellContentClick.
                            row["Enable"] = true;
                            row["FurnaceTap"] = kvp.Key["FurnaceTap"];
                            row["ReactorTap"] = kvp.Key["ReactorTap"];
                            row["SubstationTap"] = kvp.Key["SubstationTap"];
                            row["Data"] = "View";
                            row["InnerData"] = kvp.Value;
                            table.Rows.Add(row);
                        }
                    }
					dgTaps.DataSource = dataSet;
					dgTaps.DataMember = "TapsCombination";
					// Clear, Delete and OK are enabled after success even when every combination
					// was already present.
					btnClear.Enabled = true;
					btnDelete.Enabled = true;
					btnOK.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Event handler for Clear button's click.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnClear_Click(object sender, EventArgs e)
		{
			// Rows are removed from the bound table itself, so the grid and SelectedTaps both
			// become empty.
			if (dgTaps.DataSource != null)
			{
				DataSet dataSet = dgTaps.DataSource as DataSet;
				DataTable table = dataSet.Tables["TapsCombination"];
				table.Rows.Clear();
			}
			btnClear.Enabled = false;
			btnDelete.Enabled = false;
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			DataSet dataSet = dgTaps.DataSource as DataSet;
			DataTable table = dataSet.Tables["TapsCombination"];
			foreach (DataGridViewRow row in dgTaps.SelectedRows)
			{
				DataRowView dv = row.DataBoundItem as DataRowView;
				// Deleting through the DataRowView removes the row from the bound DataTable that
				// SelectedTaps returns.
				dv.Delete();
			}
			if (table.Rows.Count <= 0)
			{
				btnDelete.Enabled = false;
			}
			dgTaps.Refresh();
		}

		/// <summary>
		/// Event handler for OK button clicked.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOK_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Event handler for Cancel button clicked.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// A running Add action is cancelled before the dialog closes so its result is not
			// applied afterwards.
			if (btnAdd.IsBusy)
			{
				btnAdd.CancelAction();
			}
			this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Event handle for Tap Number list items are drawn.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbCharts_DrawItem(object sender, DrawItemEventArgs e)
		{
			// Shared by all three tap combos, which are owner-drawn with a fixed item height.
			ComboBox comboBox = sender as ComboBox;
			e.DrawBackground();

			Rectangle bounds = e.Bounds;
			Rectangle rc = e.Bounds;

			// Each item gets a vertical SteelBlue-to-Navy gradient, then white top and left edges
			// and SteelBlue bottom and right edges for a raised look.
			using (LinearGradientBrush brush = new LinearGradientBrush(rc, Color.SteelBlue, Color.Navy, LinearGradientMode.Vertical))
			{
				e.Graphics.FillRectangle(brush, rc);
			}

			using (Pen p = new Pen(Color.White))
			{
				p.Width = 1.0f;
				e.Graphics.DrawLine(p, rc.X, rc.Y, rc.X, rc.Bottom - 1);																
				e.Graphics.DrawLine(p, rc.X, rc.Y, rc.Right - 1, rc.Y);					
				p.Color = Color.SteelBlue;
				e.Graphics.DrawLine(p, rc.X + 1, rc.Bottom - 1, rc.Right - 1, rc.Bottom - 1);					
				e.Graphics.DrawLine(p, rc.Right - 1, rc.Y + 1, rc.Right - 1, rc.Bottom - 1);					
			}

			// Index is -1 when the combo draws with no selected item, so only the background is
			// painted then.
			if (e.Index >= 0)
			{
				StringFormat strFormat = new StringFormat();
				strFormat.Alignment = StringAlignment.Center;
				strFormat.LineAlignment = StringAlignment.Center;

				string txt = (string)comboBox.Items[e.Index];
                    int txtOffsetVert = 0;
                    int txtOffsetHor = 0;
                    Rectangle shadowBounds = bounds;
                    using (Brush shadowBrush = new SolidBrush(Color.FromArgb(50, Color.Black)))
                    using (Brush shadowBrush1 = new SolidBrush(Color.FromArgb(20, Color.Black)))
                    {
                        // Offset moves shadowBounds in place, so the offsets add up: shadows land
                        // at (0,1) and (1,0) with alpha 50, then (1,1), (0,2) and (2,0) with alpha
                        // 20, all relative to the item bounds.
                        shadowBounds.Offset(txtOffsetHor, 1 + txtOffsetVert);
                        e.Graphics.DrawString(txt, e.Font, shadowBrush, shadowBounds, strFormat);
                        shadowBounds.Offset(1 + txtOffsetHor, -1 + txtOffsetVert);
                        e.Graphics.DrawString(txt, e.Font, shadowBrush, shadowBounds, strFormat);
                        shadowBounds.Offset(0 + txtOffsetHor, 1 + txtOffsetVert);
                        e.Graphics.DrawString(txt, e.Font, shadowBrush1, shadowBounds, strFormat);
                        shadowBounds.Offset(-1 + txtOffsetHor, 1 + txtOffsetVert);
                        e.Graphics.DrawString(txt, e.Font, shadowBrush1, shadowBounds, strFormat);
                        shadowBounds.Offset(2 + txtOffsetHor, -2 + txtOffsetVert);
                        e.Graphics.DrawString(txt, e.Font, shadowBrush1, shadowBounds, strFormat);

                        // dispose shadow brush
                        shadowBrush.Dispose();
                        shadowBrush1.Dispose();

                        // draw text above
                        using (Brush textBrush = new SolidBrush(e.ForeColor))
                        {
                            // The real text is drawn last at the unshifted bounds so it sits on
                            // top of the shadow passes.
                            e.Graphics.DrawString(txt, e.Font, textBrush, bounds, strFormat);
                        }
                        strFormat.Dispose();
                        e.DrawFocusRectangle();
                    }
			}
		}

		/// <summary>
		/// Event Handler for datagrid cell content clicked.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dgTaps_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Column 4 is the Data button column (Enable, Furnace, Reactor, Subst, Data,
			// InnerData), and RowIndex -1 is the header row.
			if (e.RowIndex >= 0 && e.ColumnIndex == 4)
			{
				DataRow dataRow = ((DataRowView)dgTaps.Rows[e.RowIndex].DataBoundItem).Row;
				PowerCurveDataViewer.Show(dataRow, (DataSet)dataRow["InnerData"]);
			}
		}

		/// <summary>
		/// Event Handler for datagrid selection changed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dgTaps_SelectionChanged(object sender, EventArgs e)
		{
			// Any selection change re-enables Delete, including after the table has been emptied.
			btnDelete.Enabled = true;
		}

		#endregion

		#region Windows Form Designer generated code

		private IContainer components;
		private CustomGroupBox gbMain;
		private Panel pnlTapCombinationSelection;
		private ComboBox cmbSubstTap;
		private ComboBox cmbReactorTap;
		private ComboBox cmbFurnaceTap;
		private CustomLabel lblSubstationTapHeader;
		private CustomLabel lblReactorTapHeader;
		private CustomLabel lblFurnaceTapHeader;
		private DataGridView dgTaps;
		private Panel pnlSelectedTaps;
		private CustomGroupBox customGroupBox1;
		private CustomButton btnClear;
		private CustomButton btnOK;
		private CustomButton btnCancel;
		/// <summary>
		/// Its Click, DoAction and ActionCompleted events are wired in InitializeComponent and run
		/// in that order for each Add.
		/// </summary>
		private AsyncActionButton btnAdd;
		private DataGridViewCheckBoxColumn Enable;
		private DataGridViewTextBoxColumn Furnace;
		private DataGridViewTextBoxColumn Reactor;
		private DataGridViewTextBoxColumn Subst;
		/// <summary>
		/// Button column bound to the "Data" field; dgTaps_CellContentClick finds it by its
		/// position 4.
		/// </summary>
		private DataGridViewButtonColumn Data;
		/// <summary>
		/// Hidden column bound to "InnerData", which holds the DataSet fetched for each
		/// combination.
		/// </summary>
		private DataGridViewTextBoxColumn InnerData;
		private CustomButton btnDelete;
		private FlowLayoutPanel pnlTaps;
		private Panel pnlFurnace;
		private Panel pnlReactor;
		private Panel pnlSubst;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Also sets each combo's Tag, which LoadTaps turns into its model node, and the grid
		/// column names the constructor uses to hide columns.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
			this.gbMain = new CustomGroupBox();
			this.btnDelete = new CustomButton();
			this.dgTaps = new DataGridView();
			this.Enable = new DataGridViewCheckBoxColumn();
			this.Furnace = new DataGridViewTextBoxColumn();
			this.Reactor = new DataGridViewTextBoxColumn();
			this.Subst = new DataGridViewTextBoxColumn();
			this.Data = new DataGridViewButtonColumn();
			this.InnerData = new DataGridViewTextBoxColumn();
			this.btnClear = new CustomButton();
			this.btnOK = new CustomButton();
			this.btnCancel = new CustomButton();
			this.pnlSelectedTaps = new Panel();
			this.customGroupBox1 = new CustomGroupBox();
			this.pnlTapCombinationSelection = new Panel();
			this.pnlTaps = new FlowLayoutPanel();
			this.pnlFurnace = new Panel();
			this.cmbFurnaceTap = new ComboBox();
			this.lblFurnaceTapHeader = new CustomLabel();
			this.pnlReactor = new Panel();
			this.cmbReactorTap = new ComboBox();
			this.lblReactorTapHeader = new CustomLabel();
			this.pnlSubst = new Panel();
			this.cmbSubstTap = new ComboBox();
			this.lblSubstationTapHeader = new CustomLabel();
			this.btnAdd = new AsyncActionButton();
			this.gbMain.SuspendLayout();
			((ISupportInitialize)this.dgTaps).BeginInit();
			this.pnlSelectedTaps.SuspendLayout();
			this.pnlTapCombinationSelection.SuspendLayout();
			this.pnlTaps.SuspendLayout();
			this.pnlFurnace.SuspendLayout();
			this.pnlReactor.SuspendLayout();
			this.pnlSubst.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbMain
			// 
			this.gbMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.gbMain.Controls.Add(this.btnDelete);
			this.gbMain.Controls.Add(this.dgTaps);
			this.gbMain.Controls.Add(this.btnClear);
			this.gbMain.Controls.Add(this.btnOK);
			this.gbMain.Controls.Add(this.btnCancel);
			this.gbMain.Controls.Add(this.pnlSelectedTaps);
			this.gbMain.Controls.Add(this.pnlTapCombinationSelection);
			this.gbMain.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.gbMain.Location = new Point(5, 6);
			this.gbMain.Name = "gbMain";
			this.gbMain.Size = new Size(385, 568);
			this.gbMain.TabIndex = 0;
			this.gbMain.Title = "Taps Selector";
			// 
			// btnDelete
			// 
			this.btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnDelete.Enabled = false;
			this.btnDelete.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnDelete.Location = new Point(93, 526);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new Size(80, 32);
			this.btnDelete.TabIndex = 11;
			this.btnDelete.Text = "Delete";
			this.btnDelete.VisualStyle = ButtonStyle.Standard;
			this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
			// 
			// dgTaps
			// 
			this.dgTaps.AllowUserToAddRows = false;
			this.dgTaps.AllowUserToDeleteRows = false;
			this.dgTaps.AllowUserToResizeColumns = false;
			this.dgTaps.AllowUserToResizeRows = false;
			this.dgTaps.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			columnHeaderStyle.BackColor = SystemColors.Control;
			columnHeaderStyle.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			columnHeaderStyle.ForeColor = SystemColors.WindowText;
			columnHeaderStyle.SelectionBackColor = SystemColors.Highlight;
			columnHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
			columnHeaderStyle.WrapMode = DataGridViewTriState.True;
			this.dgTaps.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
			this.dgTaps.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgTaps.Columns.AddRange(new DataGridViewColumn[] {
				this.Enable,
				this.Furnace,
				this.Reactor,
				this.Subst,
				this.Data,
				this.InnerData});
			this.dgTaps.Location = new Point(3, 150);
			this.dgTaps.Name = "dgTaps";
			this.dgTaps.RowHeadersVisible = false;
			this.dgTaps.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.dgTaps.RowTemplate.DefaultCellStyle.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.dgTaps.RowTemplate.DefaultCellStyle.ForeColor = SystemColors.ControlText;
			this.dgTaps.ScrollBars = ScrollBars.Vertical;
			this.dgTaps.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgTaps.Size = new Size(379, 368);
			this.dgTaps.TabIndex = 207;
			this.dgTaps.SelectionChanged += new EventHandler(this.dgTaps_SelectionChanged);
			this.dgTaps.CellContentClick += new DataGridViewCellEventHandler(this.dgTaps_CellContentClick);
			// 
			// Enable
			// 
			this.Enable.DataPropertyName = "Enable";
			this.Enable.HeaderText = "Enable";
			this.Enable.Name = "Enable";
			this.Enable.Width = 60;
			// 
			// Furnace
			// 
			this.Furnace.DataPropertyName = "FurnaceTap";
			this.Furnace.HeaderText = "Furnace";
			this.Furnace.Name = "Furnace";
			this.Furnace.ReadOnly = true;
			this.Furnace.Width = 80;
			// 
			// Reactor
			// 
			this.Reactor.DataPropertyName = "ReactorTap";
			this.Reactor.HeaderText = "Reactor";
			this.Reactor.Name = "Reactor";
			this.Reactor.ReadOnly = true;
			this.Reactor.Width = 80;
			// 
			// Subst
			// 
			this.Subst.DataPropertyName = "SubstationTap";
			this.Subst.HeaderText = "Substation";
			this.Subst.Name = "Subst";
			this.Subst.ReadOnly = true;
			this.Subst.Width = 80;
			// 
			// Data
			// 
			this.Data.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.Data.DataPropertyName = "Data";
			this.Data.HeaderText = "Data";
			this.Data.Name = "Data";
			this.Data.ReadOnly = true;
			this.Data.Resizable = DataGridViewTriState.True;
			this.Data.SortMode = DataGridViewColumnSortMode.Automatic;
			// 
			// InnerData
			// 
			this.InnerData.DataPropertyName = "InnerData";
			this.InnerData.HeaderText = "";
			this.InnerData.Name = "InnerData";
			this.InnerData.Visible = false;
			// 
			// btnClear
			// 
			this.btnClear.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnClear.Enabled = false;
			this.btnClear.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnClear.Location = new Point(7, 526);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new Size(80, 32);
			this.btnClear.TabIndex = 10;
			this.btnClear.Text = "Clear";
			this.btnClear.VisualStyle = ButtonStyle.Standard;
			this.btnClear.Click += new EventHandler(this.btnClear_Click);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnOK.Font = new Font("Tahoma", 10F, FontStyle.Bold);
			this.btnOK.ImeMode = ImeMode.NoControl;
			this.btnOK.Location = new Point(231, 526);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(70, 32);
			this.btnOK.TabIndex = 8;
			this.btnOK.Text = "OK";
			this.btnOK.VisualStyle = ButtonStyle.Ok;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Font = new Font("Tahoma", 10F, FontStyle.Bold);
			this.btnCancel.ImeMode = ImeMode.NoControl;
			this.btnCancel.Location = new Point(307, 526);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(70, 32);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.VisualStyle = ButtonStyle.Cancel;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// pnlSelectedTaps
			// 
			this.pnlSelectedTaps.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.pnlSelectedTaps.Controls.Add(this.customGroupBox1);
			this.pnlSelectedTaps.Location = new Point(3, 118);
			this.pnlSelectedTaps.Name = "pnlSelectedTaps";
			this.pnlSelectedTaps.Size = new Size(379, 32);
			this.pnlSelectedTaps.TabIndex = 0;
			// 
			// customGroupBox1
			// 
			this.customGroupBox1.Dock = DockStyle.Top;
			this.customGroupBox1.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.customGroupBox1.Location = new Point(0, 0);
			this.customGroupBox1.Name = "customGroupBox1";
			this.customGroupBox1.Size = new Size(379, 30);
			this.customGroupBox1.TabIndex = 208;
			this.customGroupBox1.Title = "Selected Taps";
			// 
			// pnlTapCombinationSelection
			// 
			this.pnlTapCombinationSelection.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.pnlTapCombinationSelection.Controls.Add(this.pnlTaps);
			this.pnlTapCombinationSelection.Controls.Add(this.btnAdd);
			this.pnlTapCombinationSelection.Location = new Point(3, 32);
			this.pnlTapCombinationSelection.Name = "pnlTapCombinationSelection";
			this.pnlTapCombinationSelection.Size = new Size(379, 80);
			this.pnlTapCombinationSelection.TabIndex = 0;
			// 
			// pnlTaps
			// 
			this.pnlTaps.Controls.Add(this.pnlFurnace);
			this.pnlTaps.Controls.Add(this.pnlReactor);
			this.pnlTaps.Controls.Add(this.pnlSubst);
			this.pnlTaps.Location = new Point(4, 3);
			this.pnlTaps.Name = "pnlTaps";
			this.pnlTaps.Size = new Size(258, 74);
			this.pnlTaps.TabIndex = 239;
			// 
			// pnlFurnace
			// 
			this.pnlFurnace.Controls.Add(this.cmbFurnaceTap);
			this.pnlFurnace.Controls.Add(this.lblFurnaceTapHeader);
			this.pnlFurnace.Location = new Point(3, 3);
			this.pnlFurnace.Name = "pnlFurnace";
			this.pnlFurnace.Size = new Size(80, 71);
			this.pnlFurnace.TabIndex = 0;
			// 
			// cmbFurnaceTap
			// 
			this.cmbFurnaceTap.BackColor = Color.Navy;
			this.cmbFurnaceTap.DrawMode = DrawMode.OwnerDrawFixed;
			this.cmbFurnaceTap.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbFurnaceTap.FlatStyle = FlatStyle.Flat;
			this.cmbFurnaceTap.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
			this.cmbFurnaceTap.ForeColor = Color.White;
			this.cmbFurnaceTap.FormattingEnabled = true;
			this.cmbFurnaceTap.ItemHeight = 35;
			this.cmbFurnaceTap.Location = new Point(5, 22);
			this.cmbFurnaceTap.Name = "cmbFurnaceTap";
			this.cmbFurnaceTap.Size = new Size(70, 41);
			this.cmbFurnaceTap.TabIndex = 215;
			this.cmbFurnaceTap.Tag = "Furnace";
			this.cmbFurnaceTap.DrawItem += new DrawItemEventHandler(this.cmbCharts_DrawItem);
			// 
			// lblFurnaceTapHeader
			// 
			this.lblFurnaceTapHeader.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
			this.lblFurnaceTapHeader.ImeMode = ImeMode.NoControl;
			this.lblFurnaceTapHeader.Location = new Point(3, 3);
			this.lblFurnaceTapHeader.Name = "lblFurnaceTapHeader";
			this.lblFurnaceTapHeader.Orientation = Orientation.Horizontal;
			this.lblFurnaceTapHeader.Size = new Size(73, 65);
			this.lblFurnaceTapHeader.TabIndex = 213;
			this.lblFurnaceTapHeader.Text = "Furnace";
			this.lblFurnaceTapHeader.TextAlign = ContentAlignment.TopCenter;
			// 
			// pnlReactor
			// 
			this.pnlReactor.Controls.Add(this.cmbReactorTap);
			this.pnlReactor.Controls.Add(this.lblReactorTapHeader);
			this.pnlReactor.Location = new Point(89, 3);
			this.pnlReactor.Name = "pnlReactor";
			this.pnlReactor.Size = new Size(80, 71);
			this.pnlReactor.TabIndex = 1;
			// 
			// cmbReactorTap
			// 
			this.cmbReactorTap.BackColor = Color.Navy;
			this.cmbReactorTap.DrawMode = DrawMode.OwnerDrawFixed;
			this.cmbReactorTap.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbReactorTap.FlatStyle = FlatStyle.Flat;
			this.cmbReactorTap.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
			this.cmbReactorTap.ForeColor = Color.White;
			this.cmbReactorTap.FormattingEnabled = true;
			this.cmbReactorTap.ItemHeight = 35;
			this.cmbReactorTap.Location = new Point(6, 22);
			this.cmbReactorTap.Name = "cmbReactorTap";
			this.cmbReactorTap.Size = new Size(70, 41);
			this.cmbReactorTap.TabIndex = 216;
			this.cmbReactorTap.Tag = "Reactor";
			this.cmbReactorTap.DrawItem += new DrawItemEventHandler(this.cmbCharts_DrawItem);
			// 
			// lblReactorTapHeader
			// 
			this.lblReactorTapHeader.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
			this.lblReactorTapHeader.ImeMode = ImeMode.NoControl;
			this.lblReactorTapHeader.Location = new Point(4, 3);
			this.lblReactorTapHeader.Name = "lblReactorTapHeader";
			this.lblReactorTapHeader.Orientation = Orientation.Horizontal;
			this.lblReactorTapHeader.Size = new Size(73, 65);
			this.lblReactorTapHeader.TabIndex = 212;
			this.lblReactorTapHeader.Text = "Reactor";
			this.lblReactorTapHeader.TextAlign = ContentAlignment.TopCenter;
			// 
			// pnlSubst
			// 
			this.pnlSubst.Controls.Add(this.cmbSubstTap);
			this.pnlSubst.Controls.Add(this.lblSubstationTapHeader);
			this.pnlSubst.Location = new Point(175, 3);
			this.pnlSubst.Name = "pnlSubst";
			this.pnlSubst.Size = new Size(80, 71);
			this.pnlSubst.TabIndex = 2;
			// 
			// cmbSubstTap
			// 
			this.cmbSubstTap.BackColor = Color.Navy;
			this.cmbSubstTap.DrawMode = DrawMode.OwnerDrawFixed;
			this.cmbSubstTap.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbSubstTap.FlatStyle = FlatStyle.Flat;
			this.cmbSubstTap.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
			this.cmbSubstTap.ForeColor = Color.White;
			this.cmbSubstTap.FormattingEnabled = true;
			this.cmbSubstTap.ItemHeight = 35;
			this.cmbSubstTap.Location = new Point(5, 22);
			this.cmbSubstTap.Name = "cmbSubstTap";
			this.cmbSubstTap.Size = new Size(70, 41);
			this.cmbSubstTap.TabIndex = 217;
			this.cmbSubstTap.Tag = "Substation";
			this.cmbSubstTap.DrawItem += new DrawItemEventHandler(this.cmbCharts_DrawItem);
			// 
			// lblSubstationTapHeader
			// 
			this.lblSubstationTapHeader.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
			this.lblSubstationTapHeader.ImeMode = ImeMode.NoControl;
			this.lblSubstationTapHeader.Location = new Point(3, 3);
			this.lblSubstationTapHeader.Name = "lblSubstationTapHeader";
			this.lblSubstationTapHeader.Orientation = Orientation.Horizontal;
			this.lblSubstationTapHeader.Size = new Size(73, 65);
			this.lblSubstationTapHeader.TabIndex = 214;
			this.lblSubstationTapHeader.Text = "Subst.";
			this.lblSubstationTapHeader.TextAlign = ContentAlignment.TopCenter;
			// 
			// btnAdd
			// 
			this.btnAdd.ActionArgument = null;
			this.btnAdd.BackColor = Color.DimGray;
			this.btnAdd.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnAdd.ForeColor = Color.Yellow;
			this.btnAdd.Location = new Point(284, 26);
			this.btnAdd.Margin = new Padding(1);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new Size(70, 32);
			this.btnAdd.TabIndex = 238;
			this.btnAdd.Text = "Add";
			this.btnAdd.VisualStyle = ButtonStyle.Ok;
			this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
			this.btnAdd.DoAction += new DoWorkEventHandler(this.btnAdd_DoAction);
			this.btnAdd.ActionCompleted += new RunWorkerCompletedEventHandler(this.btnAdd_ActionCompleted);
			// 
			// PowerCurvesTapsSelector
			// 
			this.AutoScaleMode = AutoScaleMode.Inherit;
			this.BackColor = Color.FromArgb(236, 236, 236);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(394, 576);
			this.ControlBox = false;
			this.Controls.Add(this.gbMain);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Name = "PowerCurvesTapsSelector";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Taps Selector";
			this.Load += new EventHandler(this.PowerCurvesTapsSelector_Load);
			this.gbMain.ResumeLayout(false);
			((ISupportInitialize)this.dgTaps).EndInit();
			this.pnlSelectedTaps.ResumeLayout(false);
			this.pnlTapCombinationSelection.ResumeLayout(false);
			this.pnlTaps.ResumeLayout(false);
			this.pnlFurnace.ResumeLayout(false);
			this.pnlReactor.ResumeLayout(false);
			this.pnlSubst.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
