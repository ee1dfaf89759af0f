/*
 * Draws the printed heat sheet for the heat selected in heatSheetBrowser, handling one PrintPage
 * callback per sheet. Values come straight from the screen's label and display controls and from
 * _currentHeatComposite, and are drawn with GDI+ at fixed offsets measured from the page edges.
 * The field _indexDoc picks the layout. At 0 the handler draws the General, Physical and
 * charge-weight groups in a left column and the Electrical, Regulation and Chemicals groups in a
 * right column, then advances _indexDoc and asks for another page. At any other value it draws the
 * per-phase Counters, the optional extra counters and Profiles, and the job ends. Both layouts
 * share the same title, top rule and footer.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Globalization;
using SelviVex.Data;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Screens;
using SelviVex.LogPackage;
using SelviVex.Widgets.Data;
using Kernel.Message;
using Resources = SelviVex.Hmi.Properties.Resources;
using Messages = SelviVex.Hmi.Properties.Messages;
namespace SelviVex.Hmi.Screens
{
	public partial class PerformanceHeatSheet : BaseScreen, IView
	{
		/// <summary>
		/// The print document calls this once per page. Only the first branch sets HasMorePages to
		/// true, so a job that starts with _indexDoc at 0 prints two pages, and a job that starts
		/// at any other value prints only the counters page. _indexDoc is advanced here but never
		/// set back to 0, so it must be 0 before each print begins for the first page to appear.
		/// </summary>
		private void printHeatSheetDoc_PrintPage(object sender, PrintPageEventArgs e)
		{
			Graphics g = e.Graphics;
			// Horizontal anchors use PageBounds, the whole sheet, rather than MarginBounds, so
			// text starts 10 units in from the physical left edge of the paper.
			float leftMargin = e.PageBounds.Left + 10;
			// rightMargin is used only as the end point of the two horizontal rules; no text is
			// placed relative to it.
			float rightMargin = e.PageBounds.Right + 10;
			// The title, the rule and both columns are placed relative to topMargin. For example,
			// with PageBounds.Top at 0: topMargin is 40 and yPos starts at 60, the title is drawn
			// at 15, the rule at 47, and the first group heading at 60.
			float topMargin = e.PageBounds.Top + 40;
			// The footer is anchored to the bottom of MarginBounds, not PageBounds, so it sits
			// just below the margin area the printer reports.
			float bottomMargin = e.MarginBounds.Bottom;
			// columnsMargin is an absolute x position, not an offset from leftMargin. The page-one
			// right-hand groups (Electrical, Regulation, Chemicals) all start their labels here.
			float columnsMargin = 350F;
			// yPos is the vertical cursor for the page-one left column. It is advanced by 22 after
			// a group heading, 20 after each data row, and larger amounts between groups.
			float yPos = topMargin + 20;
			// yPosCol is a separate vertical cursor. It starts at the same height as yPos so the
			// right column on page one fills in parallel with the left one. The page-two layout
			// uses yPosCol for every row.
			float yPosCol = topMargin + 20;
			
			// The bold and regular fonts are used by both layouts and the footer, so they live for
			// the whole call and are disposed at the very end. The title font is disposed as soon
			// as the title is drawn.
			Font fntBold = new Font("Tahoma", 11, FontStyle.Bold);
			Font fnt = new Font("Tahoma", 10, FontStyle.Regular);
			Font fntTitle = new Font("Tahoma", 18, FontStyle.Regular);
			
			try {
				// Fills the HeatSheetPrintHeader format string, passing the selected sheet's
				// HeatNumber as argument 0 and the selected sub-report item's ToString() as
				// argument 1.
				string hdr = string.Format(Messages.HeatSheetPrintHeader, heatSheetBrowser.SelectedHeatSheet.HeatNumber, heatSheetBrowser.SelectedSubReportItem.ToString());
				// yPos - 45 puts the title 25 units above topMargin, in the space between the page
				// top and the content start.
				g.DrawString(hdr, fntTitle, Brushes.Black, leftMargin, yPos - 45);
			} finally {
				// The finally block disposes the title font even if formatting the header or
				// drawing it throws.
				if (fntTitle != null) fntTitle.Dispose();
			}
			
			Pen p = new Pen(Color.Black);
			try {
				// The rule under the title sits at yPos - 13, that is topMargin + 7, between the
				// title and the first group heading. It spans from leftMargin to rightMargin.
				g.DrawLine(p, leftMargin, yPos - 13, rightMargin, yPos - 13);
			} finally {
				if (p != null) p.Dispose();
			}
			// _indexDoc at 0 selects the first-page layout. Each later call takes the else branch.
			if (_indexDoc == 0)
			{
				// TEXT LEFT
				float GeneralIdent = 	GetGeneralIdent(g, fnt);
				
				// The group heading uses the bold font. GeneralIdent, measured just above, is the
				// shared base value passed with each display to GetSpecificIdent, and the returned
				// offset shifts that row's value horizontally.
				g.DrawString("General", fntBold, Brushes.Black, leftMargin, yPos);
				
				// A heading row advances the cursor by 22 and a data row by 20, so a heading gets
				// two extra units of space beneath it.
				yPos += 22;

				// Row labels are copied from the on-screen Label controls, so the printout uses
				// whatever text the screen currently shows. Values go in a second column 130 units
				// to the right.
				g.DrawString(lblTimeStamp.Text, fnt,Brushes.Black, leftMargin, yPos);
				// The timestamp and end-time rows use plain interpolation, which has no format
				// specifier and gets no GetSpecificIdent offset. A null Value prints as an empty
				// string.
				g.DrawString($"{dplyTimeStamp.Value}", fnt, Brushes.Black, leftMargin + 130, yPos);
				yPos += 20;
				g.DrawString(lblEndTime.Text, fnt, Brushes.Black, leftMargin, yPos); 
				g.DrawString($"{dplyEndTime.Value}", fnt, Brushes.Black, leftMargin + 130, yPos);
				
				yPos += 20;
				g.DrawString(lblControlMode.Text, fnt, Brushes.Black, leftMargin, yPos); 
				// The control-mode row also uses plain interpolation at a fixed +130 with no
				// per-value offset, like the two time rows above.
				g.DrawString($"{dplyControlMode.Value}", fnt, Brushes.Black, leftMargin + 130, yPos);

				yPos += 20;
				g.DrawString(Resources.ProfileNumber, fnt, Brushes.Black, leftMargin, yPos); 
				// Unlike the other General rows, this label comes from Resources rather than a
				// screen Label, and its value column starts at +140 instead of +130, before the
				// GetSpecificIdent offset is added.
				g.DrawString($"{dplyControlProfileNumber.Value}", fnt, Brushes.Black, leftMargin + 140 + GetSpecificIdent(GeneralIdent, dplyControlProfileNumber, g, fnt), yPos);
				
				yPos += 20;
				g.DrawString(lblTapToTap.Text, fnt, Brushes.Black, leftMargin, yPos);
				// "{0:0.0#}" always shows at least one decimal and at most two, using the current
				// culture's decimal separator. For example, 5 becomes "5.0", 5.1 stays "5.1", and
				// 5.456 becomes "5.46".
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyTapToTap.Value), fnt, Brushes.Black, leftMargin + 130 + GetSpecificIdent(GeneralIdent, dplyTapToTap,g,  fnt), yPos);
				
				yPos += 20;
				g.DrawString(lblPowerOn.Text, fnt, Brushes.Black, leftMargin, yPos);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyPowerOn.Value), fnt, Brushes.Black, leftMargin + 130 + GetSpecificIdent(GeneralIdent, dplyPowerOn, g, fnt), yPos);
				
				yPos += 20;
				g.DrawString(lblPowerOff.Text, fnt, Brushes.Black, leftMargin, yPos);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyPowerOff.Value), fnt, Brushes.Black, leftMargin + 130 + GetSpecificIdent(GeneralIdent, dplyPowerOff, g, fnt), yPos);

				yPos += 20;
				g.DrawString(lblTurnaround.Text, fnt, Brushes.Black, leftMargin, yPos);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyTurnaround.Value), fnt, Brushes.Black, leftMargin + 130 + GetSpecificIdent(GeneralIdent, dplyTurnaround, g, fnt), yPos);
				
				yPos += 20;
				g.DrawString(lblUtilization.Text, fnt, Brushes.Black, leftMargin, yPos); 
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyUtilization.Value), fnt, Brushes.Black, leftMargin + 130 + GetSpecificIdent(GeneralIdent, dplyUtilization, g, fnt), yPos);

				yPos += 20;
				g.DrawString(lblSteelGrade.Text, fnt, Brushes.Black, leftMargin, yPos); 
				// Steel grade and scrap mix go through the same "{0:0.0#}" pattern as the numeric
				// rows and are placed with the same GeneralIdent-based offset.
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplySteelGrade.Value), fnt, Brushes.Black, leftMargin + 130 + GetSpecificIdent(GeneralIdent, dplySteelGrade, g, fnt), yPos);
				
				yPos += 20;
				g.DrawString(lblScrapMix.Text, fnt, Brushes.Black, leftMargin, yPos); 
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyScrapMix.Value), fnt, Brushes.Black, leftMargin + 130 + GetSpecificIdent(GeneralIdent, dplyScrapMix, g, fnt), yPos);

				yPos += 20;
				g.DrawString(lblCasterTonHr.Text, fnt, Brushes.Black, leftMargin, yPos); 
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyCasterTonHr.Value), fnt, Brushes.Black, leftMargin + 130 + GetSpecificIdent(GeneralIdent, dplyCasterTonHr, g, fnt), yPos);
				
				yPos += 20;
				g.DrawString(lblCharges.Text, fnt, Brushes.Black, leftMargin, yPos); 
				// Charges use "{0:0}", which rounds to a whole number with no decimals. For
				// example, 3.4 prints as "3" and 3.6 as "4".
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0}", dplyCharges.Value), fnt, Brushes.Black, leftMargin + 130 + GetSpecificIdent(GeneralIdent, dplyCharges, g, fnt), yPos);
				
				// A 40-unit gap separates the General group from the Physical group below it.
				yPos += 40;
				
				// The Physical group measures its own base value, so its values are placed
				// independently of the General group's column.
				float PhysicalIdent = 	GetPhysicalIdent(g, fnt);
				
				g.DrawString("Physical", fntBold, Brushes.Black, leftMargin, yPos);
				
				yPos += 22;
				g.DrawString(lblPigIronWeight.Text, fnt, Brushes.Black, leftMargin, yPos); 
				// Physical values start at leftMargin + 140 and then get the per-value offset from
				// PhysicalIdent and the specific display.
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyPigIronWeight.Value), fnt, Brushes.Black, leftMargin + 140 + GetSpecificIdent(PhysicalIdent, dplyPigIronWeight, g, fnt), yPos);
				
				yPos += 20;
				g.DrawString(lblDRIWeight.Text, fnt, Brushes.Black, leftMargin, yPos); 
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyDRIWeight.Value), fnt, Brushes.Black, leftMargin + 140 + GetSpecificIdent(PhysicalIdent, dplyDRIWeight,g, fnt), yPos);

				// The ladle row is printed only while lblLadleNumber is visible on screen. When it
				// is hidden, the rows below move up by 20 with no gap.
				if (lblLadleNumber.Visible) {
					yPos += 20;
					g.DrawString(lblLadleNumber.Text, fnt, Brushes.Black, leftMargin, yPos); 
					g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyLadleNumber.Value), fnt, Brushes.Black, leftMargin + 140 + GetSpecificIdent(PhysicalIdent, dplyLadleNumber,g, fnt), yPos);
				}
				
				yPos += 20;
				g.DrawString(lblSteelTemperature.Text, fnt, Brushes.Black, leftMargin, yPos); 
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplySteelTemperature.Value), fnt, Brushes.Black, leftMargin + 140 + GetSpecificIdent(PhysicalIdent, dplySteelTemperature, g, fnt), yPos);

				yPos += 20;
				g.DrawString(lblFoamySlagIndex.Text, fnt, Brushes.Black, leftMargin, yPos); 
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplySlagIndex.Value), fnt, Brushes.Black, leftMargin + 140 + GetSpecificIdent(PhysicalIdent, dplySlagIndex,g, fnt), yPos);

				yPos += 22;
				// This heading row labels the charge table: the charge-number caption on the left
				// and the weight caption beside it.
				g.DrawString(Resources.ChargeNumberPrint, fnt, Brushes.Black, leftMargin, yPos);
				// The weight caption's x is leftMargin plus 30 plus the measured width of the
				// charge-number caption. This keeps a fixed 30-unit gap after the caption whatever
				// its translated length.
				g.DrawString(Resources.Weight, fnt, Brushes.Black, leftMargin + 30 + g.MeasureString(Resources.ChargeNumberPrint, fnt).Width, yPos);

				// The charge rows below start 20 under the heading row, which itself was placed 22
				// below the slag-index row.
				yPos += 20;
				// Dinamic Chargue's Weight DataPonts
				short MaxNumOfCharges = Convert.ToInt16(dataHolderMaxNumOfCharges.Value, CultureInfo.InvariantCulture);
				// Charge rows and the total row share this base value, so the total lines up with
				// the individual weights.
				float PhysicalChargeIdent = GetPhysicalChargeIdent(g, fnt);
				// Runs from 1 up to the configured maximum inclusive. If the maximum is 0 or
				// negative, no charge rows are drawn. Convert.ToInt16 turns a null Value into 0,
				// which gives the same result.
				for (short i = 1; i <= MaxNumOfCharges; i++)
				{
					// Each charge row is wrapped so that a missing control skips the row instead
					// of ending the print.
					try {
					// Controls.Find with true searches every nested child of pnlCharges for a
					// control named dplyChargeWeight plus the index. If nothing matches, the array
					// is empty, [0] throws before anything is drawn, and the empty catch swallows
					// it.
					IDataDisplay display = pnlCharges.Controls.Find("dplyChargeWeight" + i, true)[0] as IDataDisplay;

					// The leading space in " {0}" indents the charge number slightly from
					// leftMargin. For example, charge 3 prints as " 3".
					g.DrawString(string.Format(CultureInfo.CurrentCulture, " {0}", i), fnt, Brushes.Black, leftMargin, yPos);
					// The weight's x is leftMargin plus the measured width of a single tab
					// character in this font, plus the per-value offset. A change of font changes
					// this column position.
					g.DrawString(string.Format(CultureInfo.CurrentCulture, " {0:0.0#}", display.Value), fnt, Brushes.Black, leftMargin + g.MeasureString("\t", fnt).Width + GetSpecificIdent(PhysicalChargeIdent, display, g, fnt), yPos);

					// The increment is inside the try, so a charge whose control is not found
					// takes no vertical space and the next charge moves up into its place.
					yPos += 20;
					} catch {}
				}

				// Total Charge Weight
				yPos += 2;
				// The total row reuses the charge-table layout: the label gets a leading space and
				// sits at leftMargin, like the charge numbers.
				g.DrawString(string.Format(CultureInfo.CurrentCulture, " {0}", lblTotal.Text), fnt, Brushes.Black, leftMargin, yPos);
				// The total uses the same tab-width base and PhysicalChargeIdent as the individual
				// weights, so it lines up under them.
				g.DrawString(string.Format(CultureInfo.CurrentCulture, " {0:0.0#}", dplyChargeWeightTotal.Value), fnt, Brushes.Black, leftMargin + g.MeasureString("\t", fnt).Width + GetSpecificIdent(PhysicalChargeIdent, dplyChargeWeightTotal, g, fnt), yPos);

				// The left column ends here. yPos is not read again before the footer resets it.
				yPos += 30;

				// END OF TEXTS LEFT

				float EleCol1Ident = GetEleCol1Ident(g, fnt);
				// Each of the three phase columns has its own base value. Phase 1, 2 and 3 values
				// are placed at columnsMargin + 200, +300 and +400, each plus an offset from its
				// own column base.
				float EleCol2Ident = GetEleCol2Ident(g, fnt);
				float EleCol3Ident = GetEleCol3Ident(g, fnt);

				// TEXT RIGHT				
				g.DrawString("Electrical", fntBold, Brushes.Black, columnsMargin, yPosCol);
				
				// The right column uses yPosCol, which still holds the starting height, so
				// Electrical begins level with the General heading on the left.
				yPosCol += 22;
				g.DrawString(lblHeatAvgMW.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				// Single-value rows in the Electrical group put their value in the phase-1 column
				// at columnsMargin + 200.
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyHeatAvgMW.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(EleCol1Ident, dplyHeatAvgMW, g, fnt), yPosCol);
				
				yPosCol += 20;
				g.DrawString(lblKwhTon.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyEnergyPerChargeTon.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(EleCol1Ident, dplyEnergyPerChargeTon, g, fnt), yPosCol);

				yPosCol += 20;
				g.DrawString(lblMwh.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyEnergyPerHeat.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(EleCol1Ident, dplyEnergyPerHeat, g, fnt), yPosCol);
				
				yPosCol += 20;
				g.DrawString(lblOffLoadPriV.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				// The two primary-voltage rows allow up to three decimals with "{0:0.0##}". For
				// example, 13.8 prints as "13.8" and 0.12345 as "0.123".
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0##}", dplyOffLoadPriV.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(EleCol1Ident, dplyOffLoadPriV, g, fnt), yPosCol);
				
				yPosCol += 20;
				g.DrawString(lblOnLoadPriV.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0##}", dplyOnLoadPriV.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(EleCol1Ident, dplyOnLoadPriV, g, fnt), yPosCol);
				
				yPosCol += 20;
				g.DrawString(lblI2t.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyI2t.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(EleCol1Ident, dplyI2t, g, fnt), yPosCol);

				yPosCol += 20;
				g.DrawString(lblI2tMHw.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyI2tMWh.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(EleCol1Ident, dplyI2tMWh, g, fnt), yPosCol);

				yPosCol += 20;
				g.DrawString(lblRwi.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyRWI.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(EleCol1Ident, dplyRWI, g, fnt), yPosCol);
				
				yPosCol += 20;
				g.DrawString(lblRealPower.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				// From here each row carries three values, one per phase. The three values share
				// the row's y position and sit 100 units apart.
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyRealPowerPh1.Value), fnt, Brushes.Black, columnsMargin + 200 + + GetSpecificIdent(EleCol1Ident, dplyRealPowerPh1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyRealPowerPh2.Value), fnt, Brushes.Black, columnsMargin + 300 + GetSpecificIdent(EleCol2Ident, dplyRealPowerPh2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyRealPowerPh3.Value), fnt, Brushes.Black, columnsMargin + 400 + GetSpecificIdent(EleCol3Ident, dplyRealPowerPh3, g, fnt), yPosCol);
				
				yPosCol += 20;
				g.DrawString(lblReactivePower.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyReactivePowerPh1.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(EleCol1Ident, dplyReactivePowerPh1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyReactivePowerPh2.Value), fnt, Brushes.Black, columnsMargin + 300 + GetSpecificIdent(EleCol2Ident, dplyReactivePowerPh2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyReactivePowerPh3.Value), fnt, Brushes.Black, columnsMargin + 400 + GetSpecificIdent(EleCol3Ident, dplyReactivePowerPh3, g, fnt), yPosCol);
				
				yPosCol += 20;
				g.DrawString(lblApparentPower.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyApparentPowerPh1.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(EleCol1Ident, dplyApparentPowerPh1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyApparentPowerPh2.Value), fnt, Brushes.Black, columnsMargin + 300 + GetSpecificIdent(EleCol2Ident, dplyApparentPowerPh2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyApparentPowerPh3.Value), fnt, Brushes.Black, columnsMargin + 400 + GetSpecificIdent(EleCol3Ident, dplyApparentPowerPh3, g, fnt), yPosCol);
				
				yPosCol += 20;
				g.DrawString(lblPowerFactor.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyPowerFactorPh1.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(EleCol1Ident, dplyPowerFactorPh1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyPowerFactorPh2.Value), fnt, Brushes.Black, columnsMargin + 300 + GetSpecificIdent(EleCol2Ident, dplyPowerFactorPh2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyPowerFactorPh3.Value), fnt, Brushes.Black, columnsMargin + 400 + GetSpecificIdent(EleCol3Ident, dplyPowerFactorPh3, g, fnt), yPosCol);
				yPosCol += 20;
				g.DrawString(lblCurrent.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyAverageSecI1.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(EleCol1Ident, dplyAverageSecI1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyAverageSecI2.Value), fnt, Brushes.Black, columnsMargin + 300 + GetSpecificIdent(EleCol2Ident, dplyAverageSecI2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyAverageSecI3.Value), fnt, Brushes.Black, columnsMargin + 400 + GetSpecificIdent(EleCol3Ident, dplyAverageSecI3, g, fnt), yPosCol);
				
				yPosCol += 20;
				g.DrawString(lblI2TTriphase.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyI2T1.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(EleCol1Ident, dplyI2T1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyI2T2.Value), fnt, Brushes.Black, columnsMargin + 300 + GetSpecificIdent(EleCol2Ident, dplyI2T2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyI2T3.Value), fnt, Brushes.Black, columnsMargin + 400 + GetSpecificIdent(EleCol3Ident, dplyI2T3, g, fnt), yPosCol);

				yPosCol += 20;
				g.DrawString(lblRWITriphase.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyRWI1.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(EleCol1Ident, dplyRWI1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyRWI2.Value), fnt, Brushes.Black, columnsMargin + 300 + GetSpecificIdent(EleCol2Ident, dplyRWI2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyRWI3.Value), fnt, Brushes.Black, columnsMargin + 400 + GetSpecificIdent(EleCol3Ident, dplyRWI3, g, fnt), yPosCol);
				
				// A 30-unit gap separates Electrical from Regulation.
				yPosCol += 30;
				
				// Regulation measures a base value for its first column only.
				float RegCol1Ident = GetRegCol1Ident(g, fnt);
				
				g.DrawString("Regulation", fntBold, Brushes.Black, columnsMargin, yPosCol);

				yPosCol += 22;
				g.DrawString(lblPercOverload.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				// The first two Regulation rows carry a single value, placed in the phase-1 column
				// with the RegCol1Ident offset.
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyAvgOverload.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(RegCol1Ident, dplyAvgOverload, g, fnt), yPosCol);
				
				yPosCol += 20;
				g.DrawString(lblPctIpuMaxTotal.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyPctIpuMaxTotal.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(RegCol1Ident, dplyPctIpuMaxTotal, g,  fnt), yPosCol);
				
				yPosCol += 20;
				g.DrawString(lblExtLoopAvgError.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyExtLoopAvgError.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(RegCol1Ident, dplyExtLoopAvgError, g, fnt), yPosCol);
				
				yPosCol += 20;
				g.DrawString(lblIntLoopAvgError.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyIntLoopAvgError1.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(RegCol1Ident, dplyIntLoopAvgError1, g, fnt), yPosCol);
				// In the Regulation group, the phase 2 and phase 3 values are placed at the bare
				// +300 and +400 positions with no per-value offset. Only the phase-1 value gets an
				// offset.
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyIntLoopAvgError2.Value), fnt, Brushes.Black, columnsMargin + 300, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyIntLoopAvgError3.Value), fnt, Brushes.Black, columnsMargin + 400, yPosCol);
				
				yPosCol += 20;
				g.DrawString(lblAvgRegOut.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyAvgRegOut1.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(RegCol1Ident, dplyAvgRegOut1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyAvgRegOut2.Value), fnt, Brushes.Black, columnsMargin + 300, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyAvgRegOut3.Value), fnt, Brushes.Black, columnsMargin + 400, yPosCol);
				
				yPosCol += 20;
				g.DrawString(lblAvgPressure.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyAvgPressure1.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(RegCol1Ident, dplyAvgPressure1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyAvgPressure2.Value), fnt, Brushes.Black, columnsMargin + 300, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyAvgPressure3.Value), fnt, Brushes.Black, columnsMargin + 400, yPosCol);
				
				yPosCol += 20;
				g.DrawString(lblFinalIntegAcc.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyFinalIntegAcc1.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(RegCol1Ident, dplyFinalIntegAcc1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyFinalIntegAcc2.Value), fnt, Brushes.Black, columnsMargin + 300, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyFinalIntegAcc3.Value), fnt, Brushes.Black, columnsMargin + 400, yPosCol);
				
				yPosCol += 20;
				g.DrawString(lblClampTimeIntegAcc.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyClampTimeIntegAcc1.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(RegCol1Ident, dplyClampTimeIntegAcc1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyClampTimeIntegAcc2.Value), fnt, Brushes.Black, columnsMargin + 300, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyClampTimeIntegAcc3.Value), fnt, Brushes.Black, columnsMargin + 400, yPosCol);
				
				yPosCol += 20;
				g.DrawString(lblOutputFilterEffect.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyOutputFilterEffect1.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(RegCol1Ident, dplyOutputFilterEffect1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyOutputFilterEffect2.Value), fnt, Brushes.Black, columnsMargin + 300, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyOutputFilterEffect3.Value), fnt, Brushes.Black, columnsMargin + 400, yPosCol);
				// The filter-effect and ramp-effect rows add a fourth value, the total, at
				// columnsMargin + 500, to the right of the three phase values.
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyOutputFilterEffectTotal.Value), fnt, Brushes.Black, columnsMargin + 500, yPosCol);

				yPosCol += 20;
				g.DrawString(lblOutputRampEffect.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyOutputRampEffect1.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(RegCol1Ident, dplyOutputRampEffect1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyOutputRampEffect2.Value), fnt, Brushes.Black, columnsMargin + 300, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyOutputRampEffect3.Value), fnt, Brushes.Black, columnsMargin + 400, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyOutputRampEffectTotal.Value), fnt, Brushes.Black, columnsMargin + 500, yPosCol);

				yPosCol += 20;
				g.DrawString(lblOverloadLevel.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyOverloadLevel1.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(RegCol1Ident, dplyOverloadLevel1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyOverloadLevel2.Value), fnt, Brushes.Black, columnsMargin + 300, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyOverloadLevel3.Value), fnt, Brushes.Black, columnsMargin + 400, yPosCol);
				
				yPosCol += 20;
				g.DrawString(lblMaxCapOverloadLevel.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyMaxCapOverloadLevel1.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(RegCol1Ident, dplyMaxCapOverloadLevel1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyMaxCapOverloadLevel2.Value), fnt, Brushes.Black, columnsMargin + 300, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyMaxCapOverloadLevel3.Value), fnt, Brushes.Black, columnsMargin + 400, yPosCol);

				// A 40-unit gap separates Regulation from Chemicals.
				yPosCol += 40;
				
				// Chemicals uses the same GetCol1Ident base that the counters page uses for its
				// phase-1 column.
				float Col1Ident = GetCol1Ident(g, fnt);
				
				g.DrawString("Chemicals", fntBold, Brushes.Black, columnsMargin, yPosCol);
				
				yPosCol += 22;
				g.DrawString(lblBurnerO2.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				// Chemical values are single-column rows at columnsMargin + 200 with the Col1Ident
				// offset.
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyBurnerO2.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(Col1Ident, dplyBurnerO2, g, fnt), yPosCol);
				
				yPosCol += 20;
				g.DrawString(lblBurnerGas.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyBurnerGas.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(Col1Ident, dplyBurnerGas, g, fnt), yPosCol);
				
				yPosCol += 20;
				g.DrawString(lblBurnerGas.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyBurnerGas.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(Col1Ident, dplyBurnerGas, g, fnt), yPosCol);

				yPosCol += 20;
				g.DrawString(lblLanceO2.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyLanceO2.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(Col1Ident, dplyLanceO2, g, fnt), yPosCol);
				
				yPosCol += 20;
				g.DrawString(lblChargeCarbon.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyChargeCarbon.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(Col1Ident, dplyChargeCarbon, g, fnt), yPosCol);

				yPosCol += 20;
				g.DrawString(lblInjectionCarbon.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyInjectionCarbon.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(Col1Ident, dplyInjectionCarbon, g, fnt), yPosCol);

				yPosCol += 20;
				g.DrawString(lblLime.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyLime.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(Col1Ident, dplyLime,g, fnt), yPosCol);
				
				yPosCol += 20;
				g.DrawString(lblDolomiticLime.Text, fnt, Brushes.Black, columnsMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyDolomiticLime.Value), fnt, Brushes.Black, columnsMargin + 200 + GetSpecificIdent(Col1Ident, dplyDolomiticLime, g, fnt), yPosCol);
				
				// The cursor is advanced past the last Chemicals row, but nothing more is drawn on
				// this page after it.
				yPosCol += 40;
				// Advancing _indexDoc before returning makes the next PrintPage call take the else
				// branch.
				_indexDoc++;
				// Requesting another page is what triggers the second call. Without it, the job
				// would stop after page one.
				e.HasMorePages = true;
			} else {
				// Both suffixes begin with a space so they can be appended directly to a counter
				// label. Count rows get strEnd and time rows get strStart.
				string strEnd = " " + label13.Text;
				string strStart = " " + label14.Text;
				
				// The counters page measures a separate base for each phase column. Values are
				// drawn at leftMargin + 200, +300 and +400 to line up under the phase headings.
				float Col1Ident = GetCol1Ident(g, fnt);
				float Col2Ident = GetCol2Ident(g, fnt);
				float Col3Ident = GetCol3Ident(g, fnt);
				
				// The heading row also carries the three phase labels at the same x positions as
				// the value columns, without offsets.
				g.DrawString("Counters", fntBold, Brushes.Black, leftMargin, yPosCol);
				g.DrawString(lblPh1.Text, fnt, Brushes.Black, leftMargin + 200, yPosCol);
				g.DrawString(lblPh2.Text, fnt, Brushes.Black, leftMargin + 300, yPosCol);
				g.DrawString(lblPh3.Text, fnt, Brushes.Black, leftMargin + 400, yPosCol);
				
				yPosCol += 22;
				// Count rows use a plain "{0}" with no numeric pattern, so each value prints in
				// its type's default current-culture form.
				g.DrawString(lblNccCount.Text + strEnd, fnt, Brushes.Black, leftMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyNonConductorCount1.Value), fnt, Brushes.Black, leftMargin + 200 + GetSpecificIdent(Col1Ident, dplyNonConductorCount1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyNonConductorCount2.Value), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, dplyNonConductorCount2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyNonConductorCount3.Value), fnt, Brushes.Black, leftMargin + 400 + GetSpecificIdent(Col3Ident, dplyNonConductorCount3, g, fnt), yPosCol);								
				
				yPosCol += 20;
				g.DrawString(lblNccCount.Text + strStart, fnt, Brushes.Black, leftMargin, yPosCol);
				// Time rows use "{0:0.0#}", which prints one or two decimals, so each counter
				// appears as a count row followed by a time row.
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyNonConductorTime1.Value), fnt, Brushes.Black, leftMargin + 200 + GetSpecificIdent(Col1Ident, dplyNonConductorTime1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyNonConductorTime2.Value), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, dplyNonConductorTime2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyNonConductorTime3.Value), fnt, Brushes.Black, leftMargin + 400 + GetSpecificIdent(Col3Ident, dplyNonConductorTime3, g, fnt), yPosCol);								

				yPosCol += 20;
				g.DrawString(lblSingleCount.Text + strEnd, fnt, Brushes.Black, leftMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplySinglePhasingCount1.Value), fnt, Brushes.Black, leftMargin + 200 + GetSpecificIdent(Col1Ident, dplySinglePhasingCount1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplySinglePhasingCount2.Value), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, dplySinglePhasingCount2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplySinglePhasingCount3.Value), fnt, Brushes.Black, leftMargin + 400 + GetSpecificIdent(Col3Ident, dplySinglePhasingCount3, g, fnt), yPosCol);								

				yPosCol += 20;
				g.DrawString(lblSingleCount.Text + strStart, fnt, Brushes.Black, leftMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplySinglePhasingTime1.Value), fnt, Brushes.Black, leftMargin + 200 + GetSpecificIdent(Col1Ident, dplySinglePhasingTime1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplySinglePhasingTime2.Value), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, dplySinglePhasingTime2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplySinglePhasingTime3.Value), fnt, Brushes.Black, leftMargin + 400 + GetSpecificIdent(Col3Ident, dplySinglePhasingTime3, g, fnt), yPosCol);								

				yPosCol += 20;
				g.DrawString(lblCaveInCount.Text + strEnd, fnt, Brushes.Black, leftMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyCaveInCount1.Value), fnt, Brushes.Black, leftMargin + 200 + GetSpecificIdent(Col1Ident, dplyCaveInCount1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyCaveInCount2.Value), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, dplyCaveInCount2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyCaveInCount3.Value), fnt, Brushes.Black, leftMargin + 400 + GetSpecificIdent(Col3Ident, dplyCaveInCount3, g, fnt), yPosCol);								

				yPosCol += 20;
				g.DrawString(lblCaveInCount.Text + strStart, fnt, Brushes.Black, leftMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyCaveInTime1.Value), fnt, Brushes.Black, leftMargin + 200 + GetSpecificIdent(Col1Ident, dplyCaveInTime1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyCaveInTime2.Value), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, dplyCaveInTime2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyCaveInTime3.Value), fnt, Brushes.Black, leftMargin + 400 + GetSpecificIdent(Col3Ident, dplyCaveInTime3, g, fnt), yPosCol);								

				yPosCol += 20;
				g.DrawString(lblAutoLowerCount.Text + strEnd, fnt, Brushes.Black, leftMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyAutoLowerCount1.Value), fnt, Brushes.Black, leftMargin + 200 + GetSpecificIdent(Col1Ident, dplyAutoLowerCount1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyAutoLowerCount2.Value), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, dplyAutoLowerCount2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyAutoLowerCount3.Value), fnt, Brushes.Black, leftMargin + 400 + GetSpecificIdent(Col3Ident, dplyAutoLowerCount3, g, fnt), yPosCol);								

				yPosCol += 20;
				g.DrawString(lblAutoLowerCount.Text + strStart, fnt, Brushes.Black, leftMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyAutoLowerTime1.Value), fnt, Brushes.Black, leftMargin + 200 + GetSpecificIdent(Col1Ident, dplyAutoLowerTime1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyAutoLowerTime2.Value), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, dplyAutoLowerTime2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyAutoLowerTime3.Value), fnt, Brushes.Black, leftMargin + 400 + GetSpecificIdent(Col3Ident, dplyAutoLowerTime3, g, fnt), yPosCol);								

				yPosCol += 20;
				g.DrawString(lblShortElectrodeCount.Text + strEnd, fnt, Brushes.Black, leftMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyShortElectrodeCount1.Value), fnt, Brushes.Black, leftMargin + 200 + GetSpecificIdent(Col1Ident, dplyShortElectrodeCount1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyShortElectrodeCount2.Value), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, dplyShortElectrodeCount2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyShortElectrodeCount3.Value), fnt, Brushes.Black, leftMargin + 400 + GetSpecificIdent(Col3Ident, dplyShortElectrodeCount3, g, fnt), yPosCol);								

				yPosCol += 20;
				g.DrawString(lblShortElectrodeCount.Text + strStart, fnt, Brushes.Black, leftMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyShortElectrodeTime1.Value), fnt, Brushes.Black, leftMargin + 200 + GetSpecificIdent(Col1Ident, dplyShortElectrodeTime1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyShortElectrodeTime2.Value), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, dplyShortElectrodeTime2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyShortElectrodeTime3.Value), fnt, Brushes.Black, leftMargin + 400 + GetSpecificIdent(Col3Ident, dplyShortElectrodeTime3, g, fnt), yPosCol);								

				yPosCol += 20;
				g.DrawString(lblArcingOnTopCount.Text + strEnd, fnt, Brushes.Black, leftMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyArcingOnTopCount1.Value), fnt, Brushes.Black, leftMargin + 200 + GetSpecificIdent(Col1Ident, dplyArcingOnTopCount1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyArcingOnTopCount2.Value), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, dplyArcingOnTopCount2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyArcingOnTopCount3.Value), fnt, Brushes.Black, leftMargin + 400 + GetSpecificIdent(Col3Ident, dplyArcingOnTopCount3, g, fnt), yPosCol);								

				yPosCol += 20;
				g.DrawString(lblArcingOnTopCount.Text + strStart, fnt, Brushes.Black, leftMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyArcingOnTopTime1.Value), fnt, Brushes.Black, leftMargin + 200 + GetSpecificIdent(Col1Ident, dplyArcingOnTopTime1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyArcingOnTopTime2.Value), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, dplyArcingOnTopTime2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyArcingOnTopTime3.Value), fnt, Brushes.Black, leftMargin + 400 + GetSpecificIdent(Col3Ident, dplyArcingOnTopTime3, g, fnt), yPosCol);								

				yPosCol += 20;
				g.DrawString(lblCrossArcCount.Text + strEnd, fnt, Brushes.Black, leftMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyCrossArcCount1.Value), fnt, Brushes.Black, leftMargin + 200 + GetSpecificIdent(Col1Ident, dplyCrossArcCount1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyCrossArcCount2.Value), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, dplyCrossArcCount2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyCrossArcCount3.Value), fnt, Brushes.Black, leftMargin + 400 + GetSpecificIdent(Col3Ident, dplyCrossArcCount3, g, fnt), yPosCol);								

				yPosCol += 20;
				g.DrawString(lblCrossArcCount.Text + strStart, fnt, Brushes.Black, leftMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyCrossArcTime1.Value), fnt, Brushes.Black, leftMargin + 200 + GetSpecificIdent(Col1Ident, dplyCrossArcTime1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyCrossArcTime2.Value), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, dplyCrossArcTime2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyCrossArcTime3.Value), fnt, Brushes.Black, leftMargin + 400 + GetSpecificIdent(Col3Ident, dplyCrossArcTime3, g, fnt), yPosCol);								

				yPosCol += 20;
				g.DrawString(lblShortCircuit.Text + strEnd, fnt, Brushes.Black, leftMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyShortCircuitCount1.Value), fnt, Brushes.Black, leftMargin + 200 + GetSpecificIdent(Col1Ident, dplyShortCircuitCount1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyShortCircuitCount2.Value), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, dplyShortCircuitCount2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyShortCircuitCount3.Value), fnt, Brushes.Black, leftMargin + 400 + GetSpecificIdent(Col3Ident, dplyShortCircuitCount3, g, fnt), yPosCol);								
				
				yPosCol += 20;
				g.DrawString(lblShortCircuit.Text + strStart, fnt, Brushes.Black, leftMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyShortCircuitTime1.Value), fnt, Brushes.Black, leftMargin + 200 + GetSpecificIdent(Col1Ident, dplyShortCircuitTime1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyShortCircuitTime2.Value), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, dplyShortCircuitTime2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyShortCircuitTime3.Value), fnt, Brushes.Black, leftMargin + 400 + GetSpecificIdent(Col3Ident, dplyShortCircuitTime3, g, fnt), yPosCol);								

				yPosCol += 20;
				g.DrawString(lblOverload.Text + strEnd, fnt, Brushes.Black, leftMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyOverloadCount1.Value), fnt, Brushes.Black, leftMargin + 200 + GetSpecificIdent(Col1Ident, dplyOverloadCount1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyOverloadCount2.Value), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, dplyOverloadCount2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyOverloadCount3.Value), fnt, Brushes.Black, leftMargin + 400 + GetSpecificIdent(Col3Ident, dplyOverloadCount3, g, fnt), yPosCol);								

				yPosCol += 20;
				g.DrawString(lblOverload.Text + strStart, fnt, Brushes.Black, leftMargin, yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyOverloadTime1.Value), fnt, Brushes.Black, leftMargin + 200 + GetSpecificIdent(Col1Ident, dplyOverloadTime1, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyOverloadTime2.Value), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, dplyOverloadTime2, g, fnt), yPosCol);
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0:0.0#}", dplyOverloadTime3.Value), fnt, Brushes.Black, leftMargin + 400 + GetSpecificIdent(Col3Ident, dplyOverloadTime3, g, fnt), yPosCol);								

				// if new messages are suported by this Heat let's print them
				yPosCol += 20;
				// Regulation entries that a given heat may or may not carry are read straight from
				// the heat's composite data rather than from screen displays.
				Collection collection = _currentHeatComposite["Regulation"] as Collection;
				
				// Each optional row is drawn only when its key is present, and each adds 20 to the
				// cursor only then, so absent entries leave no gap. The unconditional += 20 just
				// above leaves one blank row between the overload rows and these.
				if (collection.ContainsKey("HeatFceTapChanges")) {
					yPosCol += 20;
					g.DrawString(Resources.HeatFceTapChanges + strEnd, fnt, Brushes.Black, leftMargin, yPosCol); 
					// Optional single values go in the phase-2 column at leftMargin + 300. The
					// string overload of GetSpecificIdent is passed the value formatted with
					// "{0:0}", while the drawn text uses "{0}".
					g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", collection["HeatFceTapChanges"]), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, string.Format(CultureInfo.CurrentCulture, "{0:0}", collection["HeatFceTapChanges"]), g, fnt), yPosCol);
				}
				if (collection.ContainsKey("HeatReactorTapChanges")) {
					yPosCol += 20;
					g.DrawString(Resources.HeatReactorTapChanges + strEnd, fnt, Brushes.Black, leftMargin, yPosCol); 
					g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", collection["HeatReactorTapChanges"]), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, string.Format(CultureInfo.CurrentCulture, "{0:0}", collection["HeatReactorTapChanges"]), g, fnt), yPosCol);
				}
				if (collection.ContainsKey("HeatSubstationTapChanges")) {
					yPosCol += 20;
					g.DrawString(Resources.HeatSubstationTapChanges + strEnd, fnt, Brushes.Black, leftMargin, yPosCol); 
					g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", collection["HeatSubstationTapChanges"]), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, string.Format(CultureInfo.CurrentCulture, "{0:0}", collection["HeatSubstationTapChanges"]), g, fnt), yPosCol);
				}
				if (collection.ContainsKey("HeatFurnaceSwitchOnCtr")) {
					yPosCol += 20;
					g.DrawString(Resources.HeatFurnaceSwitchOnCtr + strEnd, fnt, Brushes.Black, leftMargin, yPosCol); 
					g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", collection["HeatFurnaceSwitchOnCtr"]), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, string.Format(CultureInfo.CurrentCulture, "{0:0}", collection["HeatFurnaceSwitchOnCtr"]), g, fnt), yPosCol);
				}
				// This switch-on row is always printed, from a screen display rather than the
				// composite. It follows any optional Regulation rows drawn above.
				yPosCol += 20;
				g.DrawString(label22.Text, fnt, Brushes.Black, leftMargin, yPosCol); 
				g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", dplyHeatFurnaceSwitchOnCtr.Value), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, dplyHeatFurnaceSwitchOnCtr, g, fnt), yPosCol);

				// The collection variable is reused for the Counters section of the composite. The
				// optional abnormal-count rows below follow the same draw-only-if-present rule.
				collection = _currentHeatComposite["Counters"] as Collection;
				
				if (collection.ContainsKey("AbnormalInCount")) {
					yPosCol += 20;
					g.DrawString(Resources.AbnormalIn + strEnd, fnt, Brushes.Black, leftMargin, yPosCol); 
					g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", collection["AbnormalInCount"]), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, string.Format(CultureInfo.CurrentCulture, "{0:0}", collection["AbnormalInCount"]), g, fnt), yPosCol);
				}
				if (collection.ContainsKey("AbnormalVnCount")) {
					yPosCol += 20;
					g.DrawString(Resources.AbnormalVn + strEnd, fnt, Brushes.Black, leftMargin, yPosCol); 
					g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", collection["AbnormalVnCount"]), fnt, Brushes.Black, leftMargin + 300 + GetSpecificIdent(Col2Ident, string.Format(CultureInfo.CurrentCulture, "{0:0}", collection["AbnormalVnCount"]), g, fnt), yPosCol);
				}

				// A 40-unit gap comes before the Profiles group.
				yPosCol += 40;
				
				// The whole Profiles group, heading included, is skipped when the composite has no
				// Profiles section.
				if (_currentHeatComposite.ContainsKey("Profiles"))
				{
					collection = _currentHeatComposite["Profiles"] as Collection;
					
					g.DrawString("Profiles", fntBold, Brushes.Black, leftMargin, yPosCol);
					
					yPosCol += 22;
					g.DrawString(Resources.MasterGainProfile, fnt, Brushes.Black, leftMargin, yPosCol);
					// Profile values are drawn at a fixed leftMargin + 200 with "{0}" and no
					// per-value offset. A null entry prints as an empty string.
					g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", collection["MasterGainProfile"]), fnt, Brushes.Black, leftMargin + 200, yPosCol);
					
					yPosCol += 20;
					g.DrawString(Resources.RampsProfile, fnt, Brushes.Black, leftMargin, yPosCol);
					g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", collection["RampsProfile"]), fnt, Brushes.Black, leftMargin + 200, yPosCol);

					yPosCol += 20;
					g.DrawString(Resources.IntegralProfile, fnt, Brushes.Black, leftMargin, yPosCol);
					g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", collection["IntegralProfile"]), fnt, Brushes.Black, leftMargin + 200, yPosCol);

					yPosCol += 20;
					g.DrawString(Resources.ShaperProfile, fnt, Brushes.Black, leftMargin, yPosCol);
					g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", collection["ShaperProfile"]), fnt, Brushes.Black, leftMargin + 200, yPosCol);

					yPosCol += 20;
					g.DrawString(Resources.CaveInProfile, fnt, Brushes.Black, leftMargin, yPosCol);
					g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", collection["CaveInProfile"]), fnt, Brushes.Black, leftMargin + 200, yPosCol);

					yPosCol += 20;
					g.DrawString(Resources.ExtLoopProfile, fnt, Brushes.Black, leftMargin, yPosCol);
					g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", collection["ExtLoopProfile"]), fnt, Brushes.Black, leftMargin + 200, yPosCol);

					yPosCol += 20;
					g.DrawString(Resources.NCCProfile, fnt, Brushes.Black, leftMargin, yPosCol);
					g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", collection["NCCProfile"]), fnt, Brushes.Black, leftMargin + 200, yPosCol);

					yPosCol += 20;
					g.DrawString(Resources.IOFiltersProfile, fnt, Brushes.Black, leftMargin, yPosCol);
					g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", collection["IOFiltersProfile"]), fnt, Brushes.Black, leftMargin + 200, yPosCol);

					yPosCol += 20;
					g.DrawString(Resources.AutoLowerProfile, fnt, Brushes.Black, leftMargin, yPosCol);
					g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", collection["AutoLowerProfile"]), fnt, Brushes.Black, leftMargin + 200, yPosCol);

					yPosCol += 20;
					g.DrawString(Resources.AdvancedControlProfile, fnt, Brushes.Black, leftMargin, yPosCol);
					g.DrawString(string.Format(CultureInfo.CurrentCulture, "{0}", collection["AdvancedControlProfile"]), fnt, Brushes.Black, leftMargin + 200, yPosCol);
				}
			}
			
			// FOOTER
			
			yPos = bottomMargin + 18;
			// The footer code sits outside the if/else, so both pages get the same bottom rule and
			// footer text. The vertical cursors are reset to 18 units below MarginBounds.Bottom.
			yPosCol = bottomMargin + 18;
			
			Pen p1 = new Pen(Color.Black);
			try {
				// The footer rule spans the same horizontal range as the rule under the title.
				g.DrawLine(p1, leftMargin, yPos, rightMargin, yPos);
			} finally {
				if (p1 != null) p1.Dispose();
			}
			
			// The footer text is placed 8 units below the rule.
			yPos += 8;
			yPosCol += 8;
			
			// The footer uses a smaller 8-point font that is created and disposed just for this
			// one line.
			Font fntL = new Font("Tahoma", 8, FontStyle.Regular);
			try {
				// The footer text is drawn as is from the Messages resources, with no formatting
				// arguments.
				g.DrawString(SelviVex.Hmi.Properties.Messages.HeatSheetPrintFooter, fntL, Brushes.Black, leftMargin, yPos);
			} finally {
				if (fntL != null) fntL.Dispose();
			}
			
			// The fonts shared by both layouts are disposed only here, after the footer. Nothing
			// after this point may draw with them.
			fntBold.Dispose();
			fnt.Dispose();
		}
	}
}
