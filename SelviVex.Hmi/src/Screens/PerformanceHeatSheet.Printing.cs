/*
 * Builds the printed and saved output for the heat sheet screen. The print button handler first
 * asks the web client for two server-rendered PDFs of the current heat and offers to save each
 * one. Then, separately, it lets the user pick which print documents to send to a printer and
 * joins them into one job. The remaining helpers measure numeric values from the screen's data
 * displays so the page drawing code can line values up. The Get...Ident methods return the widest
 * integer part in a group, and GetSpecificIdent turns one value's width into an offset against
 * that maximum.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Data;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds.PerformanceHeatSheet;
using SelviVex.Hmi.Dialogs;
using SelviVex.Widgets.Data;
using Kernel.Message;
using Syncfusion.Grouping;
using ZedGraph;
using SYNOLIO.CommonUtilities;

namespace SelviVex.Hmi.Screens {
	public partial class PerformanceHeatSheet : BaseScreen, IView {
		#region Clinet Methods
		/// <summary>
		/// Both blocks can run on one click. The PDF export needs a loaded heat composite and a
		/// live connection, while printing needs a heat sheet selected in the browser, so either
		/// may be skipped without affecting the other.
		/// </summary>
		private void btnPrintHeatSheet_Click(object sender, System.EventArgs e) {
			if (_currentHeatComposite != null  && WebClient.Instance.Connected) {
				try {
					// Both PDFs are requested before any dialog opens. A cancelled save therefore
					// still costs both server calls, and a failure of either call skips both save
					// dialogs and goes to the catch below.
					byte[] data = WebClient.Instance.GenerateHeatSheetPDF(_currentHeatComposite);
					byte[] data2 = WebClient.Instance.GenerateHeatEventsPDF(_currentHeatComposite);
					using (SaveFileDialog fileDialog = new SaveFileDialog()) {
						// The HeatID property is converted to a long and formatted with the
						// model's prefix and digit count, giving the same heat label in both
						// default file names.
						string heatNumber = Misc.GetFormatedHeatId(ModelManager.Instance.HeatNumberPrefix, ModelManager.Instance.HeatNumberDigits, Convert.ToInt64(_currentHeatComposite.Properties["HeatID"]));
						fileDialog.FileName = string.Format("Heat {0}.pdf", heatNumber);
						fileDialog.DefaultExt = "*.pdf";
						// The same dialog object is shown twice. Cancelling the first save does
						// not stop the second dialog from opening with its own default name.
						if (fileDialog.ShowDialog() == DialogResult.OK) {
							File.WriteAllBytes(fileDialog.FileName, data);
						}
						fileDialog.FileName = string.Format("Heat Events {0}.pdf", heatNumber);
						if (fileDialog.ShowDialog() == DialogResult.OK) {

							File.WriteAllBytes(fileDialog.FileName, data2);
						}
					}
				} catch (Exception ex) {
					// A failure in generation, formatting or writing is only logged at high
					// priority with the client's UTC time. No message is shown, and the printing
					// block below still runs.
					Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, ex);
				}
			}

			// A heat number of 0 is treated as no heat selected, so nothing is printed.
			if(heatSheetBrowser.SelectedHeatSheet != null && heatSheetBrowser.SelectedHeatSheet.HeatNumber != 0) {
				// The selector opens with Main preselected and returns both the dialog result and
				// a flag set of the chosen documents.
				HeatSheetPrintDocSelection selection = HeatSheetPrintSelector.Select(HeatSheetPrintSelectionBitmap.Main);
				// An OK with no flags set is handled like a cancel.
				if(selection.DialogResult == DialogResult.OK && selection.PrintSelection != HeatSheetPrintSelectionBitmap.None) {
				List<PrintDocument> docs = new List<PrintDocument>();	

				// Each flag is tested with a bitwise AND, so any combination can be chosen.
				// Documents are appended in the fixed order main, events, transients, statistics,
				// and that is the order in which they print.
				if((selection.PrintSelection & HeatSheetPrintSelectionBitmap.Main) == HeatSheetPrintSelectionBitmap.Main) {
						docs.Add(printHeatSheetDoc);						
				}

					if((selection.PrintSelection & HeatSheetPrintSelectionBitmap.Events) == HeatSheetPrintSelectionBitmap.Events) {
						// The row index for the events pages is reset so a repeated print starts
						// from the first row instead of where the last job stopped. The transients
						// and statistics indexes are reset below for the same reason, and those
						// three documents are switched to landscape.
						_prDetIdx = 0;
						printDetailsDoc.DefaultPageSettings.Landscape = true;
						docs.Add(printDetailsDoc);
					}

					if((selection.PrintSelection & HeatSheetPrintSelectionBitmap.Transients) == HeatSheetPrintSelectionBitmap.Transients) {
						_prTransIdx = 0;
						printTransientsDoc.DefaultPageSettings.Landscape = true;
						docs.Add(printTransientsDoc);
					}
					
					if((selection.PrintSelection & HeatSheetPrintSelectionBitmap.Statistics) == HeatSheetPrintSelectionBitmap.Statistics) {
						_prStatsIdx = 0;
						printStatistics.DefaultPageSettings.Landscape = true;
						docs.Add(printStatistics);
					}

						// The chosen documents are wrapped in one MultiPrintDocument, so the print
						// dialog and the spooler see a single job.
						MultiPrintDocument doc = new MultiPrintDocument(docs.ToArray()); 
							
						PrintDialog dialog = new PrintDialog();
						// UseEXDialog selects the newer Windows print dialog style.
						dialog.UseEXDialog = true;
						dialog.Document = doc;

				

						DialogResult result = dialog.ShowDialog();
						if (result == DialogResult.OK) {
							try {
								// _indexDoc is set to 0 before every print so that state left by
								// an earlier job does not carry into this one.
								_indexDoc = 0;
								doc.Print();
							} catch (Exception) {
							}
						}
						// The dialog is disposed whether or not the user printed.
						dialog.Dispose();
					}
			}
		}
		#endregion
		#region Printing Methods
//Method that returns the max width of all identifiers that reside in the col1 of the multi column heat events panel
		private float GetCol1Ident(Graphics g, Font f) {
			// Starts at zero, so the result is never negative. Each of the fourteen column-one
			// displays, a count and a time for seven event types, can raise it.
			float maxIdnWidth = 0;
			foreach (IDataDisplay dply in new List<IDataDisplay> {dplyNonConductorCount1, dplyNonConductorTime1, dplySinglePhasingCount1, dplySinglePhasingTime1, dplyCaveInCount1, dplyCaveInTime1, dplyAutoLowerCount1, dplyAutoLowerTime1, dplyShortElectrodeCount1, dplyShortElectrodeTime1, dplyArcingOnTopCount1, dplyArcingOnTopTime1, dplyCrossArcCount1, dplyCrossArcTime1}) {
				// Only the integer part is measured, so 123.78 is measured as "123". The width
				// then depends only on the digits before the decimal point.
				string actualValue = Convert.ToString(Math.Truncate(Convert.ToDouble(dply.Value)));
				// Truncating a small negative such as -0.4 can give text with no minus sign. When
				// the displayed value starts with "-", the sign is put back so the measured width
				// includes it.
				if (dply.Value.ToString().StartsWith("-") && !actualValue.StartsWith("-")) {
					actualValue = "-" + actualValue;
				}
				// The width comes from the Graphics and Font passed by the caller, so it matches
				// the text the caller will draw with them.
				if (g.MeasureString(actualValue, f).Width > maxIdnWidth) {
					maxIdnWidth = g.MeasureString(actualValue, f).Width;
				}
			}
		return maxIdnWidth;
	  }
//Method that returns the max width of all identifiers that reside in the col2 of the multi column heat events panel
		private float GetCol2Ident(Graphics g, Font f) {
			float maxIdnWidth = 0;
			foreach (IDataDisplay dply in new List<IDataDisplay> {dplyNonConductorCount2, dplyNonConductorTime2, dplySinglePhasingCount2, dplySinglePhasingTime2, dplyCaveInCount2, dplyCaveInTime2, dplyAutoLowerCount2, dplyAutoLowerTime2, dplyShortElectrodeCount2, dplyShortElectrodeTime2, dplyArcingOnTopCount2, dplyArcingOnTopTime2, dplyCrossArcCount2, dplyCrossArcTime2}) {
				string actualValue = Convert.ToString(Math.Truncate(Convert.ToDouble(dply.Value)));
				if (dply.Value.ToString().StartsWith("-") && !actualValue.StartsWith("-")) {
					actualValue = "-" + actualValue;
				}
				if (g.MeasureString(actualValue, f).Width > maxIdnWidth) {

					maxIdnWidth = g.MeasureString(actualValue, f).Width;
				}
			}
			return maxIdnWidth;
		}
//Method that returns the max width of all identifiers that reside in the col3 of the multi column heat events panel
		private float GetCol3Ident(Graphics g, Font f) {
			float maxIdnWidth = 0;
			// Column three variant over the displays ending in 3. This list must match the
			// displays drawn in that column, or a wider value can extend past the computed offset.
			foreach (IDataDisplay dply in new List<IDataDisplay> {dplyNonConductorCount3, dplyNonConductorTime3, dplySinglePhasingCount3, dplySinglePhasingTime3, dplyCaveInCount3, dplyCaveInTime3, dplyAutoLowerCount3, dplyAutoLowerTime3, dplyShortElectrodeCount3, dplyShortElectrodeTime3, dplyArcingOnTopCount3, dplyArcingOnTopTime3, dplyCrossArcCount3, dplyCrossArcTime3}) {
				string actualValue = Convert.ToString(Math.Truncate(Convert.ToDouble(dply.Value)));
				if (dply.Value.ToString().StartsWith("-") && !actualValue.StartsWith("-")) {
					actualValue = "-" + actualValue;
				}
				if (g.MeasureString(actualValue, f).Width > maxIdnWidth) {
					maxIdnWidth = g.MeasureString(actualValue, f).Width;
				}
			}
			return maxIdnWidth;
		}
//Method that returns the max width of all identifiers that reside in the col1 of the electrical panel
		private float GetEleCol1Ident(Graphics g, Font f) {
			float maxIdnWidth = 0;
			// The first electrical column mixes heat totals, primary voltages and the phase 1
			// power values, all aligned to one width.
			List<IDataDisplay> dplys = new List<IDataDisplay>();
			dplys.Add(dplyHeatAvgMW);
			dplys.Add(dplyEnergyPerChargeTon);
			dplys.Add(dplyEnergyPerHeat);
			dplys.Add(dplyOffLoadPriV);
			dplys.Add(dplyOnLoadPriV);
			dplys.Add(dplyRealPowerPh1);
			dplys.Add(dplyReactivePowerPh1);
			dplys.Add(dplyApparentPowerPh1);
			dplys.Add(dplyPowerFactorPh1);
			foreach (IDataDisplay dply in dplys) {
				string actualValue = Convert.ToString(Math.Truncate(Convert.ToDouble(dply.Value)));
				if (dply.Value.ToString().StartsWith("-") && !actualValue.StartsWith("-")) {
					actualValue = "-" + actualValue;
				}
				if (g.MeasureString(actualValue, f).Width > maxIdnWidth) {
					maxIdnWidth = g.MeasureString(actualValue, f).Width;
				}
			}
			return maxIdnWidth;
		}
//Method that returns the max width of all identifiers that reside in the col2 of the electrical panel
		private float GetEleCol2Ident(Graphics g, Font f) {
			float maxIdnWidth = 0;
			List<IDataDisplay> dplys = new List<IDataDisplay>();
			// Only the four phase 2 power values share this column. GetEleCol3Ident does the same
			// for phase 3.
			dplys.Add(dplyRealPowerPh2);
			dplys.Add(dplyReactivePowerPh2);
			dplys.Add(dplyApparentPowerPh2);
			dplys.Add(dplyPowerFactorPh2);
			foreach (IDataDisplay dply in dplys) {
				string actualValue = Convert.ToString(Math.Truncate(Convert.ToDouble(dply.Value)));
				if (dply.Value.ToString().StartsWith("-") && !actualValue.StartsWith("-")) {
					actualValue = "-" + actualValue;
				}
				if (g.MeasureString(actualValue, f).Width > maxIdnWidth) {

					maxIdnWidth = g.MeasureString(actualValue, f).Width;
				}
			}
			return maxIdnWidth;
		}
//Method that returns the max width of all identifiers that reside in the col3 of the electrical panel
		private float GetEleCol3Ident(Graphics g, Font f) {
			float maxIdnWidth = 0;
			List<IDataDisplay> dplys = new List<IDataDisplay>();
			dplys.Add(dplyRealPowerPh3);
			dplys.Add(dplyReactivePowerPh3);
			dplys.Add(dplyApparentPowerPh3);
			dplys.Add(dplyPowerFactorPh3);
			foreach (IDataDisplay dply in dplys) {
				string actualValue = Convert.ToString(Math.Truncate(Convert.ToDouble(dply.Value)));
				if (dply.Value.ToString().StartsWith("-") && !actualValue.StartsWith("-")) {
					actualValue = "-" + actualValue;
				}
				if (g.MeasureString(actualValue, f).Width > maxIdnWidth) {
					maxIdnWidth = g.MeasureString(actualValue, f).Width;
				}
			}
			return maxIdnWidth;
		}
//Method that returns the max width of all identifiers that reside in the General panel
		private float GetGeneralIdent(Graphics g, Font f) {
			float maxIdnWidth = 0;
			// Same measure-and-keep-maximum steps, written out for each general display instead of
			// looping over a list.
			string actualValue = Convert.ToString(Math.Truncate(Convert.ToDouble(dplyTapToTap.Value)));
			if (dplyTapToTap.Value.ToString().StartsWith("-") && !actualValue.StartsWith("-")) {
				actualValue = "-" + actualValue;
			}
			if (g.MeasureString(actualValue, f).Width > maxIdnWidth) {

				maxIdnWidth = g.MeasureString(actualValue, f).Width;
			}
			actualValue = Convert.ToString(Math.Truncate(Convert.ToDouble(dplyPowerOn.Value)));
			if (dplyPowerOn.Value.ToString().StartsWith("-") && !actualValue.StartsWith("-")) {
				actualValue = "-" + actualValue;
			}
			if (g.MeasureString(actualValue, f).Width > maxIdnWidth) {

				maxIdnWidth = g.MeasureString(actualValue, f).Width;
			}
			actualValue = Convert.ToString(Math.Truncate(Convert.ToDouble(dplyPowerOff.Value)));
			if (dplyPowerOff.Value.ToString().StartsWith("-") && !actualValue.StartsWith("-")) {
				actualValue = "-" + actualValue;
			}
			if (g.MeasureString(actualValue, f).Width > maxIdnWidth) {

				maxIdnWidth = g.MeasureString(actualValue, f).Width;
			}
			actualValue = Convert.ToString(Math.Truncate(Convert.ToDouble(dplyTurnaround.Value)));
			if (dplyTurnaround.Value.ToString().StartsWith("-") && !actualValue.StartsWith("-")) {
				actualValue = "-" + actualValue;
			}
			if (g.MeasureString(actualValue, f).Width > maxIdnWidth) {

				maxIdnWidth = g.MeasureString(actualValue, f).Width;
			}
			actualValue = Convert.ToString(Math.Truncate(Convert.ToDouble(dplyUtilization.Value)));
			if (dplyUtilization.Value.ToString().StartsWith("-") && !actualValue.StartsWith("-")) {
				actualValue = "-" + actualValue;
			}
			if (g.MeasureString(actualValue, f).Width > maxIdnWidth) {

				maxIdnWidth = g.MeasureString(actualValue, f).Width;
			}
			actualValue = Convert.ToString(Math.Truncate(Convert.ToDouble(dplyTapToTap.Value)));
			if (dplyTapToTap.Value.ToString().StartsWith("-") && !actualValue.StartsWith("-")) {
				actualValue = "-" + actualValue;
			}
			if (g.MeasureString(actualValue, f).Width > maxIdnWidth) {

				maxIdnWidth = g.MeasureString(actualValue, f).Width;
			}
			return maxIdnWidth;
		}
//Method that returns the max width of all identifiers that reside in the physical charge panel
		private float GetPhysicalChargeIdent(Graphics g, Font f) {

		float maxOutterIdnWidth = 0;
		// The number of charge displays is read from a data holder using invariant culture. A
		// count of zero or less skips the loop and returns 0.
		short maxNumberOfCharges = Convert.ToInt16(dataHolderMaxNumOfCharges.Value, CultureInfo.InvariantCulture);
		for (short i = 1; i <= maxNumberOfCharges; i++) {
			// Each charge is measured inside its own try. A missing control, a failed cast or a
			// non-numeric value skips only that charge, and the maximum comes from the rest.
			try {

  			IDataDisplay dply;			
				// Controls are looked up by name, numbered from 1, and nested children are
				// searched too. If no control has that name, Find returns an empty array and
				// indexing it throws.
				dply = (IDataDisplay)(pnlCharges.Controls.Find("dplyChargeWeight" + i, true)[0]);
				string actualValue = Convert.ToString(Math.Truncate(Convert.ToDouble(dply.Value)));
				if (dply.Value.ToString().StartsWith("-") && !actualValue.StartsWith("-")) {
					actualValue = "-" + actualValue;
				}
				if (g.MeasureString(actualValue, f).Width > maxOutterIdnWidth) {
					maxOutterIdnWidth = g.MeasureString(actualValue, f).Width;
				}
			} catch {
			}
		}
		return maxOutterIdnWidth;
	}
//Method that returns the max width of all identifiers that reside in the physical panel
		private float GetPhysicalIdent(Graphics g, Font f) {
			float maxIdnWidth = 0;
			// dplyRWI, dplySlagIndex and dplyI2t share one column width.
			string actualValue = Convert.ToString(Math.Truncate(Convert.ToDouble(dplyRWI.Value)));
			if (dplyRWI.Value.ToString().StartsWith("-") && !actualValue.StartsWith("-")) {
				actualValue = "-" + actualValue;
			}
			if (g.MeasureString(actualValue, f).Width > maxIdnWidth) {

				maxIdnWidth = g.MeasureString(actualValue, f).Width;
			}
			actualValue = Convert.ToString(Math.Truncate(Convert.ToDouble(dplySlagIndex.Value)));
			if (dplySlagIndex.Value.ToString().StartsWith("-") && !actualValue.StartsWith("-")) {
				actualValue = "-" + actualValue;
			}
			if (g.MeasureString(actualValue, f).Width > maxIdnWidth) {

				maxIdnWidth = g.MeasureString(actualValue, f).Width;
			}
			actualValue = Convert.ToString(Math.Truncate(Convert.ToDouble(dplyI2t.Value)));
			if (dplyI2t.Value.ToString().StartsWith("-") && !actualValue.StartsWith("-")) {
				actualValue = "-" + actualValue;
			}
			if (g.MeasureString(actualValue, f).Width > maxIdnWidth) {

				maxIdnWidth = g.MeasureString(actualValue, f).Width;
			}
			return maxIdnWidth;
		}

//Method that returns the specific width of an identifier, determined by subtracting the width of it from the max width of all identifiers of its respective column
		private float GetSpecificIdent(float colIdent, IDataDisplay dply, Graphics g, Font f) {
			// The value is truncated and its sign restored exactly as in the column helpers, so
			// the two widths can be compared.
			string actualValue = Convert.ToString(Math.Truncate(Convert.ToDouble(dply.Value)));
			if (dply.Value.ToString().StartsWith("-") && !actualValue.StartsWith("-")) {
				actualValue = "-" + actualValue;
			}
			
			actualValue = actualValue.Trim();
			// Returns how far the value must shift right so it ends where the widest value of its
			// column ends. A column maximum of 30 and a value 18 wide gives 12, and a value wider
			// than colIdent gives a negative offset.
			return colIdent - g.MeasureString(actualValue, f).Width;
		}
//Method that returns the specific width that an identifier in a column of a panel, determined by subtracting the width of it from the max width of all 
//identifiers of its respective column, where the identifier and value are both strings
		private float GetSpecificIdent(float colIdent, string actualValue, Graphics g, Font f) {				
			// Overload for values already formatted as text. No truncation or sign handling is
			// applied, only trimming of outer spaces, so the caller should pass exactly the text
			// it will draw.
			actualValue = actualValue.Trim();
			return colIdent - g.MeasureString(actualValue, f).Width;
		}
//Method that returns the max width of all identifiers in the regulating panel
		private float GetRegCol1Ident(Graphics g, Font f) {	
			float maxIdnWidth = 0;
			// dplyExtLoopAvgError, dplyAvgOverload and dplyIntLoopAvgError1 are aligned on one
			// width.
			List<IDataDisplay> dplys = new List<IDataDisplay>();	
			dplys.Add(dplyExtLoopAvgError);
			dplys.Add(dplyAvgOverload);		
			dplys.Add(dplyIntLoopAvgError1);		
			foreach (IDataDisplay dply in dplys) {
				string actualValue = Convert.ToString(Math.Truncate(Convert.ToDouble(dply.Value)));
				if (dply.Value.ToString().StartsWith("-") && !actualValue.StartsWith("-")) {
					actualValue = "-" + actualValue;
				}
				if (g.MeasureString(actualValue, f).Width > maxIdnWidth) {

					maxIdnWidth = g.MeasureString(actualValue, f).Width;
				}
			}
			return maxIdnWidth;
		}
		#endregion
    }
}
