using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Models;
using SelviVex.Hmi.Screens;
using Kernel.Message;
using System.Drawing.Drawing2D;
using SelviVex.Hmi.Properties;

namespace SelviVex.Hmi.Compounds.PowerCurves
{
    /// <summary>
    /// This class corresponds to pnlTapSelector Control in the PowerCurve Screen.
    /// </summary>
    /// <remarks>
    /// This control is composed by: 
    /// <list type="">
    /// <item>
    /// <description>1- Two panels with the combos boxes containing the Furnace, Reactor and Substation Taps</description> 
    /// </item>
    /// <item>
    /// <description>2- Radio buttons to select the origin of the taps.</description> 
    /// </item>
    /// <item>
    /// <description>3- Data Grid view with Taps Combination.</description> 
    /// </item>
    /// <item>
    /// <description>4- Buttons to clear all taps combination contained in the Data Grid view of the taps selector.</description> 
    /// </item>
    /// <item>
    /// <description>5-Buttons to delete selected taps combination contained in the Data Grid view of the taps selector.</description> 
    /// </item>
    /// </list>
    /// </remarks>
    public partial class PowerCurvesTapsPanel : UserControl
    {
        #region Private Structs

        /// <summary>
        /// Taps configuration of the Furnace, Reactor and Subsation
        /// </summary>
        /// <seealso cref="FurnaceTap"/>
        /// <seealso cref="ReactorTap"/>
        /// <seealso cref="SubstationTap"/>
        private struct TapsCombination
        {
            public int FurnaceTap;
            public int ReactorTap;
            public int SubstationTap;
        }
        #endregion
        #region Private Variables
        /// <summary>
        /// HMI Power Curve screen 
        /// </summary>
        private NewPowerCurves _powerCurveScreen;

        /// <summary>
        /// Reactor taps changer
        /// </summary>
        private bool _reactorTapChanger;

        /// <summary>
        /// Furnace taps changer
        /// </summary>
        private bool _furnaceTapChanger;

        /// <summary>
        /// Substation taps changer
        /// </summary>
        private bool _substationTapChanger;
        #endregion
        #region Public Events

        /// <summary>
        /// Represents an event that uses EventHandler to raise when the combox box taps value chages in the Selector.
        /// </summary>
        public event EventHandler TapSelectionChanged;

        /// <summary>
        /// Represents an event that uses PowerCurvesTapsHandler to rase when oe double click in a row in the data grid view .
        /// </summary>
        public event PowerCurvesTapsHandler TapDataView;
        #endregion
        #region Private Tap selector Properties

        /// <summary>
        /// Represents the power curve screen preferences. This preference public settings, update method that concerns
        /// the power curve screen usability and the selected taps s from Taps From method..
        /// </summary>
        private PowerCurvesScreenPreferences _preferences = PowerCurvesScreenPreferences.Default;
        #endregion
        #region Class Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PowerCurvesTapsPanel"/> class.
        /// </summary>
        public PowerCurvesTapsPanel()
        {
            InitializeComponent();
            // The grid starts on an empty taps table, so preferences set before Load (as the screen's designer
            // code does) find it.
            DataSet ds = new DataSet();
            ds.Tables.Add(PowerCurveService.GetTapsCombinationTable());
            dgTaps.DataSource = ds;
            dgTaps.DataMember = "TapsCombination";
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PowerCurvesTapsPanel"/> class.
        /// </summary>
        /// <param name="preferences"><see cref="PowerCurvesScreenPreferences"/></param>
        public PowerCurvesTapsPanel(PowerCurvesScreenPreferences preferences)
            : this()
        {
            Preferences = preferences;
        }
        #endregion
        #region Public Preferences and Configuration
        /// <summary>
        /// Gets or sets the preferences.
        /// </summary>
        /// <value>
        /// The preferences.
        /// </value>
        public PowerCurvesScreenPreferences Preferences
        {
            get { return _preferences; }
            set
            {
                _preferences = value;
                // A null value is stored, but the view is not updated and no selection runs.
                if (_preferences != null)
                {
                    btnAdd.Enabled = true;

                    // UpdateView already runs the power program selection when that radio is
                    // checked, so the PowerProgram case below runs it a second time with the
                    // default number.
                    UpdateView();

                    switch (_preferences.TapsFrom)
                    {
                        case TapsFromOption.Undefined:
                            break;
                        case TapsFromOption.Heat:
                            PerformActualHeatSelection();
                            break;
                        case TapsFromOption.PowerProgram:
                            PerformPowerProgramSelection(GetDefaultPowerProgram());
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Data Grid View configuration 
        /// </summary>
        public DataSet SelectedTaps
        {
            get
            {
                // The caller gets a copy, so changes to it never reach the bound grid.
                System.Data.DataSet taps = (dgTaps.DataSource as System.Data.DataSet);
                if (taps != null)
                {
                    return taps.Copy();
                }
                return null;
            }
            set
            {
                // Only the "TapsCombination" table of the given set is copied, and the caller's
                // set is not bound. A set without that table makes the indexer return null, and
                // Copy then throws.
                System.Data.DataSet tapsDataSet = new System.Data.DataSet();
                tapsDataSet.Tables.Add(value.Tables["TapsCombination"].Copy());
                dgTaps.DataSource = tapsDataSet;
                dgTaps.DataMember = "TapsCombination";

                // The buttons are only enabled here. An empty table leaves them in their current
                // state.
                if (tapsDataSet.Tables["TapsCombination"].Rows.Count > 0)
                {
                    btnClear.Enabled = true;
                    btnDelete.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Power curves screen the panel belongs to.
        /// </summary>
        public NewPowerCurves PowerCurvesScreen
        {
            get { return _powerCurveScreen; }
            set
            {
                _powerCurveScreen = value;

                if (_powerCurveScreen != null)
                {
                    // The handler is added each time a non-null screen is assigned, and the
                    // previous screen is not unsubscribed.
                    _powerCurveScreen.HeatSheetDataLoaded += PowerCurveScreen_HeatSheetDataLoaded;
                }
            }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Gets Default PowerProgram .
        /// </summary>
        /// <returns></returns>
        private static int GetDefaultPowerProgram()
        {
            // If the model read throws, this starts at 1 and stays 1.
            int defaultPP = 1;
            try
            {
                defaultPP = ModelManager.Instance.GetShortValue("RegStatus.PwrProgNumber");

            }
            catch
            {
            }
            // A program number of 0 is turned into 1 to match the input's MinValue of 1.
            if (defaultPP == 0)
                defaultPP = 1;
            return defaultPP;
        }

        /// <summary>
        /// Updates view of the tap selector. Method for update the powercurve screen preferences in the taps selector
        /// </summary>
        public void UpdateView()
        {
            UpdateTapsFromPanel(_preferences.TapsFrom);
            btnPowerProgram.Value = GetDefaultPowerProgram();

            if (rdbPowerProgram.Checked)
            {
                PerformPowerProgramSelection(btnPowerProgram.IntValue);
            }
        }

        /// <summary>
        /// Load taps from loadtaps method.
        /// </summary>
        /// <param name="cmb"><see cref="ComboBox"/></param>
        private void LoadTaps(ComboBox cmb)
        {
            // The Tag set in the designer ("Furnace", "Reactor" or "Substation") forms the model
            // path and the name for counting taps.
            string tapName = cmb.Tag.ToString();
            string path = "ElectricalSystem." + tapName;

            cmb.Items.Clear();
            // "All" must stay at index 0, because the selection logic treats index 0 as every tap.
            cmb.Items.Add(Resources.All);

            int taps = ModelManager.GetNumberOfTaps(tapName);
            for (int i = 0; i < taps; i++)
            {
                int value = ModelManager.Instance.GetIntValue(path + ".[" + i + "].Number");
                cmb.Items.Add(Convert.ToString(value));
            }
        }

        /// <summary>
        /// Comprueba si la combinacion seleecionada es correct , devuelve false en caso contrario.
        /// </summary>
        /// <param name="furnaceTap"></param>
        private bool IsValidCombination(object furnaceTap, object reactorTap, object substationTap)
        {
            // All three taps must exist in the model. The first missing one returns false.
            string path = string.Format("ElectricalSystemFurnace[Number={0}]", furnaceTap);
            if (!ModelManager.Instance.Contains(path))
            {
                return false;
            }
            path = string.Format("ElectricalSystemReactor[Number={0}]", reactorTap);
            if (!ModelManager.Instance.Contains(path))
            {
                return false;
            }

            path = string.Format("ElectricalSystemSubstation[Number={0}]", substationTap);
            if (!ModelManager.Instance.Contains(path))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Already added taps combination in the data grid view table of the taps selector.
        /// </summary>
        /// <param name="furnaceTap"><see cref="DataTable"/></param>
        private bool AlreadyAdded(DataTable table, object furnaceTap, object reactorTap, object substationTap)
        {
            // Values are compared as strings, so an int 3 and a boxed or text "3" count as equal.
            // This lets int arguments match table cells of any type.
            foreach (DataRow row in table.Rows)
            {
                if (Convert.ToString(furnaceTap).Equals(Convert.ToString(row["FurnaceTap"])) &&
                    Convert.ToString(reactorTap).Equals(Convert.ToString(row["ReactorTap"])) &&
                    Convert.ToString(substationTap).Equals(Convert.ToString(row["SubstationTap"])))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gets the tap combination rows.
        /// </summary>
        private DataRow[] GetTapCombinationRows(DataTable table, int furnaceTap, int reactorTap, int substationTap)
        {
            List<DataRow> rows = new List<DataRow>();

            // A value of 0 means "All". This branch expands it into one recursive call per real
            // entry, from index 1 to Count - 1. For example, furnace 0, reactor 0 and substation
            // 2, with 3 furnace and 4 reactor entries, gives 3 × 4 = 12 single rows.
            if (furnaceTap == 0)
            {
                // The last index is Count - 1 because index 0 is the "All" item and not a tap.
                int last = cmbFurnaceTap.Items.Count - 1;
                for (int i = 1; i <= last; i++)
                {
                    DataRow[] TapsCombination = GetTapCombinationRows(table, i, reactorTap, substationTap);
                    rows.AddRange(TapsCombination);
                }
                return rows.ToArray();
            }
            if (reactorTap == 0)
            {
                int last = cmbReactorTap.Items.Count - 1;
                for (int i = 1; i <= last; i++)
                {
                    DataRow[] TapsCombination = GetTapCombinationRows(table, furnaceTap, i, substationTap);
                    rows.AddRange(TapsCombination);
                }
                return rows.ToArray();
            }
            if (substationTap == 0)
            {
                int last = cmbSubstTap.Items.Count - 1;
                for (int i = 1; i <= last; i++)
                {
                    DataRow[] TapsCombination = GetTapCombinationRows(table, furnaceTap, reactorTap, i);
                    rows.AddRange(TapsCombination);
                }
                return rows.ToArray();
            }

            // This is only reached when no value is 0. Each expansion branch returns early, so
            // only fully specific combinations get a row.
            if (furnaceTap != 0 && reactorTap != 0 && substationTap != 0)
            {
                rows.Add(PowerCurveService.GetTapCombinationRow(table, furnaceTap, reactorTap, substationTap));
            }
            return rows.ToArray();
        }

        /// <summary>
        /// Riase tap data view and call the method from heat panel.
        /// </summary>
        private void RiseTapDataView(int rowIdx)
        {
            // A double click on the column header gives row index -1 and is ignored.
            if (rowIdx >= 0)
            {
                DataRow row = ((DataRowView)dgTaps.Rows[rowIdx].DataBoundItem).Row;

                if (TapDataView != null)
                {
                    TapDataView(this, new PowerCurvesTapsEventArgs(PowerCurveService.TapsString(row)));
                }
            }
        }

        /// <summary>
        /// Rises the tap selection changed.
        /// </summary>
        private void RiseTapSelectionChanged()
        {
            if (TapSelectionChanged != null)
            {
                TapSelectionChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Limpiar el grid view de la combnaiciones seleccionadas.
        /// </summary>
        private void LimpiarGridview()
        {
            if (dgTaps.DataSource != null)
            {
                DataSet ds = dgTaps.DataSource as DataSet;
                DataTable tabla = ds.Tables["TapsCombination"];
                tabla.Rows.Clear();
            }
            btnClear.Enabled = false;
            btnDelete.Enabled = false;
        }

        /// <summary>
        /// Updates the taps from panel.
        /// </summary>
        /// <param name="tapsFrom"><see cref="TapsFromOption"/></param>
        private void UpdateTapsFromPanel(TapsFromOption tapsFrom)
        {
            switch (tapsFrom)
            {
                case TapsFromOption.Heat:
                    rdbHeat.Checked = true;
                    // The Heat option needs no extra panel, so the outer panel shrinks to the
                    // option strip.
                    pnlTapsFrom.Size = new Size(pnlTapsFromOptions.Size.Width, pnlTapsFromOptions.Size.Height);
                    break;
                case TapsFromOption.PowerProgram:
                    rdbPowerProgram.Checked = true;
                    pnlPowerProgramProfile.BringToFront();
                    // The extra 92 pixels show the panel that was brought to the front beneath the
                    // options.
                    pnlTapsFrom.Size = new Size(pnlTapsFromOptions.Size.Width, pnlTapsFromOptions.Size.Height + 92);
                    break;
                default:
                    rdbUserDefined.Checked = true;
                    pnlTapCombinationSelection.BringToFront();
                    pnlTapsFrom.Size = new Size(pnlTapsFromOptions.Size.Width, pnlTapsFromOptions.Size.Height + 92);
                    break;
            }
        }
        /// <summary>
        /// Actualiza el grid view de las combinaciones de taps.
        /// </summary>
        private void UpdateTapCombinationGrid(DataRow[] tapCombinations)
        {
            #region Actualiza el grid view.
            // A null array leaves the grid, the buttons and the event untouched. An empty array
            // still replaces the grid with an empty table.
            if (tapCombinations != null)
            {
                // A new DataSet is built and bound every time. Rows from the caller are copied,
                // never attached, because they may belong to other tables.
                DataSet dsTapsCombination = new DataSet();
                dsTapsCombination.Tables.Add(PowerCurveService.GetTapsCombinationTable());
                dsTapsCombination.Tables["TapsCombination"].Rows.Clear();

                DataTable tapsCombinationDt = dsTapsCombination.Tables["TapsCombination"];
                foreach (DataRow row in tapCombinations)
                {
                    // Duplicates are dropped here, and the first occurrence keeps its position in
                    // the list.
                    if (!AlreadyAdded(tapsCombinationDt, row["FurnaceTap"], row["ReactorTap"], row["SubstationTap"]))
                    {
                        DataRow filaGrid = tapsCombinationDt.NewRow();
                        // Rows are re-enabled here, whatever Enable value the caller's row had.
                        filaGrid["Enable"] = true;
                        filaGrid["FurnaceTap"] = row["FurnaceTap"];
                        filaGrid["ReactorTap"] = row["ReactorTap"];
                        filaGrid["SubstationTap"] = row["SubstationTap"];
                        filaGrid["Data"] = "View";
                        tapsCombinationDt.Rows.Add(filaGrid);
                    }
                }
                #endregion

                #region Comprubea si los taps del heat estan en el mimic.
                // When the screen holds a non-empty Mtable, only combinations that also appear in
                // it are kept.
                if (_powerCurveScreen != null && _powerCurveScreen.Mtable != null &&
                    _powerCurveScreen.Mtable.Rows.Count > 0)
                {
                    // Rows are collected first and removed after the loop, because removing rows
                    // while enumerating the table's Rows would break the foreach. The array is
                    // sized for the worst case, so unused slots stay null and are skipped.
                    DataRow[] deleterows = new DataRow[tapsCombinationDt.Rows.Count];
                    int ingrid = 0;
                    foreach (DataRow row in tapsCombinationDt.Rows)
                    {
                        if (!AlreadyAdded(_powerCurveScreen.Mtable, row["FurnaceTap"], row["ReactorTap"], row["SubstationTap"]))
                        {
                            deleterows.SetValue(row, ingrid);
                            ingrid++;
                        }
                    }
                    foreach (DataRow row in deleterows)
                    {
                        if (row != null)
                            tapsCombinationDt.Rows.Remove(row);
                    }
                    // The missing flag is raised when fewer rows survive than Mtable holds. For
                    // example, Mtable has 5 rows and only 3 match, so the flag is true.
                    _powerCurveScreen.TapsMissing(tapsCombinationDt.Rows.Count != _powerCurveScreen.Mtable.Rows.Count);
                }
                #endregion Comprubea si los taps del heat estan en el mimic.


                dgTaps.DataSource = dsTapsCombination;
                dgTaps.DataMember = "TapsCombination";
                btnClear.Enabled = true;
                btnDelete.Enabled = true;

                // Listeners are notified only after the new data source is bound, so they read the
                // updated grid.
                RiseTapSelectionChanged();
            }
        }

        /// <summary>
        /// Calculates the power curves data set.
        /// </summary>
        private Dictionary<DataRow, DataSet> CalculatePowerCurvesDataSet(DataRow[] rows, DoWorkEventArgs e = null)
        {
            Dictionary<DataRow, DataSet> dictionary = new Dictionary<DataRow, DataSet>();

            foreach (DataRow row in rows)
            {
                if (e != null && e.Cancel)
                    break;
                DataSet curvesDataSet = PowerCurveService.GetPowerCurveDataSet(Convert.ToInt32(row["FurnaceTap"]), Convert.ToInt32(row["ReactorTap"]), Convert.ToInt32(row["SubstationTap"]), null);
                dictionary.Add(row, curvesDataSet);
            }
            return dictionary;
        }

        /// <summary>
        /// Performs the actual heat selection.
        /// </summary>
        private void PerformActualHeatSelection()
        {
            List<string> stringGridview = GetStringDataGridView();
            List<DataRow> dtRowsGridview = GetDataRowGridView();

            DataTable tapsMimicDT = PowerCurveService.GetTapsCombinationTable();
            double[] furnaceTaps = null;
            double[] reactorTaps = null;
            double[] substationTaps = null;

            // Without a screen or heat sheet data, one combination of 1/1/1 is used.
            if (_powerCurveScreen == null || _powerCurveScreen.HeatSheetData == null)
            {
                double furnace = 1;
                double reactor = 1;
                double substation = 1;


                furnaceTaps = new double[] { furnace == 0 ? 1 : furnace };
                reactorTaps = new double[] { reactor == 0 ? 1 : reactor };
                substationTaps = new double[] { substation == 0 ? 1 : substation };
            }
            else
            {
                furnaceTaps = _powerCurveScreen.CurrenteTaps["FurnaceTap"];
                reactorTaps = _powerCurveScreen.CurrenteTaps["ReactorTap"];
                substationTaps = _powerCurveScreen.CurrenteTaps["SubstationTap"];
            }

            // Only indexes present in all three arrays are paired. For example, lengths 5, 4 and 6
            // give 4 combinations.
            int max = Math.Min(Math.Min(furnaceTaps.Length, reactorTaps.Length), substationTaps.Length);
            for (int i = 0; i < max; i++)
            {
                // Tap values arrive as doubles, and Convert.ToInt32 rounds them to the nearest
                // integer.
                int furnaceTap = Convert.ToInt32(furnaceTaps[i]);
                int reactorTap = Convert.ToInt32(reactorTaps[i]);
                int substationTap = Convert.ToInt32(substationTaps[i]);

                if (furnaceTap != 0 && reactorTap != 0 && substationTap != 0)
                {
                    string strTap = PowerCurveService.TapsString(furnaceTap, reactorTap, substationTap);

                    if (!stringGridview.Contains(strTap))
                    {
                        dtRowsGridview.Add(PowerCurveService.GetTapCombinationRow(tapsMimicDT, furnaceTap, reactorTap, substationTap));
                        stringGridview.Add(strTap);
                    }
                }
            }
            UpdateTapCombinationGrid(dtRowsGridview.ToArray());
        }

        /// <summary>
        /// Performs the power program selection.
        /// </summary>
        private void PerformPowerProgramSelection(int ppNumber)
        {
            List<string> stringGridview = GetStringDataGridView();
            List<DataRow> dtRowsGridview = GetDataRowGridView();

            DataTable tapsMimicDT = PowerCurveService.GetTapsCombinationTable();

            // The profile is selected in the model first, and the pause gives the model time
            // before its charge steps are read.
            ModelManager.Instance.Select("PowerPrograms.Profile" + ppNumber);
            Thread.Sleep(1000);

            // Charges 1 to 12 are probed. A charge whose Steps path does not exist is skipped, not
            // treated as an error.
            for (int c = 1; c <= 12; c++)
            {
                string path = string.Format("PowerPrograms.Profile{0}.Charge{1}.Steps", ppNumber, c);

                if (ModelManager.Instance.Contains(path))
                {
                    Table steps = (Table)ModelManager.Instance.GetValue(path);

                    foreach (DataLine dl in steps)
                    {
                        int furnaceTap = (int)dl["FurnaceTap"];
                        int reactorTap = (int)dl["ReactorTap"];
                        int substationTap = (int)dl["SubstationTap"];

                        // Steps with any tap at 0 are ignored. A 0 would be read as "All"
                        // elsewhere and has no single combination.
                        if (furnaceTap != 0 && reactorTap != 0 && substationTap != 0)
                        {
                            string strTap = PowerCurveService.TapsString(furnaceTap, reactorTap, substationTap);

                            // Combinations already in the grid or already collected from an
                            // earlier step are added only once.
                            if (!stringGridview.Contains(strTap))
                            {
                                dtRowsGridview.Add(PowerCurveService.GetTapCombinationRow(tapsMimicDT, furnaceTap, reactorTap, substationTap));
                                stringGridview.Add(strTap);
                            }
                        }
                    }
                }
            }

            UpdateTapCombinationGrid(dtRowsGridview.ToArray());
        }


        /// <summary>
        /// Gets the string data grid view.
        /// </summary>
        private List<string> GetStringDataGridView()
        {
            // This list runs parallel to GetDataRowGridView. The string form is used for quick
            // duplicate checks while new combinations are appended.
            List<string> stringGridview = new List<string>();
            System.Data.DataSet ds = (dgTaps.DataSource as DataSet);
            System.Data.DataTable tapsDataTable = ds.Tables["TapsCombination"];
            foreach (DataRow row in tapsDataTable.Rows)
            {
                string predefinedTap = PowerCurveService.TapsString(
                    int.Parse(row["FurnaceTap"].ToString()),
                    int.Parse(row["ReactorTap"].ToString()),
                    int.Parse(row["SubstationTap"].ToString()));
                stringGridview.Add(predefinedTap);
            }
            return stringGridview;

        }

        /// <summary>
        /// Data the row data grid view.
        /// </summary>
        private List<DataRow> GetDataRowGridView()
        {
            // NewRow only creates a detached row that follows the table's schema. Nothing is added
            // to the bound table, so its content is unchanged.
            List<DataRow> dataRowsGridview = new List<DataRow>();
            System.Data.DataSet ds = (dgTaps.DataSource as DataSet);
            DataTable taps = ds.Tables["TapsCombination"];
            foreach (DataRow tap in taps.Rows)
            {
                DataRow filaGrid = taps.NewRow();
                // Enable is set to false here, but UpdateTapCombinationGrid sets it back to true
                // when it copies the row.
                filaGrid["Enable"] = false;
                filaGrid["FurnaceTap"] = tap["FurnaceTap"];
                filaGrid["ReactorTap"] = tap["ReactorTap"];
                filaGrid["SubstationTap"] = tap["SubstationTap"];
                filaGrid["Data"] = "View";
                dataRowsGridview.Add(filaGrid);
            }
            return dataRowsGridview;
        }
        #endregion Private

        #region Public Methods.

        /// <summary>
        /// Reloads the missing taps.
        /// </summary>
        public void ReloadMissingTaps()
        {
            chkUserDefaul.Checked = true;
        }
        #endregion Public Methods.

        #region Handlers

        /// <summary>
        /// Powers the curves taps panel_ load. Handler.
        /// </summary>
        private void PowerCurvesTapsPanel_Load(object sender, EventArgs e)
        {
            #region Loads Facility Settings.
            try
            {
                _furnaceTapChanger = ModelManager.Instance.GetBoolValue("GeneralSettings.Facility.FurnaceTapChanger");
                _reactorTapChanger = ModelManager.Instance.GetBoolValue("GeneralSettings.Facility.ReactorTapChanger");
                _substationTapChanger = ModelManager.Instance.GetBoolValue("GeneralSettings.Facility.SubstationTapChanger");

                pnlFurnace.Visible = _furnaceTapChanger;
                pnlReactor.Visible = _reactorTapChanger;
                pnlSubst.Visible = _substationTapChanger;
            }
            catch (Exception)
            {
            }
            #endregion

            #region Loads Grid.

            // The grid is bound here only if nothing was bound before, so a SelectedTaps value set
            // earlier is kept.
            if (dgTaps.DataSource == null)
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(PowerCurveService.GetTapsCombinationTable());
                ds.Tables["TapsCombination"].Rows.Clear();
                dgTaps.DataSource = ds;
                dgTaps.DataMember = "TapsCombination";
            }


            dgTaps.Columns["Furnace"].Visible = _furnaceTapChanger;
            dgTaps.Columns["Reactor"].Visible = _reactorTapChanger;
            dgTaps.Columns["Subst"].Visible = _substationTapChanger;

            #endregion Loads Grid.
            #region Loads Taps from Model manager

            // Taps are read from the model only at run time, not in the designer.
            if (!this.DesignMode)
            {
                LoadTaps(cmbFurnaceTap);
                LoadTaps(cmbReactorTap);
                LoadTaps(cmbSubstTap);

                // Each combo starts on "All".
                cmbFurnaceTap.SelectedIndex = 0;
                cmbReactorTap.SelectedIndex = 0;
                cmbSubstTap.SelectedIndex = 0;
            }
            #endregion

            #region Event Handlers
            // These handlers uncheck the "user default" box after any manual change. btnClear is
            // hooked twice, and on the second run the box is already unchecked, so nothing
            // happens.
            btnClear.Click += chkUserDefault;
            btnAdd.Click += chkUserDefault;
            btnClear.Click += chkUserDefault;
            btnDelete.Click += chkUserDefault;
            rdbPowerProgram.Click += chkUserDefault;


            #endregion
        }

        /// <summary>
        /// Add combination taps event.
        /// Event is performed when is clicked on the Add button of the taps selector.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            btnClear.Enabled = false;

            // The selected combo index is used, not the tap number shown. Index 0 is the "All"
            // entry that LoadTaps adds first, and GetTapCombinationRows reads 0 as every tap of
            // that kind.
            int furnaceTap = cmbFurnaceTap.SelectedIndex;
            int reactorTap = cmbReactorTap.SelectedIndex;
            int substationTap = cmbSubstTap.SelectedIndex;

            // When a facility has no tap changer of a kind, its panel is hidden and the value is
            // fixed at 1. A hidden combo therefore never turns into "All".
            TapsCombination tapsCombination = new TapsCombination()
            {
                FurnaceTap = _furnaceTapChanger == false ? 1 : furnaceTap,
                ReactorTap = _reactorTapChanger == false ? 1 : reactorTap,
                SubstationTap = _substationTapChanger == false ? 1 : substationTap
            };
            // btnAdd_DoAction reads the combination back from ActionArgument, so it has to be
            // stored here.
            btnAdd.ActionArgument = tapsCombination;
        }

        /// <summary>
        /// Action of worker event.
        /// Event is raised by the worker when a structure of tap combination from the combobox is found in the mimic diagram.
        /// </summary>
        private void btnAdd_DoAction(object sender, DoWorkEventArgs e)
        {
            TapsCombination tapsCombination = (TapsCombination)btnAdd.ActionArgument;

            DataTable table = PowerCurveService.GetTapsCombinationTable();

            // The table is new and empty. The rows built here are only carriers for tap values,
            // and UpdateTapCombinationGrid copies them into a fresh table.
            e.Result = GetTapCombinationRows(table, tapsCombination.FurnaceTap, tapsCombination.ReactorTap, tapsCombination.SubstationTap);
        }


        /// <summary>
        /// Executed when the worker completes the action.
        /// </summary>
        private void btnAdd_ActionCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled or empty result leaves the grid as it is.
            if (!e.Cancelled && e.Result != null)
            {
                // Existing rows are listed first, so duplicates from the new result are dropped by
                // AlreadyAdded in UpdateTapCombinationGrid. Rows already in the grid keep their
                // place.
                List<DataRow> dataRows = GetDataRowGridView();

                DataRow[] taps = e.Result as DataRow[];

                dataRows.AddRange(taps);

                UpdateTapCombinationGrid(dataRows.ToArray());
            }
        }

        /// <summary>
        /// Delete method. Event that deletes all taps combinations from the taps selector taps combination grid view.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            btnDelete.Enabled = false;

            // The table is captured before clearing, so its row count can be read afterwards.
            DataSet ds = dgTaps.DataSource as DataSet;
            DataTable tabla = ds.Tables["TapsCombination"];

            LimpiarGridview();

            RiseTapSelectionChanged();

            dgTaps.Refresh();
            Thread.Sleep(300);
            btnDelete.Enabled = tabla.Rows.Count > 0;
        }



        /// <summary>
        /// Delete selected tap combinations method. 
        /// Event is performed when the Delete button is pressed. 
        /// This event deletes selected taps row in the taps combination grid view of the Taps selector.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            btnDelete.Enabled = false;

            DataSet ds = dgTaps.DataSource as DataSet;
            DataTable tabla = ds.Tables["TapsCombination"];

            // DataRowView.Delete marks each selected row as deleted in the bound table.
            foreach (System.Windows.Forms.DataGridViewRow row in dgTaps.SelectedRows)
            {
                System.Data.DataRowView view = row.DataBoundItem as System.Data.DataRowView;
                view.Delete();
            }
            RiseTapSelectionChanged();
            dgTaps.Refresh();
            Thread.Sleep(300);

            // Mtable is replaced by a copy of the remaining table, so later filtering compares
            // against what is left.
            _powerCurveScreen.Mtable = tabla.Copy();
            btnDelete.Enabled = tabla.Rows.Count > 0;
        }

        /// <summary>
        /// Formats the showing of the combo boxes in the taps selector.
        /// </summary>
        private void cmbCharts_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            // The background and border are drawn before the index check, so the combo's edit area
            // is also painted when no item is drawn (index -1).
            e.DrawBackground();

            Rectangle rect = e.Bounds;
            Rectangle box = e.Bounds;

            // Draw a blue rectangle to be the backdrop of the list's 'selected' items.

            using (LinearGradientBrush gradientBrush = new LinearGradientBrush(
                box, Color.SteelBlue, Color.Navy, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(gradientBrush, box);

            }

            // Draw a 3D-like border for it

            using (Pen pen = new Pen(Color.White, 1))
            {
                e.Graphics.DrawLine(pen, box.X, box.Y, box.X, box.Bottom - 1);
                e.Graphics.DrawLine(pen, box.X, box.Y, box.Right - 1, box.Y);
                pen.Color = Color.SteelBlue;
                e.Graphics.DrawLine(pen, box.X + 1, box.Bottom - 1, box.Right - 1, box.Bottom - 1);
                e.Graphics.DrawLine(pen, box.Right - 1, box.Y + 1, box.Right - 1, box.Bottom - 1);
            }

            if (e.Index < 0)
                return;

            #region Draw items

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            string text = (string)combo.Items[e.Index];
            Rectangle rect2 = rect;
            using (Brush forecolorBrush = new SolidBrush(Color.FromArgb(50, Color.Black)))
            using (Brush foreglowBrush = new SolidBrush(Color.FromArgb(20, Color.Black)))
            {
                // The text is first drawn several times with faint black at offsets of one pixel
                // to make a shadow and glow. It is then drawn once in the foreground colour at the
                // original position.
                rect2.Offset(0, 1);
                e.Graphics.DrawString(text, e.Font, forecolorBrush, rect2, sf);
                rect2.Offset(1, -1);
                e.Graphics.DrawString(text, e.Font, forecolorBrush, rect2, sf);
                rect2.Offset(0, 1);
                e.Graphics.DrawString(text, e.Font, foreglowBrush, rect2, sf);
                rect2.Offset(-1, 1);
                e.Graphics.DrawString(text, e.Font, foreglowBrush, rect2, sf);
                rect2.Offset(2, -2);
                e.Graphics.DrawString(text, e.Font, foreglowBrush, rect2, sf);

                using (Brush forecolor = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(text, e.Font, forecolor, rect, sf);
                }
                sf.Dispose();
                e.DrawFocusRectangle();
                #endregion
            }
        }

        /// <summary>
        /// Selection changed method event. Activate the delete button when an row is select in the taps selector taps combination grid view.
        /// </summary>
        private void dgTaps_SelectionChanged(object sender, EventArgs e)
        {
            btnDelete.Enabled = true;
        }

        /// <summary>
        /// Data grid view double click row method. Opens the data taps viewer with the selected row.
        /// </summary>
        private void dgTaps_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            RiseTapDataView(e.RowIndex);
        }

        /// <summary>
        /// Handler of the Heat, Power Program or User from radio buttons.
        /// </summary>
        private void rdbTapsFrom_Click(object sender, EventArgs e)
        {
            RadioButton rdb = (RadioButton)sender;
            // Checking the box triggers chkUserDefaul_CheckedChanged, which resets to Heat, but
            // only if it was unchecked. SetTapsFromPanel runs afterwards, so the clicked option
            // wins.
            chkUserDefaul.Checked = true;
            if (_powerCurveScreen != null)
            {
                _powerCurveScreen.Mtable = null;
                _powerCurveScreen.TapsMissing(false);
            }
            SetTapsFromPanel(rdb);
        }

        private void SetTapsFromPanel(RadioButton rdb)
        {
            // The radio Tag must match a TapsFromOption name. The user-defined radio carries
            // "Undefined", so it maps to the default branch.
            _preferences.TapsFrom = (TapsFromOption)Enum.Parse(typeof(TapsFromOption), rdb.Tag.ToString());

            UpdateTapsFromPanel(_preferences.TapsFrom);

            switch (_preferences.TapsFrom)
            {
                case TapsFromOption.Heat:
                    PerformActualHeatSelection();
                    break;
                case TapsFromOption.PowerProgram:
                    btnPowerProgram.Value = GetDefaultPowerProgram();
                    PerformPowerProgramSelection(GetDefaultPowerProgram());
                    break;
            }
        }

        /// <summary>
        /// Power Program Selection event method. Refresh the page with the selected power program when the value is change.
        /// </summary>
        private void btnPowerProgram_ValueChangedUI(object sender, EventArgs e)
        {
            PerformPowerProgramSelection(btnPowerProgram.IntValue);
        }

        /// <summary>
        /// User default selection event method. Refresh the page with the user default selection when the value is the taps combinations is change.
        /// </summary>
        private void chkUserDefaul_CheckedChanged(object sender, EventArgs e)
        {
            // Checking clears the grid, restores the default program and reloads from the heat.
            // The box is then disabled, and only chkUserDefault enables it again.
            if (chkUserDefaul.Checked == true)
            {
                if (_powerCurveScreen != null)
                {
                    _powerCurveScreen.Mtable = null;
                    _powerCurveScreen.TapsMissing(false);
                }
                LimpiarGridview();
                btnPowerProgram.Value = GetDefaultPowerProgram();
                SetTapsFromPanel(rdbHeat);
                chkUserDefaul.Enabled = false;
            }
        }

        /// <summary>
        /// Event for unche the user default from checkbox when a grid view is load from power curve screen.
        /// </summary>
        private void chkUserDefault(object sender, EventArgs e)
        {
            // This acts only when the box is checked. Unchecking it re-enables the box so the user
            // can return to defaults.
            if (chkUserDefaul.Checked == true)
            {
                chkUserDefaul.Checked = false;
                chkUserDefaul.Enabled = true;
            }
        }

        /// <summary>
        /// Reloads the taps from the heat when heat sheet data is loaded and no sub-report is selected.
        /// </summary>
        private void PowerCurveScreen_HeatSheetDataLoaded(object sender, EventArgs e)
        {
            // Reloading is skipped while a sub-report is selected or when no heat sheet data
            // exists, so the current list is kept.
            if (_powerCurveScreen.HeatSheetData == null || _powerCurveScreen.SubReportSelected)
                return;

            LimpiarGridview();
            SetTapsFromPanel(rdbHeat);
        }
        #endregion
    }
}
