// Stand-in for the server PC's SOAP web services (not in this repository): the PDF reports of HeatSheets.asmx
// (GeneratePDFHeatReport, GeneratePDFHeatEventsReport), drawn on SelviVex.Data's PdfReportFactory. A title with the heat id
// and times, then either a table per group of the heat sheet (field = value) or the rows of its Events table.
using System.Data;
using System.Globalization;
using System.IO;
using Kernel.Message;
using SelviVex.Data.Reports;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Tables;

namespace WebServices
{
    /// <summary>Language of the PDF reports, as the HMI's proxy names it.</summary>
    public enum PrintLanguage
    {
        English
    }

    public sealed class HeatSheetReport : PdfReportFactory
    {
        private readonly bool _events;

        private HeatSheetReport(bool events)
        {
            _events = events;
        }

        /// <summary>The PDF of the heat sheet's values (events false) or of its event rows (events true).</summary>
        public static byte[] Pdf(Composite heat, bool events)
        {
            HeatSheetReport report = new HeatSheetReport(events);
            string title = string.Format(CultureInfo.InvariantCulture, "{0} {1}: {2} - {3}", events ? "Heat events" : "Heat",
                heat.Properties["HeatID"], report.FormatValue(heat.GetValue("General.TimeStamp")), report.FormatValue(heat.GetValue("General.EndTimeStamp")));
            using (MemoryStream stream = new MemoryStream())
            {
                report.CreateReport(heat, title, CultureInfo.GetCultureInfo("en")).Save(stream);
                return stream.ToArray();
            }
        }

        public override PdfDocument CreateReport(Composite model, string title, CultureInfo culture)
        {
            PdfDocument doc = CreateEmptyReport(title);
            PdfPage page = doc.Pages[0];
            float y = 0;
            foreach (FrameBase group in model)
            {
                DataTable rows = _events ? EventRows(group as Table, culture) : FieldRows(group as Collection, culture);
                if (rows == null) continue;
                PdfLightTable table = CreateDefaultHeadedTable();
                table.DataSource = rows;
                PdfLightTableLayoutResult result = table.Draw(page, 0, y, page.GetClientSize().Width);
                page = result.Page;
                y = result.Bounds.Bottom + 10;
            }
            return doc;
        }

        /// <summary>The group's name (the table's header row), then a row per field: name, value.</summary>
        private DataTable FieldRows(Collection group, CultureInfo culture)
        {
            if (group == null) return null;
            DataTable rows = new DataTable();
            rows.Columns.Add("Name");
            rows.Columns.Add("Value");
            rows.Rows.Add(GetPrintText(group.Name, culture), string.Empty);
            foreach (string key in group.Keys)
            {
                rows.Rows.Add(GetPrintText(key, culture), GetFormatedValue(group, key));
            }
            return rows;
        }

        /// <summary>"Events" (the header row), the column names, then a row per event.</summary>
        private DataTable EventRows(Table events, CultureInfo culture)
        {
            if (events == null || events.Name != "Events") return null;
            DataTable rows = new DataTable();
            object[] names = new object[events.Columns.Count];
            for (int i = 0; i < names.Length; i++)
            {
                rows.Columns.Add("C" + i);
                names[i] = GetPrintText(events.Columns[i].Name, culture);
            }
            object[] header = new object[names.Length];
            header[0] = GetPrintText(events.Name, culture);
            rows.Rows.Add(header);
            rows.Rows.Add(names);
            foreach (DataLine line in events)
            {
                object[] cells = new object[names.Length];
                for (int i = 0; i < cells.Length; i++)
                {
                    cells[i] = GetFormatedValue(line, events.Columns[i].Name);
                }
                rows.Rows.Add(cells);
            }
            return rows;
        }
    }
}
