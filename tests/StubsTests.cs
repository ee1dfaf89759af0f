using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Modbus.Data;
using Modbus.Device;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Tables;
using Syncfusion.Grouping;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Xunit;

namespace SelviVex.Tests
{
    public class StubsTests
    {
        [Fact]
        public void Modbus_MasterReadsHoldingRegistersFromSlaveOverTcp()
        {
            DataStore store = DataStoreFactory.CreateDefaultDataStore();
            store.HoldingRegisters[78] = 4242;          // 1-based store: protocol address 77
            for (int i = 0; i < 130; i++)
                store.HoldingRegisters[501 + i] = (ushort)(1000 + i);

            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            ModbusTcpSlave slave = ModbusTcpSlave.CreateTcp(1, listener);
            slave.DataStore = store;
            slave.Listen();
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
                    ModbusIpMaster master = ModbusIpMaster.CreateTcp(client);

                    Assert.Equal(new ushort[] { 4242 }, master.ReadHoldingRegisters(78 - 1, 1));
                    ushort[] block = master.ReadHoldingRegisters(501 - 1, 120);
                    Assert.Equal(120, block.Length);
                    Assert.Equal(1000, block[0]);
                    Assert.Equal(1119, block[119]);
                    Assert.NotEmpty(ModbusTcpSlave.Masters);
                    // Beyond the store the slave answers with an exception response.
                    Assert.ThrowsAny<Exception>(() => master.ReadHoldingRegisters(65530, 10));
                }
            }
            finally { listener.Stop(); }
        }

        [Fact]
        public void Pdf_TableWrittenThroughReplacement_IsReadBackByPdftotext()
        {
            PdfDocument doc = new PdfDocument();
            PdfPage page = doc.Pages.Add();
            PdfPageTemplateElement header = new PdfPageTemplateElement(new System.Drawing.RectangleF(0, 0, page.GetClientSize().Width, 45));
            header.Graphics.DrawString("Short circuit report", new PdfStandardFont(PdfFontFamily.Helvetica, 14f), PdfBrushes.Black, 0, 15);
            doc.Template.Top = header;

            DataTable data = new DataTable();
            data.Columns.Add("Id");
            data.Columns.Add("Value");
            data.Columns.Add("Units");
            for (int i = 0; i < 80; i++)
                data.Rows.Add("Reactance" + i, (0.5 * i).ToString("0.00"), "Ohm");
            PdfLightTable table = new PdfLightTable();
            table.Style.DefaultStyle = new PdfCellStyle { Font = new PdfStandardFont(PdfFontFamily.Helvetica, 10f) };
            table.DataSource = data;
            table.Columns[1].StringFormat = new PdfStringFormat(PdfTextAlignment.Right);
            PdfLightTableLayoutResult result = table.Draw(page, 10, 0, page.GetClientSize().Width - 10);
            Assert.NotSame(page, result.Page);           // 80 rows flow onto a second page

            string dir = Path.Combine(Path.GetTempPath(), "stubs-pdf-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "report.pdf");
            using (MemoryStream stream = new MemoryStream())
            {
                doc.Save(stream);
                File.WriteAllBytes(file, stream.ToArray());
            }

            Process p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + file + "\" -")
            { RedirectStandardOutput = true, UseShellExecute = false });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Directory.Delete(dir, true);

            Assert.Contains("Short circuit report", text);
            Assert.Matches(@"Reactance3\s+1\.50\s+Ohm", text);
            Assert.Contains("Reactance79", text);
            Assert.Equal(2, text.Split('\f').Length - 1);   // two pages
        }

        [Fact]
        public void GridGroupingControl_ShowsDataTableRowsGroupedByColumn()
        {
            DataTable revisions = new DataTable("Revisions");
            revisions.Columns.Add("ModelName", typeof(string));
            revisions.Columns.Add("Revision", typeof(int));
            revisions.Rows.Add("Pump", 1);
            revisions.Rows.Add("Fan", 1);
            revisions.Rows.Add("Pump", 2);

            using (GridGroupingControl grid = new GridGroupingControl())
            {
                grid.TopLevelGroupOptions.ShowCaption = false;
                grid.ChildGroupOptions.CaptionText = "{Category}";
                grid.TableDescriptor.GroupedColumns.AddRange(new[] { new SortColumnDescriptor("ModelName", ListSortDirection.Ascending) });
                grid.TableDescriptor.SortedColumns.Add("Revision", ListSortDirection.Descending);
                string expanded = null;
                grid.GroupExpanded += (s, e) => expanded = e.Group.Category.ToString();
                grid.DataSource = revisions;

                // Groups start collapsed: the column header, then one caption per model in order.
                Assert.Equal(new[] { DisplayElementKind.ColumnHeader, DisplayElementKind.Caption, DisplayElementKind.Caption },
                    grid.Table.DisplayElements.Select(e => e.Kind).ToArray());
                Group pump = grid.Table.TopLevelGroup.Groups[1];
                Assert.Equal("Pump", pump.Category);

                pump.IsExpanded = true;
                Assert.Equal("Pump", expanded);
                Syncfusion.Grouping.Record newest = grid.Table.DisplayElements[3].GetRecord();
                Assert.Equal(2, ((DataRowView)newest.GetData())["Revision"]);
                Assert.Equal("Revisions", newest.ParentTableDescriptor.Name);
                Assert.Equal("1", grid.TableModel[4, 2].Text);
                Assert.Equal(4, grid.TableControl.Rows.Count);   // captions and records; the header is the view's own
            }
        }
    }
}
