// Stand-in for Syncfusion.Pdf (not served here): a table laid out from a DataTable row by row onto the
// document's pages (word wrap, column spans, header rows, page breaks); the text goes to PDFsharp on Save.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Syncfusion.Pdf.Graphics;

namespace Syncfusion.Pdf.Tables
{
    public enum PdfHeaderSource { ColumnCaptions, Rows }

    public class PdfCellStyle
    {
        public PdfCellStyle()
        {
            BorderPen = new PdfPen(Color.Black);
            TextBrush = PdfBrushes.Black;
        }

        public PdfFont Font { get; set; }

        public PdfPen BorderPen { get; set; }

        public PdfBrush TextBrush { get; set; }
    }

    public class PdfLightTableStyle
    {
        public PdfLightTableStyle()
        {
            DefaultStyle = new PdfCellStyle();
        }

        public PdfCellStyle DefaultStyle { get; set; }

        public PdfCellStyle HeaderStyle { get; set; }

        public PdfHeaderSource HeaderSource { get; set; }

        public int HeaderRowCount { get; set; }

        public bool ShowHeader { get; set; }

        public bool RepeatHeader { get; set; }

        public float CellSpacing { get; set; }
    }

    public class PdfColumn
    {
        public PdfColumn(string columnName)
        {
            ColumnName = columnName;
        }

        public string ColumnName { get; private set; }

        public float Width { get; set; }

        public PdfStringFormat StringFormat { get; set; }
    }

    public class PdfColumnCollection : List<PdfColumn>
    {
    }

    public class BeginRowLayoutEventArgs : EventArgs
    {
        internal BeginRowLayoutEventArgs(int rowIndex)
        {
            RowIndex = rowIndex;
        }

        public int RowIndex { get; private set; }

        /// <summary>Span of each cell in columns; 0 hides a cell covered by the span of one before it.</summary>
        public int[] ColumnSpanMap { get; set; }
    }

    public delegate void BeginRowLayoutEventHandler(object sender, BeginRowLayoutEventArgs args);

    public class BeginCellLayoutEventArgs : EventArgs
    {
        internal BeginCellLayoutEventArgs(int rowIndex, int cellIndex, string value)
        {
            RowIndex = rowIndex;
            CellIndex = cellIndex;
            Value = value;
        }

        public int RowIndex { get; private set; }

        public int CellIndex { get; private set; }

        public string Value { get; private set; }
    }

    public delegate void BeginCellLayoutEventHandler(object sender, BeginCellLayoutEventArgs args);

    public class PdfLightTableLayoutResult
    {
        internal PdfLightTableLayoutResult(PdfPage page, RectangleF bounds)
        {
            Page = page;
            Bounds = bounds;
        }

        /// <summary>The page the table ended on.</summary>
        public PdfPage Page { get; private set; }

        /// <summary>The part of the table on that last page, in its client coordinates.</summary>
        public RectangleF Bounds { get; private set; }
    }

    public class PdfLightTableException : Exception
    {
        public PdfLightTableException(string message)
            : base(message)
        {
        }
    }

    public class PdfLightTable
    {
        private const float Padding = 2f; // text inset from each side of its cell
        private object _dataSource;

        public PdfLightTable()
        {
            Style = new PdfLightTableStyle();
            Columns = new PdfColumnCollection();
        }

        public event BeginRowLayoutEventHandler BeginRowLayout;

        public event BeginCellLayoutEventHandler BeginCellLayout;

        public PdfLightTableStyle Style { get; private set; }

        public PdfColumnCollection Columns { get; private set; }

        /// <summary>A DataTable; setting it rebuilds the columns from the table's columns.</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                Columns.Clear();
                DataTable table = value as DataTable;
                if (table != null)
                    foreach (DataColumn column in table.Columns)
                        Columns.Add(new PdfColumn(column.ColumnName));
            }
        }

        public PdfLightTableLayoutResult Draw(PdfPage page, float x, float y, float width)
        {
            DataTable table = _dataSource as DataTable;
            if (table == null || Columns.Count == 0)
                throw new PdfLightTableException("The table has no data source to draw.");

            // Rows to lay out, each with its source row index (-1 for the column captions).
            List<KeyValuePair<int, string[]>> header = new List<KeyValuePair<int, string[]>>();
            List<KeyValuePair<int, string[]>> body = new List<KeyValuePair<int, string[]>>();
            int headerRows = Style.HeaderSource == PdfHeaderSource.Rows ? Style.HeaderRowCount : 0;
            if (Style.ShowHeader && Style.HeaderSource == PdfHeaderSource.ColumnCaptions)
                header.Add(new KeyValuePair<int, string[]>(-1, Columns.Select(c => c.ColumnName).ToArray()));
            for (int r = 0; r < table.Rows.Count; r++)
            {
                string[] cells = table.Rows[r].ItemArray.Select(v => v == null ? string.Empty : v.ToString()).ToArray();
                KeyValuePair<int, string[]> row = new KeyValuePair<int, string[]>(r, cells);
                if (r < headerRows)
                {
                    if (Style.ShowHeader)
                        header.Add(row);
                }
                else
                    body.Add(row);
            }

            float[] widths = ColumnWidths(width);
            float top = y;
            float cy = y;
            foreach (KeyValuePair<int, string[]> row in header)
                cy = DrawRow(ref page, ref top, cy, x, widths, row, true, null);
            foreach (KeyValuePair<int, string[]> row in body)
                cy = DrawRow(ref page, ref top, cy, x, widths, row, false, header);

            return new PdfLightTableLayoutResult(page, new RectangleF(x, top, widths.Sum(), cy - top));
        }

        private float[] ColumnWidths(float width)
        {
            float set = Columns.Where(c => c.Width > 0).Sum(c => c.Width);
            int unset = Columns.Count(c => c.Width <= 0);
            float share = unset > 0 ? Math.Max(0f, width - set) / unset : 0f;
            return Columns.Select(c => c.Width > 0 ? c.Width : share).ToArray();
        }

        private float DrawRow(ref PdfPage page, ref float top, float cy, float x, float[] widths,
            KeyValuePair<int, string[]> row, bool isHeader, List<KeyValuePair<int, string[]>> repeatHeader)
        {
            BeginRowLayoutEventArgs rowArgs = new BeginRowLayoutEventArgs(row.Key);
            if (BeginRowLayout != null)
                BeginRowLayout(this, rowArgs);
            int[] spans = rowArgs.ColumnSpanMap;

            PdfCellStyle style = isHeader && Style.HeaderStyle != null ? Style.HeaderStyle : Style.DefaultStyle;
            PdfFont font = style.Font ?? new PdfStandardFont(PdfFontFamily.Helvetica, 8f);

            // Cells: text lines, left edge, width, format.
            List<Tuple<List<string>, float, float, PdfStringFormat>> cells = new List<Tuple<List<string>, float, float, PdfStringFormat>>();
            float cx = x;
            for (int c = 0; c < Columns.Count; c++)
            {
                int span = spans != null && c < spans.Length ? spans[c] : 1;
                if (span <= 0)
                {
                    cx += widths[c];
                    continue;
                }
                float cellWidth = 0;
                for (int k = c; k < Math.Min(Columns.Count, c + span); k++)
                    cellWidth += widths[k];
                string text = c < row.Value.Length ? row.Value[c] : string.Empty;
                if (BeginCellLayout != null)
                    BeginCellLayout(this, new BeginCellLayoutEventArgs(row.Key, c, text));
                cells.Add(Tuple.Create(Wrap(text, font, cellWidth - 2 * Padding), cx, cellWidth, Columns[c].StringFormat));
                cx += widths[c];
            }

            float rowHeight = cells.Max(t => Math.Max(1, t.Item1.Count)) * font.Height + Style.CellSpacing;
            float available = page.GetClientSize().Height;
            if (cy + rowHeight > available)
            {
                if (rowHeight > available)
                    throw new PdfLightTableException("A row of the table is higher than the page.");
                int index = page.Document.Pages.IndexOf(page);
                page = index + 1 < page.Document.Pages.Count ? page.Document.Pages[index + 1] : page.Document.Pages.Add();
                top = 0;
                cy = 0;
                if (!isHeader && Style.RepeatHeader && repeatHeader != null)
                    foreach (KeyValuePair<int, string[]> h in repeatHeader)
                        cy = DrawRow(ref page, ref top, cy, x, widths, h, true, null);
            }

            foreach (Tuple<List<string>, float, float, PdfStringFormat> cell in cells)
            {
                PdfTextAlignment alignment = cell.Item4 != null ? cell.Item4.Alignment : PdfTextAlignment.Left;
                float ly = cy + Style.CellSpacing / 2;
                foreach (string line in cell.Item1)
                {
                    page.Graphics.DrawString(line, font, style.TextBrush, cell.Item2 + Padding, ly, cell.Item3 - 2 * Padding, alignment);
                    ly += font.Height;
                }
                if (style.BorderPen != null)
                {
                    float l = cell.Item2, r = cell.Item2 + cell.Item3, b = cy + rowHeight;
                    page.Graphics.DrawLine(style.BorderPen, l, cy, r, cy);
                    page.Graphics.DrawLine(style.BorderPen, l, b, r, b);
                    page.Graphics.DrawLine(style.BorderPen, l, cy, l, b);
                    page.Graphics.DrawLine(style.BorderPen, r, cy, r, b);
                }
            }
            return cy + rowHeight;
        }

        private static List<string> Wrap(string text, PdfFont font, float width)
        {
            List<string> lines = new List<string>();
            foreach (string paragraph in text.Replace("\r", string.Empty).Split('\n'))
            {
                string line = string.Empty;
                foreach (string word in paragraph.Split(' '))
                {
                    string candidate = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && font.MeasureString(candidate).Width > width)
                    {
                        lines.Add(line);
                        line = word;
                    }
                    else
                        line = candidate;
                }
                lines.Add(line);
            }
            return lines;
        }
    }
}
