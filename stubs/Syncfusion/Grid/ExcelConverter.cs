// Stand-in for Syncfusion.GroupingGridExcelConverter (not served here): writes what a GridGroupingControl
// shows (column headers, group captions, records) as an Excel 2003 XML spreadsheet (SpreadsheetML).
using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml;
using Syncfusion.Grouping;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace Syncfusion.GroupingGridExcelConverter
{
    [Flags]
    public enum ConverterOptions { Default = 0, Visible = 1, RowHeaders = 2, ColumnHeaders = 4 }

    public class GroupingGridExcelConverterControl : Component
    {
        public void GroupingGridToExcel(GridGroupingControl grid, string fileName, ConverterOptions options)
        {
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            using (XmlWriter w = XmlWriter.Create(fileName, settings))
            {
                w.WriteStartDocument();
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("Workbook", ss);
                w.WriteAttributeString("xmlns", "ss", null, ss);
                w.WriteStartElement("Worksheet", ss);
                string sheet = grid.TableDescriptor.Name;
                w.WriteAttributeString("Name", ss, string.IsNullOrEmpty(sheet) ? "Sheet1" : sheet.Length > 31 ? sheet.Substring(0, 31) : sheet);
                w.WriteStartElement("Table", ss);
                int columns = grid.TableDescriptor.VisibleColumns.Count;
                for (int row = 0; row < grid.Table.DisplayElements.Count; row++)
                {
                    Element element = grid.Table.DisplayElements[row];
                    w.WriteStartElement("Row", ss);
                    for (int c = 0; c < columns; c++)
                    {
                        Group caption = element as Group;
                        string text = caption != null ? (c == 0 ? grid.CaptionOf(caption) : string.Empty) : grid.CellText(row, c);
                        object value = null;
                        if (element.Kind == DisplayElementKind.Record)
                        {
                            var column = grid.TableDescriptor.Columns[grid.TableDescriptor.VisibleColumns[c].Name];
                            value = column == null ? null : element.GetRecord().GetValue(column.MappingName);
                        }
                        bool number = value != null && !(value is bool) && !(value is string) && value is IConvertible
                            && !(value is DateTime) && !(value is DBNull);
                        w.WriteStartElement("Cell", ss);
                        w.WriteStartElement("Data", ss);
                        w.WriteAttributeString("Type", ss, number ? "Number" : "String");
                        w.WriteString(number ? Convert.ToDouble(value).ToString("R", CultureInfo.InvariantCulture) : text);
                        w.WriteEndElement();
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndDocument();
            }
        }
    }
}
