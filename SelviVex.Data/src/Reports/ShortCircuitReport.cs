/*
 * Builds a PDF report of short-circuit results: each child table of the Composite model becomes a
 * titled three-column grid (localized name, value, units), with tap settings and the customer in
 * the header and a note in the footer. CreateReport stacks the groups top to bottom and starts a
 * new page when a group would not fit below but would fit on an empty page. CreateReportStream
 * then appends a page holding an image and returns the saved PDF bytes.
 */
using System;
using System.Linq;
using System.Text;


using System.Globalization;
using Kernel.Message;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Tables;
using System.Data;
using System.IO;
using System.Drawing;
using SelviVex.Data.Properties;

namespace SelviVex.Data.Reports
{
	public class ShortCircuitReport : PdfReportFactory
	{
		public static byte[] CreateReportStream(Image img, Composite model, string title, CultureInfo culture)
		{
			MemoryStream stream = new MemoryStream();

			ShortCircuitReport report = new ShortCircuitReport();
			PdfDocument doc = report.CreateReport(model, title, culture);
			PdfPage page = doc.Pages.Add();
			PdfImage pdfImg = PdfImage.FromImage(img);
			// The image sits on its own page after all groups, drawn at (10, 10).
			page.DefaultLayer.Graphics.DrawImage(pdfImg, 10, 10);
			doc.Save(stream);

			return stream.ToArray();
		}

		public override PdfDocument CreateReport(Composite model, string title, CultureInfo culture)
		{
			PdfDocument doc = CreateEmptyReport(title);
			PdfPage page = doc.Pages[0];

			PdfLightTable t = CreateDefaultTable();
			string furnTap = (string)model.Properties["FurnaceTap"];
			string reacTap = (string)model.Properties["ReactorTap"];
			string substTap = (string)model.Properties["SubstationTap"];
			// CustomerName is optional and falls back to an empty header line, while the three tap
			// keys are read without a check.
			string customer = (model.Properties.ContainsKey("CustomerName")) ? (string)model.Properties["CustomerName"] : string.Empty;
			SizeF noteFooter = DefaultGridDataFont.MeasureString(ShortCircuitVariables.ReportNote1);

			Header.Graphics.DrawString(string.Format("Furnace: {0} Reactor: {1} Substation: {2}", furnTap, reacTap, substTap), DefaultGridDataFont, PdfBrushes.Black, 250, 20);
			Header.Graphics.DrawString(customer, DefaultGridDataFont, PdfBrushes.Black, 0, 30);
			// Right-aligns the note: x is the client width minus the measured width of the note.
			Footer.Graphics.DrawString(ShortCircuitVariables.ReportNote1, DefaultGridDataFont, PdfBrushes.Black, page.GetClientSize().Width - noteFooter.Width, 10);

			float y = 0;
			float clientW = page.Size.Width;
			t.Style.CellSpacing = 2;
			// Estimated height of one data row; it predicts group heights and is also the gap left
			// below each drawn table.
			float rowOffset = t.Style.DefaultStyle.Font.Height + t.Style.CellSpacing + 1;

			foreach (FrameBase mdl in model)
			{
				Table scGroupModel = mdl as Table;
				string groupName = scGroupModel.Name;
				DataTable scGroupTable = GetShortCircuitGroupTable(scGroupModel, culture);
				t.DataSource = scGroupTable;
				PdfStandardFont hdrFont = new PdfStandardFont(DefaultGridHeaderFont, 8.25f, PdfFontStyle.Bold);
				float estHeight = hdrFont.Height + (rowOffset * scGroupTable.Rows.Count) + t.Style.CellSpacing;
				// Breaks only if something is already on the page, the group does not fit in the
				// space left, and it would fit on an empty page. Example: with client height 700
				// and y at 500, an estimate of 300 moves to a new page, but an estimate of 800
				// stays and relies on the table's own pagination.
				if (y > 0 && estHeight > page.GetClientSize().Height - y && estHeight < page.GetClientSize().Height)
				{
					page = doc.Pages.Add();
					y = 0;
				}

				page.Graphics.DrawString(GetPrintText(groupName, culture), hdrFont, PdfBrushes.Black, 0, y);
				y += hdrFont.Height;
				t.Columns[0].Width = clientW * 0.25f;
				t.Columns[0].StringFormat = new PdfStringFormat(PdfTextAlignment.Left);
				t.Columns[1].Width = clientW * 0.15f;
				t.Columns[1].StringFormat = new PdfStringFormat(PdfTextAlignment.Right);
				t.Columns[2].Width = clientW * 0.5f;
				t.Columns[2].StringFormat = new PdfStringFormat(PdfTextAlignment.Left);
				try
				{
					PdfLightTableLayoutResult result = t.Draw(page, 10, y, clientW);
					// Draw may spill onto later pages, so the page and y continue from where the
					// table actually ended.
					page = result.Page;
					y = result.Bounds.Bottom + rowOffset;
				}
				catch (PdfLightTableException)
				{
					// On a layout error the group is tried once more on a fresh page with its
					// title redrawn, and if that also fails the group is skipped without notice.
					try
					{
						page = doc.Pages.Add();
						y = 0;
						page.Graphics.DrawString(GetPrintText(groupName, culture), hdrFont, PdfBrushes.Black, 0, y);
						y += hdrFont.Height;
						PdfLightTableLayoutResult result = t.Draw(page, 10, y, clientW);

						y = result.Bounds.Bottom + rowOffset;
					}
					catch { }
				}
			}
			return doc;
		}

		public DataTable GetShortCircuitGroupTable(Table scModel, CultureInfo culture)
		{
			DataTable groupTable = new DataTable();
			groupTable.Columns.Add("Id");
			groupTable.Columns.Add("Value");
			groupTable.Columns.Add("Units");

			foreach (DataLine row in scModel)
			{
				// Only the Id is translated; Value and Units are copied as stored.
				groupTable.Rows.Add(GetPrintText(row["Id"].ToString(), culture),
					row["Value"],
					row["Units"]);
			}
			return groupTable;
		}

		protected override string GetPrintText(string key, CultureInfo culture)
		{
			// Falls back to the base text when the resource lookup throws or yields null or empty.
			try
			{
				string txt = SelviVex.Data.Properties.ShortCircuitVariables.ResourceManager.GetString(key, culture);
				if (String.IsNullOrEmpty(txt)) return base.GetPrintText(key, culture);
				else return txt;
			}
			catch { return base.GetPrintText(key, culture); }
		}

		/// <summary>
		/// These empty overrides mean the base class's handling of these layout events does not run
		/// for this report.
		/// </summary>
		protected override void table_BeginCellLayout(object sender, BeginCellLayoutEventArgs args)
		{
		}

		protected override void table_BeginRowLayout(object sender, BeginRowLayoutEventArgs args)
		{
		}
	}
}
