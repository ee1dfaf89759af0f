// Stand-in for the regulator (see Program.cs): its end of heat. At the HMI's EOH signal it stores the heat that ends
// in the data directory its GeneralSettings name (GeneralSettings.System.DataDirectory: Program's --web-data, or the
// folder the HMI's GeneralSettings saved since; HeatSheets) through SelviVex.Data's heat-sheet repository, as the plant's heat
// sheets are stored: a HeatSheet (SelviVex.Model) of the heat number its RegStatus shows, from the previous end of heat (at first,
// its own start) to now, with an ExtraReports composite holding the sheet of the taps it ran on
// ("FurnaceTapF,ReactorTapR,SubstationTapS") and an Events table holding the heat's start; then it moves its heat
// number on. Its first heat is heat 1 (the heat screens take heat 0 for none). Both sheets carry the heat's values from
// its simulated arc, sampled every 2 s as its Modbus registers hold them: the power-on time (min, while current flows),
// its MWh (the MW over that time), the mean on-load primary voltage and apparent powers (MVA1-3) over it, and the
// off-load primary voltage of its furnace tap (ElectricalSystem's HV_VLL, in kV).
using System;
using System.IO;
using System.Threading;
using Kernel.Message;
using SelviVex.Data.DataAccess;
using SelviVex.Model;

namespace Regulator
{
    public sealed partial class RegulatorHost
    {
        /// <summary>The heats it stores (Program makes it with --web-data; none without).</summary>
        internal HeatRecorder Heats;

        /// <summary>A folder (created if missing) of the data directory its GeneralSettings name now, where the recorders store.</summary>
        internal string DataFolder(string folder)
        {
            return Directory.CreateDirectory(Path.Combine(Convert.ToString(Models.GetValue("GeneralSettings.System.DataDirectory")), folder)).FullName;
        }
    }

    internal sealed class HeatRecorder
    {
        private const int SampleSeconds = 2;
        private readonly RegulatorHost _host;
        private readonly Timer _sampler;
        private DateTime _start = DateTime.UtcNow;
        // The heat's sums: power-on seconds, MWh, and over the power-on time the primary voltage and the phases' MVA.
        private double _powerOn, _mwh, _priV;
        private readonly double[] _mva = new double[3];

        public HeatRecorder(RegulatorHost host)
        {
            _host = host;
            if (Number == 0)
                Number = 1;
            _sampler = new Timer(Sample, null, SampleSeconds * 1000, SampleSeconds * 1000);
        }

        /// <summary>Adds a sample of its simulated arc to the heat's sums while current flows.</summary>
        private void Sample(object state)
        {
            if (_host.Measured("IOFrame.Current1") + _host.Measured("IOFrame.Current2") + _host.Measured("IOFrame.Current3") <= 0)
                return;
            lock (_mva)
            {
                _powerOn += SampleSeconds;
                _mwh += _host.Measured("IOFrame.MWTot") * SampleSeconds / 3600;
                _priV += _host.Measured("IOFrame.PriVoltage") * SampleSeconds;
                for (int k = 0; k < 3; k++)
                    _mva[k] += _host.Measured("IOFrame.MVA" + (k + 1)) * SampleSeconds;
            }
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

        private Composite Sheet(long number, DateTime start, DateTime end)
        {
            Composite sheet = HeatSheetModel.Model;
            sheet.Properties["HeatID"] = number;
            sheet.SetValue("General.TimeStamp", start);
            sheet.SetValue("General.EndTimeStamp", end);
            sheet.SetValue("General.TapToTap", (end - start).TotalMinutes);
            sheet.SetValue("General.PowerOn", _powerOn / 60);
            sheet.SetValue("Electrical.EnergyPerHeat", _mwh);
            sheet.SetValue("Electrical.OffLoadPriV", Convert.ToDouble(_host.Models.GetValue(
                "ElectricalSystem.Furnace.[Number=" + Value("TapStatus.FurnaceTapActual") + "].HV_VLL")) / 1000);
            sheet.SetValue("Electrical.OnLoadPriV", _priV / Math.Max(_powerOn, 1));
            for (int k = 1; k <= 3; k++)
                sheet.SetValue("Electrical.ApparentPower" + k, _mva[k - 1] / Math.Max(_powerOn, 1));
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
            Composite heat, taps;
            lock (_mva)
            {
                heat = Sheet(number, _start, end);
                taps = Sheet(number, _start, end);
                _powerOn = _mwh = _priV = 0;
                Array.Clear(_mva, 0, 3);
            }
            taps.Name = string.Format("FurnaceTap{0},ReactorTap{1},SubstationTap{2}", Value("TapStatus.FurnaceTapActual"),
                Value("TapStatus.ReactorTapActual"), Value("TapStatus.SubstationTapActual"));
            Composite extra = new Composite("ExtraReports");
            extra.Add(taps.Name, taps);
            heat.Add(extra.Name, extra);
            heat.Add("Events", Events(_start));
            string folder = _host.DataFolder("HeatSheets");
            RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite, new DataAccessContext(folder)).SaveHeatSheet(heat);
            Console.WriteLine("Regulator stand-in: heat {0} ({1:u} - {2:u}) stored in {3}", number, _start, end, folder);
            _start = end;
            Number = number + 1;
        }
    }
}
