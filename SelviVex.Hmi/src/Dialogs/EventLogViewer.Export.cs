using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Text;

using Syncfusion.Windows.Forms.Grid;
using SelviVex.Hmi.Properties;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Dialogs
{
	public partial class EventLogViewer : Form
	{
		private void ExportPackVersion1(bool askForOpen)
		{
			int progress = 1;
			UpdateProgressBar(progress);
			_exporting = true;

			// Anti double-export
			// Attention : rajouter des enabled=true dans chaque méthode de sortie
			// Anti double-export.
			if (btnExport.InvokeRequired) btnExport.Invoke( (MethodInvoker)(() => { btnExport.Enabled = false; }));

			// DONNÉES
			// Each export returns false when it stopped without writing the whole file.
			bool exported;
			if(_chartModelType == Model.ChartModelType.EventsLog)
				exported = Trneds();
			else if (_chartModelType == Model.ChartModelType.FastChart || _chartModelType == Model.ChartModelType.Scope )
				exported = Export();
			// A chart of log packages (event and wave logs) exports its packages; a chart of a model
			// (heat trends, a heat's two-second log, a time span) exports the model's series.
			else if (_packageData != null)
				exported = EventLogExport();
			else
				exported = HeatChart();
			// Asks (with the messagepopup) if the user
			// wants to open the file he created.
			if (askForOpen && exported)
			{
				MethodInvoker showMessagePopup = delegate {
					OpenFilePopup.Show(string.Format(System.Globalization.CultureInfo.InvariantCulture, Messages.ExportDone,
										 Path.GetFileName(saveFileDialog1.FileName)),
										 saveFileDialog1.FileName);
				};
				if (this.InvokeRequired) {
					this.Invoke(showMessagePopup);
				}
				else {
					showMessagePopup();
				}
			}
			if (btnExport.InvokeRequired)
				btnExport.Invoke((MethodInvoker)(() => { btnExport.Enabled = true; }));

			UpdateProgressBar(100);
			_exporting = false;
		}

		private bool Trneds()
		{
			int progress = 5;
			UpdateProgressBar(progress);
			System.Threading.Thread.Sleep(30);

			StringBuilder sb = new StringBuilder();

			List<string> series = new List<string>();

			// Use the rquest by date to get only heatsheets infomations (like in Hstrend/Wire)
			WebClient.AsyncHeatSheetsTableState state = new  WebClient.AsyncHeatSheetsTableState();
			WebClient.Instance.GetHeatSheetsTable(((_chartingModel as HeatSheetManager).SelectedDates[0]), (_chartingModel as HeatSheetManager).SelectedDates[1], state);

			// WaitTime = 10 minutes
			int waitTime = 0;
			// Polls once per second until the request reports completion; gives up after about ten
			// minutes and goes on with whatever state holds, so a slow server yields an error or a
			// null table rather than a hang.
			while ((waitTime += 1000) < 600000)
			{
				System.Threading.Thread.Sleep(1000);
				if (state.Completed)
					break;
			}

			// On error the method returns silently: no popup is shown and the export button is
			// only re-enabled by the caller's closing step.
			if (state.Error != null)
				return false;

			Kernel.Message.Table table = state.Table;

			if (table == null)
			{
				MessagePopup.Show(Messages.NoDataToExport);

				if (btnExport.InvokeRequired)
					btnExport.Invoke((MethodInvoker)(() => { btnExport.Enabled = true; }));

				return false;
			}

			// RPH format - not really used since datastream is only for RPX2  (neither RPD format is readable).
			if ((saveFileDialog1.FileName.EndsWith(".rph", StringComparison.OrdinalIgnoreCase)
				|| saveFileDialog1.FileName.EndsWith(".rpd", StringComparison.OrdinalIgnoreCase))
				|| saveFileDialog1.FileName.EndsWith(".rpm", StringComparison.OrdinalIgnoreCase)) {

				// RPH files are limited to ushort.
				if (table.Count >= ushort.MaxValue)
				{
					MessagePopup.Show(Messages.ItemsAreTooLarge);

					if (btnExport.InvokeRequired)
						btnExport.Invoke((MethodInvoker)(() => { btnExport.Enabled = true; }));
					
					return false;
				}

				#region write data.
				using (System.IO.BinaryWriter bw = GetRphWriter())
				{
					if (bw == null)
						return false;

					progress += 5;
					UpdateProgressBar(progress);
					System.Threading.Thread.Sleep(15);

					foreach (Kernel.Message.Column c in table.Columns)
					{
						// Avoid any column name including timestamp (not valid for export)
						// Can also be TimeStampSerie, ProdCalStartTimeStampSerie_1 (so .contains(TimeStamp))
						string s = c.Name.ToLower();
						if (!s.Contains("time") && !s.Contains("heatnumber") && !s.Equals("id") && !s.Contains("subkey") && !s.Equals("tag"))
							series.Add(c.Name);
					}

					// The binary header count is a ushort, which is why tables with
					// ushort.MaxValue rows or more are refused above; the extra HeatNumber column
					// is counted here when in heat sheet view.
					ushort t = (ushort)series.Count;
					// EachHeatnumber is used only in HeatSheet View
					if (_isHeatSheet)
						t += 1;
					bw.Write(t);

					if (_isHeatSheet)
						Util.WriteString(bw, "HeatNumber");

					progress += 5;
					UpdateProgressBar(progress);
					System.Threading.Thread.Sleep(15);

					foreach (string s in series)
					{
						Util.WriteString(bw, ModelManager.Instance.GetUserDefinedVariablesPhaseDisplayName(s));
					}

					progress += 5;
					UpdateProgressBar(progress);
					System.Threading.Thread.Sleep(15);

					List<DateTime> ts = new List<DateTime>();
					List<float> data = new List<float>();

					// get estimatedSeriesSize (for progress bar purpose).
					int estSize = 0;
					// Total cell count across all rows, used only to size progress steps. Example:
					// 1500 cells gives estSizeMod = 1500*5/75 = 100, so the bar advances 5% every
					// 100 values, about 75% over the whole loop.
					for (int j = table.Count - 1; j >= 0; j--)
						estSize += table[j].Count;
					// steps by 5
					int estSizeMod = (estSize * 5) / 75;
					int irow = 0;
					foreach (Kernel.Message.DataLine dl in table)
					{
						sb = new StringBuilder();

						// EndTime must be a DateTime and Id a decimal, or the casts throw; the
						// heat number value is written first in each row so it lines up with the
						// HeatNumber header written before the series names.
						DateTime timestamp = (DateTime)dl["EndTime"];
						ts.Add(timestamp);
						if (_isHeatSheet)
						{
							// id is a Decimal
							decimal id = (decimal)dl["Id"];
							data.Add(Convert.ToSingle(id));
						}
						foreach (string key in series)
						{
							double v = double.NaN;
							object val = dl[key];
							if (val != null)
							{
								v = Convert.ToDouble(val);
								//invalid numbers are equal to NaN or INFINITY which is detected as a MaxValue
								//MaxValue in Dataset changes to double.NaN, then is replace by ToUint32(MaxValue) in ConcurrentPointIterator
								if (v >= double.MaxValue || v <= double.MinValue || double.IsInfinity(v) ||  double.IsNaN(v))
									v = 0; //0 is chosen for export
							}
							data.Add(Convert.ToSingle(v));
							// If estSize is below 15, estSizeMod is 0 and the bar advances on
							// every value, so progress can pass 100 for small tables.
							if (++irow >= estSizeMod)
							{
								irow = 0;
								progress += 5;
								UpdateProgressBar(progress);
							}
						}
					}

					// Column count, timestamps and the flat value list must agree: each row
					// contributes exactly t values, in header order.
					FillRphWriter(bw, t, ts, data);
				}
				#endregion
			}
			// CSV file
			else
			{
				#region write data
				using (System.IO.StreamWriter sw = GetCsvWriter())
				{
					if (sw == null)
						return false;

					// Choice of separator
					char separator = (saveFileDialog1.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase)) ? '\t' : ',';

					// Timestamp - TimeZone - HeatNumber if Heatsheet
					if (_chartModelType != Model.ChartModelType.EventsLog)
						sb.Append(TimestampsSerieName + separator);
					else
						sb.Append("FinishedTime" + separator);
					sb.Append("TimeZone" + separator);
					if (_isHeatSheet)
						sb.Append("HeatNumber" + separator);

					progress += 5;
					UpdateProgressBar(progress);
					System.Threading.Thread.Sleep(15);

					foreach (Kernel.Message.Column c in table.Columns)
					{
						string toadd = c.Name.ToLower();
						// The four RWIeu columns are skipped here and appended at the end instead,
						// so they always form the last four columns whatever their position in the
						// table.
						if (!toadd.EndsWith("time") && !toadd.Equals("subkey") && !toadd.Equals("rwieu") && !toadd.Equals("rwieu1") && !toadd.Equals("rwieu2") && !toadd.Equals("rwieu3"))
						//Id column in HeatSheetModel is used as Serie - if not Heatsheet model (does not contains "id")
						if (!toadd.Contains("heatnumber") && !toadd.Equals("id") && !toadd.Equals("tag") || _chartModelType != Model.ChartModelType.EventsLog )
						{
							series.Add(c.Name);
							sb.Append(ModelManager.Instance.GetUserDefinedVariablesPhaseDisplayName(c.Name) + separator);
						}
					}
					series.Add("RWIeu");
					series.Add("RWIeu1");
					series.Add("RWIeu2");
					series.Add("RWIeu3");
					sb.Append(ModelManager.Instance.GetUserDefinedVariablesPhaseDisplayName("RWIeu") + separator);
					sb.Append(ModelManager.Instance.GetUserDefinedVariablesPhaseDisplayName("RWIeu1") + separator);
					sb.Append(ModelManager.Instance.GetUserDefinedVariablesPhaseDisplayName("RWIeu2") + separator);
					sb.Append(ModelManager.Instance.GetUserDefinedVariablesPhaseDisplayName("RWIeu3") + separator);

					progress += 5;
					UpdateProgressBar(progress);
					System.Threading.Thread.Sleep(15);

					// Every field is followed by a separator; dropping the last character removes
					// the trailing one. This assumes at least one field was appended.
					sw.WriteLine(sb.ToString(0, sb.Length - 1));

					// get estimatedSeriesSize (for progress bar purpose).
					int estSize = 0;
					for (int j = table.Count - 1; j >= 0; j--)
						estSize += table[j].Count;
					// steps by 5  (last step at 80%  -  90% is used for OS file creation)
					int estSizeMod = (estSize * 5) / 85;

					// Data

					int irow = 0;
					// Rows are written from last to first, so the file order is the reverse of the
					// table order.
					for (int i = table.Count - 1; i >= 0; i--)
					{
						Kernel.Message.DataLine l = table[i];
						sb = new StringBuilder();
						
						DateTime time = (DateTime)l["EndTime"];
						// Unspecified times are treated as UTC here, unlike Export where they are
						// treated as local; the written value is always UTC and the next column
						// gives the local offset, e.g. "+01:00".
						if (time.Kind == DateTimeKind.Unspecified)
							time = DateTime.SpecifyKind(time, DateTimeKind.Utc);
						if (time.Kind == DateTimeKind.Local)
							time = Util.ToUniversalTime(time);

						sb.AppendFormat("{0:yyyy-MM-dd HH:mm:ss.fff}{1}", time, separator);
						DateTime idTz = Util.ToLocalTime(time);
						sb.AppendFormat("{0:zzz}{1}", idTz, separator);

						if (_isHeatSheet)
						{
							// id is a Decimal
							decimal id = (decimal)l["Id"];
							sb.Append(id.ToString(System.Globalization.CultureInfo.InvariantCulture) + separator);
						}

						foreach (string key in series)
						{
							double v = double.NaN;
							object val = l[key];
							if (val != null)
							{
								v = Convert.ToDouble(val);
							}
							//invalid numbers are equal to NaN or INFINITY which is detected as a MaxValue
							//MaxValue in Dataset changes to double.NaN, then is replace by ToUint32(MaxValue) in ConcurrentPointIterator
							if (v >= double.MaxValue || v <= double.MinValue || double.IsInfinity(v) || double.IsNaN(v))
								v = 0;	//== NaN for MS Excel(used in Add-on "DigitARC" (to get lost pages) ...  [return a message "mismatched type")
							// Invariant culture keeps the decimal point a dot, so it never
							// collides with a comma separator.
							sb.Append(v.ToString(System.Globalization.CultureInfo.InvariantCulture) + separator);

							// progress by 5%
							if (++irow >= estSizeMod)
							{
								irow = 0;
								progress += 5;
								UpdateProgressBar(progress);
								System.Threading.Thread.Sleep(15);
							}
						}
						sw.WriteLine(sb.ToString(0, sb.Length - 1));
					}
				}
				#endregion
			}
			return true;
		}

		private bool Export()
		{
			// 5 = init
			int progress = 5;
			UpdateProgressBar(progress);
			System.Threading.Thread.Sleep(30);

			IExternalDataModel datamodel = _chartingModel as IExternalDataModel;
			// RPH format - not really used since datastream is only for RPX2  (neither RPD format is readable).
			if (saveFileDialog1.FileName.EndsWith(".rph", StringComparison.OrdinalIgnoreCase)
				|| saveFileDialog1.FileName.EndsWith(".rpd", StringComparison.OrdinalIgnoreCase)
				|| saveFileDialog1.FileName.EndsWith(".rpm", StringComparison.OrdinalIgnoreCase))
			{

				// RPH files are limited to ushort.
				if (_chartingModel.TimeStampSerie.Items.Length >= ushort.MaxValue)
				{
					MessagePopup.Show(Messages.ItemsAreTooLarge);
					if (btnExport.InvokeRequired)
						btnExport.Invoke((MethodInvoker)(() => { btnExport.Enabled = true; }));
					return false;
				}

				// Data
				var dbdata = datamodel.Dataset.Tables[BaseExternalDataModel.MainTableName];

				#region write data.
				using (System.IO.BinaryWriter bw = GetRphWriter())
				{
					if (bw == null)
						return false;

					int count = 0;
					int b = 0;
					progress += 5;
					UpdateProgressBar(progress);
					System.Threading.Thread.Sleep(15);

					// Count
					foreach (DataColumn dc in dbdata.Columns)
					{
						// Index 0 of the returned array is skipped; entries from index 1 are the
						// series names counted, written and read below, and all three loops must
						// apply the same exclusions to stay aligned.
						string[] pathVarName = _chartingModel.VarManager.GetVarNameAndPath(dc.ColumnName);

						for (int i = 1; i < pathVarName.Length; i++)
						{
							string pvn = pathVarName[i];
							//Timestamp(Format string) variable -  PlotVariablesModel.cs [583] to [608] ==> _timeStampSerieName - _hitTimeStampSerieName
							if (pvn.ToLower().Contains("timestamp") || (pvn.ToLower().Contains("heatnumber") && _chartModelType == Model.ChartModelType.EventsLog))
								b += 1;
							count += 1;
						}
					}
					// b holds the names excluded as timestamp or events log heat numbers, so count
					// matches the names written in the header loop. The header loop excludes
					// heatnumber in the same way but checks timestamp on the user path name rather
					// than on the raw name.
					count -= b;

					if (_isHeatSheet)
						count += 1;

					bw.Write((ushort)count);

					if (_isHeatSheet)
						Util.WriteString(bw, "HeatNumber");

					progress += 5;
					UpdateProgressBar(progress);
					System.Threading.Thread.Sleep(15);
					// Header
					foreach (DataColumn dc in dbdata.Columns)
					{
						string[] pathVarName = _chartingModel.VarManager.GetVarNameAndPath(dc.ColumnName);

						for (int i = 1; i < pathVarName.Length; i++)
						{
							string name = VarsManager.GetUserPathName(pathVarName[i]);
							//Timestamp variable maybe not exported ?  (or even added in dataset)
							if (!name.ToLower().Contains("timestamp"))
								if (!name.ToLower().Contains("heatnumber") || _chartModelType != Model.ChartModelType.EventsLog)
									Util.WriteString(bw, name);
						}
					}

					progress += 5;
					UpdateProgressBar(progress);
					System.Threading.Thread.Sleep(15);
					// Data
					List<System.DateTime> ts = new List<DateTime>();
					List<float> data = new List<float>();

					// Read once before the loop so that if a later timestamp read throws, the
					// previous row's time is reused instead of aborting the export.
					DateTime timestamp = _chartingModel.TimeStampSerie.Items.Length > 0 ? CustomZedGraph.CustomFormatToDateTime(_chartingModel.TimeStampSerie[0]) : DateTime.MinValue;
					int totalRows = _chartingModel.TimeStampSerie.Items.Length;
					int rowsMod = (totalRows * 5) / 75;
					int irow = 0;
					for (int j = 0; j < _chartingModel.TimeStampSerie.Items.Length; j++)
					{
						try
						{
							timestamp = CustomZedGraph.CustomFormatToDateTime(_chartingModel.TimeStampSerie[j]);
						}
						catch
						{
							// IndexOutOfRange : (Vector is too small / Timestamp attribute > Value serie attribute)
						}

						ts.Add(timestamp);
						if (_isHeatSheet)
						{
							data.Add(Convert.ToSingle((_chartingModel as HeatSheetManager).HeatNumberSerie[j]));
						}
						foreach (DataColumn v in dbdata.Columns)
						{
							string[] pathVarName = _chartingModel.VarManager.GetVarNameAndPath(v.ColumnName);

							for (int i = 1; i < pathVarName.Length; i++)
							{
								string name = pathVarName[i];
								if (!name.ToLower().Contains("timestamp"))
									if (!name.ToLower().Contains("heatnumber") || _chartModelType != Model.ChartModelType.EventsLog)
										data.Add(Convert.ToSingle(_chartingModel.GetSeriePoint(name, j)));
							}
						}

						if (++irow >= rowsMod)
						{
							irow = 0;
							progress += 5;
							UpdateProgressBar(progress);
						}
					}
					FillRphWriter(bw, count, ts, data);
				}
				#endregion
				// Forces collection of the large lists built for the binary file after the writer
				// is closed.
				GC.Collect();
			}
			// CSV file
			else
			{

				//Dataset
				var dbdata = datamodel.Dataset.Tables[BaseExternalDataModel.MainTableName];

				// List of series names
				List<string> series = new List<string>();

				// Invoke throws if the progress bar handle is not yet created; this branch assumes
				// the form is shown.
				exportProgressBar.Invoke((MethodInvoker)(() => { exportProgressBar.Style = ProgressBarStyle.Continuous; exportProgressBar.Invalidate(); }));

				#region write data
				using (System.IO.StreamWriter sw = GetCsvWriter())
				{
					if (sw == null)
						return false;

					// Choice of separator
					char separator = (saveFileDialog1.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase)) ? '\t' : ',';
					StringBuilder sb = new StringBuilder();

					// Header
					// First row with 2 additional series 
					// Timestamps
					sb.Append(TimestampsSerieName + separator);
					// TimeZone
					sb.Append("TimeZone" + separator);

					progress += 5;
					UpdateProgressBar(progress);
					System.Threading.Thread.Sleep(15);

					// Other series
					foreach (DataColumn c in dbdata.Columns)
					{
						string[] pathVarName = _chartingModel.VarManager.GetVarNameAndPath(c.ColumnName);

						if (pathVarName.Length >= 2) //fast chart, scope display trends
						{
							for (int i = 1; i < pathVarName.Length; i++)
							{
								// varName, path, device
								string name = VarsManager.GetUserPathName(pathVarName[i]);

								// Exclude Timestamps serie
								if (!name.ToLower().Contains("timestamp"))
								{
									if (!name.ToLower().Contains("heatnumber") || _chartModelType != Model.ChartModelType.EventsLog)
									{
										// Calls GetSerie for each name before writing; its return
										// value is not used.
										_chartingModel.GetSerie(name);
										// series will be needed for data writing
										series.Add(name);
										sb.Append(name + separator);
									}
								}
							}
						}
						else //hit effects - events log views (no pathvarname)
						{
							_chartingModel.GetSerie(c.ColumnName);
							series.Add(c.ColumnName);
							sb.Append(c.ColumnName + separator);
						}
					}

					progress += 5;
					UpdateProgressBar(progress);
					System.Threading.Thread.Sleep(15);

					exportProgressBar.Invoke((MethodInvoker)(() => { exportProgressBar.Style = ProgressBarStyle.Blocks; exportProgressBar.Invalidate(); }));

					HeatSheetManager hsm = _chartingModel as HeatSheetManager;
					if (hsm != null && series.Count > 0)
					{
						// Series are preloaded in batches of ten. Only whole batches are loaded:
						// 25 series gives preloadCount 2 and loads series 0–19; fewer than ten
						// gives preloadCount 0, yet the do loop still runs once with count 0.
						int preloadCount = series.Count / 10;

						int times = 0;
						do
						{
							int count = Convert.ToInt32(((preloadCount * 10) < ((times * 10) + 10)) ? ((preloadCount * 10) - (times * 10)) : 10);
							string[] seriesToPreload = new string[count];
							series.CopyTo(Convert.ToInt32(times * 10), seriesToPreload, 0, count);
							hsm.PreloadSeries(seriesToPreload);
							times++;
						} while (times < preloadCount);
					}

					progress += 5;
					UpdateProgressBar(progress);
					System.Threading.Thread.Sleep(15);

					sw.WriteLine(sb.ToString(0, sb.Length - 1));

					// Data
					int crowsCount = 0;
					int totalRows = _chartingModel.TimeStampSerie.Items.Length;
					// With fewer than 15 timestamps rowsMod is 0 and every row advances the bar by
					// 5%.
					int rowsMod = (totalRows * 5) / 75;
					int iColCount = 0;

					// Taken once for all rows; each series is indexed by the row position
					// iColCount, and a series shorter than the timestamp list yields 0 for the
					// missing rows.
					var allseries = _chartingModel.Series.GetAllSeriesItems();
					foreach (double serieTime in _chartingModel.TimeStampSerie.Items)
					{
						//mandatory due to error casting (precision)
						double ddd = serieTime;

						sb = new StringBuilder();

						DateTime time = CustomZedGraph.CustomFormatToDateTime(ddd);

						if (time.Kind == DateTimeKind.Unspecified)
							time = DateTime.SpecifyKind(time, DateTimeKind.Local);
						if (time.Kind == DateTimeKind.Local)
							time = Util.ToUniversalTime(time);

						sb.AppendFormat("{0:yyyy-MM-dd HH:mm:ss.fff}{1}", time, separator);
						DateTime idTz = Util.ToLocalTime(time);
						sb.AppendFormat("{0:zzz}{1}", idTz, separator);

						// Series
						foreach (string name in series)
						{
							// Names that are not in the series table are skipped entirely, leaving
							// no empty cell, so the columns of that row shift against the header.
							if (allseries.ContainsKey(name))
							{
								// Exclude timestamp
								bool proceed = true;
								if (_chartModelType == Model.ChartModelType.EventsLog)
								{
									// Case sensitive, unlike the lowercase checks used when
									// building the header.
									if (name.Contains("TimeStamp") || (name.Contains("HeatNumber") && _chartModelType == Model.ChartModelType.EventsLog))
									{ proceed = false; }
								}

								if (proceed)
								{
								double v = double.NaN;
								if (iColCount < allseries[name].Length)
									v = allseries[name][iColCount];
								//invalid numbers are equal to NaN or INFINITY which is detected as a MaxValue
								//MaxValue in Dataset changes to double.NaN, then is replace by ToUint32(MaxValue) in ConcurrentPointIterator
								if (v >= double.MaxValue || v <= double.MinValue || double.IsInfinity(v) || double.IsNaN(v))
									v = 0;	//== NaN for MS Excel(used in Add-on "DigitARC" (to get lost pages) ...  [return a message "mismatched type")
								sb.Append(v.ToString(System.Globalization.CultureInfo.InvariantCulture) + separator);
								}
							}
						}
						iColCount++;
						sw.WriteLine(sb.ToString(0, sb.Length - 1));

						// Progress bar (rows wise)
						if (++crowsCount >= rowsMod)
						{
							crowsCount = 0;
							progress += 5;
							UpdateProgressBar(progress);
						}
					}
					GC.Collect();
				}
				#endregion
			}
			return true;
		}
	}
	
}
