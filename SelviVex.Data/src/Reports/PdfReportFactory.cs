/*
 * Builds Syncfusion PDF documents and tables with a shared page header, footer and default
 * styling, for subclasses that implement CreateReport. CreateEmptyReport makes a one-page
 * document, draws the title, logo and separator lines, keeps the header and footer in the _header
 * and _footer fields, and attaches them as page templates. The table factories return
 * PdfLightTable instances with invisible borders. The headed variant also wires layout handlers
 * that right-align every column after the first and stretch the first row across the table. The
 * GetFormatedValue helpers look up a key and pass the value through FormatValue, which turns
 * numbers and dates into display text.
 */
#region Imports

using System;
using System.Drawing;
using System.Linq;
using System.Globalization;

using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Tables;

using Kernel.Message;

#endregion

namespace SelviVex.Data.Reports
{
	/// <summary>
	/// Factory for creating reports in Pdf
	/// </summary>
	public abstract class PdfReportFactory
	{

		#region Members

		/// <summary>
		/// Both fields are null until CreateEmptyReport runs, so Header and Footer return null
		/// before that call; each later call replaces them with the newest document's elements.
		/// </summary>
		private PdfPageTemplateElement _header = null;
		private PdfPageTemplateElement _footer = null;

		#endregion

		#region Abstract Methods

		public abstract PdfDocument CreateReport(Composite model, String title, CultureInfo culture);

		#endregion

		#region Properties

		/// <summary>
		/// Each getter builds a new font object on every access instead of sharing one instance.
		/// </summary>
		public static PdfFont DefaultGridDataFont
		{
			get { return new PdfStandardFont(PdfFontFamily.Helvetica, 6.75f); }
		}

		public static PdfFont DefaultTitleFont
		{
			get { return new PdfStandardFont(PdfFontFamily.Helvetica, 14f); }
        }

		public static PdfFont DefaultGridHeaderFont
		{
			get { return new PdfStandardFont(PdfFontFamily.Helvetica, 10f, PdfFontStyle.Bold); }
		}

		public PdfPageTemplateElement Header
		{
			get { return _header; }
		}

		public PdfPageTemplateElement Footer
		{
			get { return _footer; }
		}

		#endregion

		#region Virtual Methods

		/// <summary>
		/// Create an empty Pdf report - override for custom PdfDocuments
		/// </summary>
		/// <param name="title"></param>
		/// <returns></returns>
		public virtual PdfDocument CreateEmptyReport(String title)
		{
			PdfDocument document = new PdfDocument();
			PdfPage page = document.Pages.Add();

			// The header band is 45 points high and the footer band 30, both as wide as the page
			// client area; the header line at y=40 and the footer text at y=10 fall inside these
			// bands.
			RectangleF topArea = new RectangleF(0, 0, page.GetClientSize().Width, 45);
			RectangleF bottomArea = new RectangleF(0, 0, page.GetClientSize().Width, 30);

			_header = new PdfPageTemplateElement(topArea);
			_footer = new PdfPageTemplateElement(bottomArea);

			PdfFont Font = new PdfStandardFont(PdfFontFamily.Helvetica, 7.0f);
			PdfPen Pen = new PdfPen(Color.Black);

			//draw logo
            _header.Graphics.DrawImage(PdfImage.FromImage(Properties.ShortCircuitVariables.LogoAMI_2018), page.GetClientSize().Width - 76, 0, 76, 32);
			_header.Graphics.DrawString(title, PdfReportFactory.DefaultTitleFont, PdfBrushes.Black, 0, 15);

            _header.Graphics.DrawLine(Pen, 0, 40, page.GetClientSize().Width, 40);

			//add separator to footer
            _footer.Graphics.DrawLine(Pen, 0, 0, page.GetClientSize().Width, 0);

			//draw product footer
            _footer.Graphics.DrawString("Northwind DigitARC PX3 - Electrode Arc Regulator", PdfReportFactory.DefaultGridDataFont, PdfBrushes.Black, 0, 10);

			// Setting these as Top and Bottom templates makes the header and footer repeat on
			// every page added to the document, not only the first.
			document.Template.Top = _header;
			document.Template.Bottom = _footer;

			return document;
		}

		public virtual PdfLightTable CreateDefaultHeadedTable()
		{
			PdfLightTable PdfTable = new PdfLightTable();
			// The header is taken from the first row itself, and RepeatHeader redraws it at the
			// top of each page the table flows onto.
			PdfTable.Style.HeaderSource = PdfHeaderSource.Rows;
			PdfTable.Style.HeaderRowCount = 1;
			PdfTable.Style.ShowHeader = true;
			PdfTable.Style.RepeatHeader = true;
            PdfTable.BeginRowLayout += new BeginRowLayoutEventHandler(this.table_BeginRowLayout);
            PdfTable.BeginCellLayout += new BeginCellLayoutEventHandler(this.table_BeginCellLayout);

			PdfCellStyle cellStyle = new PdfCellStyle();
			PdfCellStyle headerStyle = new PdfCellStyle();
			PdfFont defaultFontStyle = new PdfStandardFont(PdfFontFamily.Helvetica, 10);
			PdfFont defaultFontStyleSmall = new PdfStandardFont(PdfFontFamily.Helvetica, 7);
			// A transparent 1-point pen gives cell borders width but draws nothing visible.
			PdfPen borderPen = new PdfPen(Color.Transparent);

			borderPen.Width = 1.0F;

			headerStyle.Font = PdfReportFactory.DefaultGridHeaderFont;
			headerStyle.BorderPen = borderPen;
			cellStyle.Font = DefaultGridDataFont;
			cellStyle.BorderPen = borderPen;

			PdfTable.Style.DefaultStyle = cellStyle;
			PdfTable.Style.HeaderStyle = headerStyle;

			return PdfTable;
		}

		/// <summary>
		/// Create a table without header.
		/// </summary>
		/// <returns>the table you need</returns>
		public virtual PdfLightTable CreateDefaultTable()
		{
			PdfLightTable PdfTable = new PdfLightTable();
			// No layout handlers are attached here, so columns keep their default alignment and no
			// row is spanned.
			PdfTable.Style.HeaderRowCount = 0;
			PdfTable.Style.ShowHeader = false;

			PdfCellStyle cellStyle = new PdfCellStyle();
			PdfFont defaultFontStyle = new PdfStandardFont(PdfFontFamily.Helvetica, 7);
			PdfPen borderPen = new PdfPen(Color.Transparent);
			borderPen.Width = 1.0F;
			cellStyle.Font = DefaultGridDataFont;
			cellStyle.BorderPen = borderPen;

			PdfTable.Style.DefaultStyle = cellStyle;

			return PdfTable;
		}

		#endregion

		#region Handlers

        protected virtual void table_BeginCellLayout(object sender, BeginCellLayoutEventArgs args)
        {
            // Column 0 keeps its default alignment, and every other cell sets its whole column to
            // right alignment. For example, in a three-column table columns 1 and 2 end up
            // right-aligned.
            if (args.CellIndex > 0)
            {
                PdfLightTable PdfTable = (PdfLightTable)sender;

                int colCount = PdfTable.Columns.Count;

                PdfTable.Columns[args.CellIndex].StringFormat = new PdfStringFormat(PdfTextAlignment.Right);
            }
        } 

		protected virtual void table_BeginRowLayout(object sender, BeginRowLayoutEventArgs args)
		{
			// Only row 0 is changed: setting colSpans[0] to the column count makes its first cell
			// span the full width. With 4 columns the map is {4,0,0,0}.
			if (args.RowIndex == 0)
			{
				PdfLightTable PdfTable = (PdfLightTable)sender;
				int colCount = PdfTable.Columns.Count;
				int[] colSpans = new int[colCount];
				colSpans[0] = colCount;
				args.ColumnSpanMap = colSpans;
			}
		}

		#endregion

		#region Helpers

		/// <summary>
		/// Returns the print text for a provided key. Globalization is not supported by the Syncfusion components,
		/// so the key itself is returned.
		/// </summary>
		/// <param name="key"></param>
		/// <param name="culture"></param>
		/// <returns></returns>
		protected virtual string GetPrintText(string key, CultureInfo culture)
		{
			// The culture argument is ignored, so printed labels are the raw keys unless a
			// subclass overrides this.
			return key;
		}

		protected virtual object GetFormatedValue(Collection coll, string key)
		{
			object value = null;

			// A missing key becomes "--", which FormatValue passes through unchanged because a
			// string ignores the "0.00" format.
			if (coll.ContainsKey(key))
			{
				value = coll[key];
			}
            else
            {
                value = "--";
            }

			return FormatValue(value);
		}

		protected virtual object GetFormatedValue(Collection coll, string key, Type type)
		{
			// Unlike the other overloads, a missing key returns null rather than "--". A failing
			// Convert.ChangeType throws here, outside FormatValue's catch.
			if (coll.ContainsKey(key))
			{
				return FormatValue(Convert.ChangeType(coll[key], type));
			}

			return null;
		}

		protected virtual object GetFormatedValue(DataLine dl, string key)
		{
			object value = null;

            if (dl.Columns.Contains(key))
			{
				value = dl[key];
			}
            else
            {
                value = "--";
            }

			return FormatValue(value);
		}

		protected virtual object FormatValue(object item)
		{
            try
            {

                if (item.GetType().Equals(typeof(int)) ||
                    item.GetType().Equals(typeof(Int16)) ||
                    item.GetType().Equals(typeof(Int32)) ||
                    item.GetType().Equals(typeof(Int64)) ||
                    item.GetType().Equals(typeof(short)) ||
                    item.GetType().Equals(typeof(long)) ||
                    item.GetType().Equals(typeof(UInt32)) ||
                    item.GetType().Equals(typeof(UInt16)) ||
                    item.GetType().Equals(typeof(uint)) ||
                    item.GetType().Equals(typeof(ulong)))
                {
                    return item.ToString();
                }
                else
                {
                    // Dates are converted to local time and printed in the current thread
                    // culture's default format.
                    if (item.GetType().Equals(typeof(DateTime)))
                    {
                        DateTime time = (DateTime)item;
                        return time.ToLocalTime().ToString();
                    }
                    else
                    {
                        // Every other value is formatted with two decimals. For example, 3.14159
                        // becomes "3.14", and a byte 5, not matched above, becomes "5.00".
                        return String.Format("{0:0.00}", item);
                    }
                }
            }
            catch
            {
                // Any exception becomes "-ERR-", including a null item, whose GetType call throws.
                return "-ERR-";
            }
		}
		#endregion

	}
}
