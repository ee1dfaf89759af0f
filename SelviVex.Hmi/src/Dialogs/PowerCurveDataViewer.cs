/*
 * Shows a read-only grid of power-curve rows for one tap combination and exports them as
 * comma-separated text. The constructor reads three facility flags from ModelManager to show or
 * hide the tap panels. Show binds the grid to the "PowerCurve" table and fills the tap displays
 * from the given row. The export handler reads back that same bound DataSet and writes it through
 * ProduceCSV, which leaves out the first three columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelviVex.Diagnostics;
using SelviVex.Widgets;
using SelviVex.Hmi.Client;
using System.IO;
using System.Globalization;

namespace SelviVex.Hmi.Dialogs
{
    public partial class PowerCurveDataViewer : Form
    {
        /// <summary>
        /// These flags are read once, in the constructor. The reactor flag also chooses which
        /// file-name pattern the export uses.
        /// </summary>
        private bool _reactorTapChanger = false;
        private bool _furnaceTapChanger = false;
        private bool _substationTapChanger = false;

        private PowerCurveDataViewer()
        {
            InitializeComponent();
            _furnaceTapChanger = ModelManager.Instance.GetBoolValue("GeneralSettings.Facility.FurnaceTapChanger");
            _reactorTapChanger = ModelManager.Instance.GetBoolValue("GeneralSettings.Facility.ReactorTapChanger");
            _substationTapChanger = ModelManager.Instance.GetBoolValue("GeneralSettings.Facility.SubstationTapChanger");

            pnlFurnace.Visible = _furnaceTapChanger;
            pnlReactor.Visible = _reactorTapChanger;
            pnlSubstation.Visible = _substationTapChanger;
        }

        /// <summary>
        /// The tapCombination row must have FurnaceTap, ReactorTap and SubstationTap columns. The
        /// data set must hold a "PowerCurve" table, which is also the table that export reads. The
        /// Close button returns OK, because its Click handler replaces the button's own Cancel
        /// result.
        /// </summary>
        public static DialogResult Show(DataRow tapCombination, DataSet data)
        {
            PowerCurveDataViewer pcdv = new PowerCurveDataViewer();
            pcdv.dgData.DataSource = data;
            pcdv.dgData.DataMember = "PowerCurve";
            pcdv.dgData.Refresh();

            // All three displays are filled even when their panels are hidden, because the export
            // file name reads them.
            pcdv.dplyFurnaceTap.Value = tapCombination["FurnaceTap"];
            pcdv.dplyReactorTap.Value = tapCombination["ReactorTap"];
            pcdv.dplySubstationTap.Value = tapCombination["SubstationTap"];

            return pcdv.ShowDialog();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            DataSet ds = dgData.DataSource as DataSet;
            // Export does nothing if the grid is not bound to a DataSet, or if the table has three
            // rows or fewer. For example, 3 rows are skipped and 4 rows are exported.
            if (ds == null) { return; }
            if (ds.Tables["PowerCurve"].Rows.Count <= 3) { return; }
            // Shift is read at click time, before the save dialog opens, so only the modifier held
            // on the click decides whether the open-file popup appears afterwards.
            bool openFile = System.Windows.Forms.Control.ModifierKeys == Keys.Shift;
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.DefaultExt = "csv";
                // Invariant-culture formatting gives a fixed 14-digit timestamp. For example, taps
                // 5, 2 and 7 give "PowerCurve_5_2_7_" followed by that stamp.
                string fn = "PowerCurve_" + dplyFurnaceTap.Value.ToString() + "_" + dplyReactorTap.Value.ToString() + "_" + dplySubstationTap.Value.ToString() + "_" + TimeClient.Instance.DateTimeNow.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
                // Without a reactor tap changer the reactor value is dropped, so the same taps
                // give "PowerCurve_5_7_" followed by the stamp.
                if (!_reactorTapChanger)
                {
                    fn = "PowerCurve_" + dplyFurnaceTap.Value.ToString() + "_" + dplySubstationTap.Value.ToString() + "_" + TimeClient.Instance.DateTimeNow.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
                }

                dlg.FileName = fn;
                // Both filter choices receive the same comma-separated text from ProduceCSV.
                dlg.Filter = "Comma-separated values File (.csv)|*.csv|Excel File (.xls)|*.xls";
                dlg.Title = Hmi.Properties.Messages.ExportPowerCurve;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The specific catches come before the general one. Every failure shows a
                    // message and returns, so the open-file popup follows only a successful write.
                    try
                    {
                        // The using block flushes and closes the file before any popup offers to
                        // open it.
                        using (StreamWriter sw = new StreamWriter(dlg.FileName))
                        {
                            ProduceCSV(ds.Tables["PowerCurve"], sw, true);
                        }
                    }
                    catch (IOException)
                    {
                        SelviVex.Widgets.MessagePopup.Show(Hmi.Properties.Messages.CannotCreateFile);
                        return;
                    }
                    catch (UnauthorizedAccessException)
                    {
                        SelviVex.Widgets.MessagePopup.Show(Hmi.Properties.Messages.FileAccessProblem);
                        return;
                    }
                    catch (Exception)
                    {
                        SelviVex.Widgets.MessagePopup.Show(Hmi.Properties.Messages.ErrorTryingCreateFile);
                        return;
                    }
                    if (openFile)
                    {
                        SelviVex.Widgets.OpenFilePopup.Show(string.Format(CultureInfo.InvariantCulture, Hmi.Properties.Messages.ExportDone, System.IO.Path.GetFileName(dlg.FileName)), dlg.FileName);
                    }
                }
            }
        }

        /// <summary>
        /// Writes every column from index 3 onward, so the table needs at least three columns. For
        /// example, 21 columns give 18 fields, indices 3 to 20. The header, when requested, uses
        /// the same offset, so names line up with values.
        /// </summary>
        static public void ProduceCSV(DataTable dt, StreamWriter file, bool WriteHeader)
        {
            int cnt = dt.Columns.Count - 3;
            //Write the header
            if (WriteHeader)
            {
                string[] names = new string[cnt];
                for (int i = 0; i < cnt; i++)
                {
                    names[i] = dt.Columns[i + 3].ColumnName;
                }
                file.WriteLine(String.Join(",", names));
            }
            //Write the data
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string[] values = new string[cnt];
                // DBNull cells convert to empty strings, which leaves an empty field between the
                // commas.
                for (int j = 0; j < cnt; j++)
                {
                    // Values are written with the invariant culture, so a decimal point is used
                    // whatever the machine's culture.
                    values[j] = Convert.ToString(dt.Rows[i][j + 3], CultureInfo.InvariantCulture);
                }
                file.WriteLine(String.Join(",", values));
            }
        }
    }
}
