// Stand-in for the regulator (see Program.cs): its end of heat. At the HMI's EOH signal it stores the heat that ends
// in the web services' data folder (Program's --web-data, HeatSheets) through 001's heat-sheet repository, as the
// plant's heat sheets are stored: a HeatSheet (004) of the heat number its RegStatus shows, from the previous end of
// heat (at first, its own start) to now, with an ExtraReports composite holding the sheet of the taps it ran on
// ("FurnaceTapF,ReactorTapR,SubstationTapS") and an Events table holding the heat's start; then it moves its heat
// number on. Its first heat is heat 1 (the heat screens take heat 0 for none).
using System;
using System.IO;
using Kernel.Message;
using SelviVex.Data.DataAccess;
using SelviVex.Model;

namespace Regulator
{
    public sealed partial class RegulatorHost
    {
        /// <summary>The heats it stores (Program makes it with --web-data; none without).</summary>
        internal HeatRecorder Heats;
    }

    internal sealed class HeatRecorder
    {
        private readonly RegulatorHost _host;
        private readonly IHeatSheetRepository _heats;
        private DateTime _start = DateTime.UtcNow;

        public HeatRecorder(RegulatorHost host, string webServicesData)
        {
            _host = host;
            _heats = RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite,
                new DataAccessContext(Directory.CreateDirectory(Path.Combine(webServicesData, "HeatSheets")).FullName));
            if (Number == 0)
                Number = 1;
        }

        /// <summary>The heat number in RegStatus.HeatNumber0-3 (four decimal digits each, most significant first), as
        /// FurnaceOverview shows it.</summary>
        private long Number
        {
            get
            {
                long number = 0;
                for (int i = 0; i < 4; i++)
                    number = number * 10000 + Convert.ToInt64(_host.Models.GetValue("RegStatus.HeatNumber" + i));
                return number;
            }
            set
            {
                for (int i = 3; i >= 0; i--, value /= 10000)
                    _host.Models.SetValue("RegStatus.HeatNumber" + i, (short)(value % 10000));
            }
        }

        private short Value(string path)
        {
            return Convert.ToInt16(_host.Models.GetValue(path));
        }

        private static Composite Sheet(long number, DateTime start, DateTime end)
        {
            Composite sheet = HeatSheetModel.Model;
            sheet.Properties["HeatID"] = number;
            sheet.SetValue("General.TimeStamp", start);
            sheet.SetValue("General.EndTimeStamp", end);
            sheet.SetValue("General.TapToTap", (end - start).TotalMinutes);
            return sheet;
        }

        /// <summary>The heat's events as the HMI's heat sheets read them: its start ("Main Heat started") with the regulation
        /// mode, charge and taps it holds; the values a heat start shows none of are 0.</summary>
        private Table Events(DateTime start)
        {
            string[] shorts = { "RegMode", "ActualCharge", "FceTap", "Reactor", "Subst" };
            string[] doubles = { "Setpoint", "PowerOn", "MWh", "RealPower", "I2t", "AvgCtlVar", "StdDev" };
            Table events = new Table("Events");
            ColumnSet columns = new ColumnSet();
            columns.Add("Event", typeof(string));
            columns.Add("DateTime", typeof(DateTime));
            foreach (string name in shorts)
                columns.Add(name, typeof(short));
            foreach (string name in doubles)
                columns.Add(name, typeof(double));
            events.Columns.Add(columns);
            DataLine line = events.NewDataLine();
            line["Event"] = "Main Heat started";
            line["DateTime"] = start;
            line["RegMode"] = Value("RegStatus.PwrProgMode");
            line["ActualCharge"] = Value("Operation.Charges.ActualCharge");
            line["FceTap"] = Value("TapStatus.FurnaceTapActual");
            line["Reactor"] = Value("TapStatus.ReactorTapActual");
            line["Subst"] = Value("TapStatus.SubstationTapActual");
            foreach (string name in doubles)
                line[name] = 0.0;
            events.Add(line);
            return events;
        }

        /// <summary>Stores the heat that ends now and moves the heat number on.</summary>
        public void EndHeat()
        {
            DateTime end = DateTime.UtcNow;
            long number = Number;
            Composite heat = Sheet(number, _start, end);
            Composite taps = Sheet(number, _start, end);
            taps.Name = string.Format("FurnaceTap{0},ReactorTap{1},SubstationTap{2}", Value("TapStatus.FurnaceTapActual"),
                Value("TapStatus.ReactorTapActual"), Value("TapStatus.SubstationTapActual"));
            Composite extra = new Composite("ExtraReports");
            extra.Add(taps.Name, taps);
            heat.Add(extra.Name, extra);
            heat.Add("Events", Events(_start));
            _heats.SaveHeatSheet(heat);
            Console.WriteLine("Regulator stand-in: heat {0} ({1:u} - {2:u}) stored", number, _start, end);
            _start = end;
            Number = number + 1;
        }
    }
}
