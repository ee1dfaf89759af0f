using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Kernel.Message;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using SelviVex.Data.DataAccess;
using SelviVex.Data.Entities;
using SelviVex.Data.Reports;
using SelviVex.Data.Services;
using SelviVex.Model;
using Xunit;

namespace SelviVex.Tests
{
    public class DataTests
    {
        internal static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "selvivex-data-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void Model_DefaultGeneralSettings_GeneratesCppHeaderAndSource()
        {
            Composite model = GeneralSettingsModel.Model;
            Assert.Equal("GeneralSettings", model.Name);
            Assert.True(model.PathExist("Facility.CustomerName"));

            string dir = TempDir();
            GeneralSettingsModel.GenerateCode(dir, true, true, true, false);

            string cpp = File.ReadAllText(Path.Combine(dir, "src", "CGeneralSettings.cpp"));
            string header = File.ReadAllText(Path.Combine(dir, "include", "CGeneralSettings.h"));
            Assert.Contains("CGeneralSettings::CGeneralSettings()", cpp);
            Assert.Contains("COMMLIBRARY_CGENERALSETTINGS_H", header);
            Assert.True(File.Exists(Path.Combine(dir, "include", "GeneralSettings.h")));

            // AdvancedControl has repeated inner structures, which the generator renames while it recurses.
            AdvancedControlModel.GenerateCode(dir, true, true, true, false);
            Assert.True(File.Exists(Path.Combine(dir, "src", "CAdvancedControl.cpp")));
        }

        /// <summary>Generated on a machine whose culture writes a decimal comma, the C++ defaults keep a decimal
        /// point (in C++ "x = 0,5;" is the comma operator and sets x to 0).</summary>
        [Fact]
        public void Model_GeneratedUnderDecimalCommaCulture_WritesFractionalDefaultsWithPoint()
        {
            string dir = TempDir();
            CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try { FurnaceTypeModel.GenerateCode(dir, true, true, true, false); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }

            string cpp = File.ReadAllText(Path.Combine(dir, "src", "CFurnaceType.cpp"));
            Assert.Contains("data.ElectrodeSpeedOffsetAlpha = 0.5;", cpp);
            Assert.Contains("data.limitSwitchEmulation.TopPosition = 99999.9;", cpp);
        }
    
        private static DataAccessContext Ctx(string dir)
        {
            return new DataAccessContext(dir);
        }

        internal static readonly DateTime Start = new DateTime(2026, 3, 7, 10, 0, 0, DateTimeKind.Utc);

        internal static Composite HeatSheet(long heatId, DateTime start, double tapToTap)
        {
            Composite heat = HeatSheetModel.Model;
            heat.Properties["HeatID"] = heatId;
            heat.SetValue("General.TimeStamp", start);
            heat.SetValue("General.EndTimeStamp", start.AddMinutes(tapToTap));
            heat.SetValue("General.TapToTap", tapToTap);
            return heat;
        }

        [Fact]
        public void HeatSheetRepository_SavesHeats_AndListsThoseEndingBetweenTwoDates()
        {
            IHeatSheetRepository repo = RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite, Ctx(TempDir()));
            repo.SaveHeatSheet(HeatSheet(101, Start, 50));
            repo.SaveHeatSheet(HeatSheet(102, Start.AddHours(1), 55));
            repo.SaveHeatSheet(HeatSheet(103, Start.AddDays(2), 40));

            Table heats = repo.GetHeatsTable(Start, Start.AddDays(1));
            Assert.Equal(new long[] { 102, 101 }, heats.Select(l => Convert.ToInt64(l["Id"])));
            Assert.Equal(55.0, Convert.ToDouble(heats[0]["TapToTap"]));
            Assert.Equal(101L, repo.GetHeatSheet(101, Start).Properties["HeatID"]);
        }

        /// <summary>A heat sheet as the regulator's carry them: its Events table (a PowerOn column, as the General group
        /// has) and the extra report of its taps. Saved twice: listed once, the extra report under its own sub-key, the
        /// events kept.</summary>
        [Fact]
        public void HeatSheetRepository_HeatWithExtraReportAndEventsSavedTwice_IsListedOnce_AndKeepsBoth()
        {
            IHeatSheetRepository repo = RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite, Ctx(TempDir()));
            Composite heat = HeatSheet(104, Start, 50), taps = HeatSheet(104, Start, 50);
            taps.Name = "FurnaceTap1,ReactorTap1,SubstationTap1";
            Composite extra = new Composite("ExtraReports");
            extra.Add(taps.Name, taps);
            heat.Add(extra.Name, extra);
            Table events = new Table("Events");
            ColumnSet columns = new ColumnSet();
            columns.Add("Event", typeof(string));
            columns.Add("PowerOn", typeof(double));
            events.Columns.Add(columns);
            DataLine line = events.NewDataLine();
            line["Event"] = "Main Heat started";
            line["PowerOn"] = 0.0;
            events.Add(line);
            heat.Add("Events", events);
            repo.SaveHeatSheet(heat);
            repo.SaveHeatSheet(heat);

            Assert.Single(repo.GetHeatsTable(Start, Start.AddDays(1)));
            Assert.Single(repo.GetHeatExtraReportsTable(104, Start));
            Assert.Equal("Main Heat started", ((Table)repo.GetHeatSheet(104, Start)["Events"])[0]["Event"]);
        }

        internal static Composite LogPackage(DateTime start, double durationSecs, string definition, byte[] raw)
        {
            Composite pack = new Composite("LogPackage");
            pack.Properties.Add("Version", 2);
            pack.Properties.Add("Definition", definition);
            pack.Properties.Add("StartTime", start);
            pack.Properties.Add("Increment", 1000.0);
            pack.Properties.Add("Duration", durationSecs);
            pack.Add("RawData", new Binary { Memory = raw });
            return pack;
        }

        [Fact]
        public void LogsRepository_SavesAPackage_AndReadsItBackByAnyTimeItCovers()
        {
            ILogsRepository repo = RepositoryFactory.CreateLogsRepository(DataSourceType.SQLite, LogRepositoryType.Standard, Ctx(TempDir()));
            repo.SavePackage(LogPackage(Start, 60, "<objects/>", new byte[] { 1, 2, 3, 4 }));

            Assert.True(repo.ContainsPackage(Start.AddSeconds(30)));
            Assert.False(repo.ContainsPackage(Start.AddSeconds(90)));
            Composite back = MessageHandler.Unserialize(repo.GetPackage(Start.AddSeconds(30)));
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, ((Binary)back["RawData"]).Memory);
            Assert.Equal(Start.AddSeconds(60), DateTime.SpecifyKind(repo.GetPackageEndTime(Start.AddSeconds(1)), DateTimeKind.Utc));
            Assert.Single(repo.GetPackages(Start.AddMinutes(-5), Start.AddMinutes(5)));
        }

        /// <summary>A package made permanent moves to the UserLogs root and is still listed for its time range.</summary>
        [Fact]
        public void LogsRepository_APackageMadePermanent_IsStillListed()
        {
            ILogsRepository repo = RepositoryFactory.CreateLogsRepository(DataSourceType.SQLite, LogRepositoryType.Standard, Ctx(Directory.CreateDirectory(Path.Combine(TempDir(), "Logs")).FullName));
            repo.SavePackage(LogPackage(Start, 60, "<objects/>", new byte[] { 1, 2, 3, 4 }));

            Assert.True(repo.SetLogStorageType(Start.AddSeconds(30), LogStorageType.Permanent));
            Assert.Equal(LogStorageType.Permanent, repo.GetLogStorageType(Start.AddSeconds(30)));
            Assert.Single(repo.GetPackages(Start.AddMinutes(-5), Start.AddMinutes(5)));
        }

        [Fact]
        public void ModificationOvercurrentAndBalanceRepositories_KeepTheirRecords()
        {
            string dir = TempDir();
            IModificationHistoryRepository history = RepositoryFactory.CreateModificationHistoryRepository(DataSourceType.SQLite, Ctx(dir));
            history.AddModification("", "GeneralSettings", "operator", Start, MessageHandler.Serialize(GeneralSettingsModel.Model));
            SelviVex.Data.Entities.RevisionInfo rev = history.GetLastModification();
            Assert.Equal("GeneralSettings", rev.ModelName);
            Assert.Equal("operator", rev.User);
            Assert.Equal("GeneralSettings", MessageHandler.Unserialize(history.GetRevisionFile("GeneralSettings", rev.Revision)).Name);

            IOvercurrentRepository overcurrent = RepositoryFactory.CreateOvercurrentRepository(DataSourceType.SQLite, Ctx(dir));
            overcurrent.SaveShape("Plant", "Custom", "[DialTimeMultiplier] * 2 / [Iipu]");
            Assert.Equal("[DialTimeMultiplier] * 2 / [Iipu]", overcurrent.GetShape("Plant", "Custom")[0]["Formula"]);
            Assert.Contains(overcurrent.GetStandards(), l => (string)l["Standard"] == "IEC");

            IBalanceRepository balance = RepositoryFactory.CreateBalanceRepository(DataSourceType.SQLite, Ctx(dir));
            double[] values = Enumerable.Range(1, balance.numberOfColumns).Select(i => (double)i).ToArray();
            Assert.Equal(1, balance.SaveBalance(new Dictionary<string, double[]> { { "3|2|1|0.5|1.25", values } }));
            DataLine row = balance.GetBalance(3, 2, 1)[0];
            Assert.Equal(1.25, Convert.ToDouble(row["Y"]));
            Assert.Equal(16.0, Convert.ToDouble(row["Freq"]));
        }

        [Fact]
        public void UserPreferencesRepository_SavesAndReadsBackPreferences()
        {
            IUserPreferencesRepository prefs = RepositoryFactory.CreateUserPreferencesRepository(Ctx(TempDir()));
            UserPreferencesPath path = UserPreferencesPath.CrateScreenPath("operator", "chart.xml", "Trends");
            Assert.False(prefs.PreferenceFileExists(path));
            prefs.SavePreference(path, "<chart/>");
            prefs.SavePreference(UserPreferencesPath.CrateScreenPath("operator", "grid.bin", "Trends"), new byte[] { 7 });

            Assert.True(prefs.PreferenceFileExists(path));
            Assert.Equal("<chart/>", prefs.GetPreferenceAsString(path));
            Assert.Equal(2, prefs.GetAllPreferencesAsString(UserPreferencesPath.CreateRelativePath("operator", "Trends")).Length);
            prefs.DeletePreference(path);
            Assert.Null(prefs.GetPreference(path));
        }
    
        /// <summary>An actual-version package as the regulator sends it: a tgz of the configuration files.</summary>
        internal static byte[] ActualVersionPackage(params Composite[] models)
        {
            MemoryStream ms = new MemoryStream();
            using (TarOutputStream tar = new TarOutputStream(new GZipOutputStream(ms), Encoding.UTF8))
            {
                foreach (Composite model in models)
                {
                    byte[] data = MessageHandler.Serialize(model);
                    TarEntry entry = TarEntry.CreateTarEntry("model/" + model.Name + ".bin");
                    entry.Size = data.Length;
                    tar.PutNextEntry(entry);
                    tar.Write(data, 0, data.Length);
                    tar.CloseEntry();
                }
            }
            return ms.ToArray();
        }

        [Fact]
        public void ConfigurationCache_UnpacksAnActualVersionPackage_AndAnswersGetModel()
        {
            string dir = TempDir();
            using (ConfigurationCache cache = new ConfigurationCache(Ctx(dir)))
            {
                cache.UpdateCacheConfiguration(new MemoryStream(ActualVersionPackage(ElectricalSystemModel.Model, GeneralSettingsModel.Model)));

                Assert.True(File.Exists(Path.Combine(dir, "Configuration", "model", "ElectricalSystem.bin")));
                Composite model = cache.GetModel("ElectricalSystem");
                Assert.Equal(850.0, model.GetValue("Furnace.[Number=1].LV_VLL"));
                Assert.Equal("GeneralSettings", cache.GetModel("GeneralSettings").Name);
                Assert.NotNull(cache.GetLastConfiguration());
            }
        }

        // Log fields of the services, in sample order; every value a 16-bit word.
        private static readonly string[] ServiceFields =
        {
            "RegStatus.FurnaceZeroCurrent", "IOFrame.PriVoltage", "PrimaryFrame.MVAR",
            "TapStatus.FurnaceTapActual", "TapStatus.ReactorTapActual", "TapStatus.SubstationTapActual",
            "RegStatus.ZeroCurrentPhase1", "RegStatus.ZeroCurrentPhase2", "RegStatus.ZeroCurrentPhase3",
            "RegMonitor.SmartFactor1", "RegMonitor.SmartFactor2", "RegMonitor.SmartFactor3",
            "IOFrame.Current1", "IOFrame.Current2", "IOFrame.Current3",
            "RegStatus.RegulationMode", "RegStatus.ExtMultiplier", "RegStatus.IntMultiplier"
        };

        [Fact]
        public void Services_ComputeShortCircuitResultsAndUDFs_OnAHeatMadeForTheRun()
        {
            string dir = TempDir();
            IHeatSheetRepository heats = RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite, Ctx(Path.Combine(dir, "HeatSheets")));
            ILogsRepository logs = RepositoryFactory.CreateLogsRepository(DataSourceType.SQLite, LogRepositoryType.Standard, Ctx(Path.Combine(dir, "Logs")));
            IPrimarySCRepository primarySC = RepositoryFactory.CreatePrimarySCRepository(DataSourceType.SQLite, Ctx(Path.Combine(dir, "PrimarySC")));
            ConfigurationCache cache = new ConfigurationCache(Ctx(Path.Combine(dir, "Cache")));
            cache.UpdateCacheConfiguration(new MemoryStream(ActualVersionPackage(ElectricalSystemModel.Model)));

            // One minute on taps 1/1/1: the current rises 80 .. 168.5 A (tenths stored) while the
            // primary voltage falls 10 V per ampere from 34500 V; MVAR 20 .. 79.
            Composite heat = HeatSheet(201, Start, 1);
            heat.SetValue("Electrical.OffLoadPriV", 36.0);
            heat.SetValue("Electrical.OnLoadPriV", 34.0);
            heats.SaveHeatSheet(heat);
            string definition = "<objects><object name='Log' logged='y' startAddress='100'>" +
                string.Concat(ServiceFields.Select(f => "<field type='s' datatype='ushort'" + (f.StartsWith("IOFrame.Current") ? " div='10'" : "") + ">" + f + "</field>")) +
                "</object></objects>";
            byte[] raw = Enumerable.Range(0, 60).SelectMany(k =>
            {
                double amps = 80 + 1.5 * k;
                ushort[] w = { 0, (ushort)(34500 - 10 * amps), (ushort)(20 + k), 1, 1, 1, 0, 0, 0, 10, 10, 10,
                               (ushort)(amps * 10), (ushort)(amps * 10), (ushort)(amps * 10), 0, 1, 1 };
                return w.SelectMany(BitConverter.GetBytes);
            }).ToArray();
            logs.SavePackage(LogPackage(Start, 60, definition, raw));

            DataLine line = heats.GetHeatsTable("*", Start, Start.AddDays(1))[0];
            new SourceImpedanceService(cache, primarySC, heats, logs).ProcessHeat(line);
            new ReactivePowerService(cache, primarySC, heats, logs).ProcessHeat(line);
            new RelativeVoltageService(cache, primarySC, heats, logs).ProcessHeat(line);

            DataLine zs = primarySC.GetPrimarySCTable(PrimarySCMethod.SourceImpedance, Start.AddHours(-1), Start.AddHours(1))[0];
            Assert.Equal(201L, Convert.ToInt64(zs["HeatNumber"]));
            Assert.Equal(34500.0, Convert.ToDouble(zs["ControlledPriV"]), 3);
            Assert.Equal(-10.0 * 34500 / 850, Convert.ToDouble(zs["ZSys"]), 3);
            Assert.Equal(1.0, Convert.ToDouble(zs["R2"]), 6);
            Assert.Equal(60.0, Convert.ToDouble(zs["NumberOfSamples"]));
            DataLine q = primarySC.GetPrimarySCTable(PrimarySCMethod.ReactivePower, Start.AddHours(-1), Start.AddHours(1))[0];
            Assert.Equal(-15.0 * 34500 / 850, Convert.ToDouble(q["ZSys"]), 3);
            DataLine rv = primarySC.GetPrimarySCTable(PrimarySCMethod.RelativeVoltage, Start.AddHours(-1), Start.AddHours(1))[0];
            Assert.Equal(49.5 * 36 / 2, Convert.ToDouble(rv["MVAscPlant"]), 6);
            Assert.Equal(Start, primarySC.GetLastPrimarySCTime(PrimarySCMethod.RelativeVoltage));

            HeatUDFDefinitionCollection udfs = new HeatUDFDefinitionCollection();
            udfs.Add(new HeatUDFDefinition("MeanPriV", "IOFrame.PriVoltage", "AVG", 0));
            udfs.Add(new HeatUDFDefinition("MaxCurrent", "IOFrame.Current1", "MAXON", 1));
            Table values = new HeatSheetUDFService(heats, logs).ProcessHeatSheetUDF(heats.GetHeatSheet(201, Start), udfs);
            Assert.Equal(34500 - 10 * (80 + 1.5 * 29.5), (double)values[0]["Value"], 6);
            Assert.Equal(168.5, (double)values[1]["Value"], 6);
        }
    
        [Fact]
        public void ShortCircuitReport_WritesAPdf_WithTheReportFigures()
        {
            Composite report = new Composite("ShortCircuit");
            report.Properties.Add("CustomerName", "Example Steelworks");
            report.Properties.Add("FurnaceTap", "3");
            report.Properties.Add("ReactorTap", "2");
            report.Properties.Add("SubstationTap", "1");
            Table source = new Table("Source");
            source.Columns = new ColumnSet();
            source.Columns.Add("Id", typeof(string));
            source.Columns.Add("Value", typeof(string));
            source.Columns.Add("Units", typeof(string));
            DataLine row = source.NewDataLine();
            row["Id"] = "Src_Ssc";
            row["Value"] = "1234.56";
            row["Units"] = "MVA";
            source.Add(row);
            report.Add(source.Name, source);

            byte[] pdf;
            using (Bitmap chart = new Bitmap(40, 20))
                pdf = ShortCircuitReport.CreateReportStream(chart, report, "Short circuit", CultureInfo.InvariantCulture);

            string file = Path.Combine(TempDir(), "report.pdf");
            File.WriteAllBytes(file, pdf);
            Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.Contains("Furnace: 3 Reactor: 2 Substation: 1", text);
            Assert.Contains("Source Ssc", text);
            Assert.Contains("1234.56", text);
            Assert.Contains("MVA", text);
        }

        /// <summary>UDFs saved again for a heat after a variable was added: the new variable is stored too.</summary>
        [Fact]
        public void HeatSheetRepository_UDFsSavedAgainWithANewVariable_KeepsBothVariables()
        {
            IHeatSheetRepository repo = RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite, Ctx(TempDir()));
            Composite heat = HeatSheet(105, Start, 50);
            repo.SaveHeatSheet(heat);
            Table udfs = new Table("UDF");
            udfs.Columns = new ColumnSet();
            foreach (string c in new[] { "VarName", "VarPath", "Aggregation" })
                udfs.Columns.Add(c, typeof(string));
            udfs.Columns.Add("Phase", typeof(int));
            udfs.Columns.Add("Value", typeof(double));
            foreach (string name in new[] { "MeanPriV", "MaxCurrent" })
            {
                DataLine line = udfs.NewDataLine();
                line["VarName"] = name;
                line["VarPath"] = "IOFrame.PriVoltage";
                line["Aggregation"] = "AVG";
                line["Phase"] = 0;
                line["Value"] = 1.0;
                udfs.Add(line);
                repo.SaveHeatUDF(heat, true, Start, udfs);
            }

            int rowId = Convert.ToInt32(repo.GetHeatsTable("RowId", Start, Start.AddDays(1))[0][0]);
            Assert.Equal(new[] { "MeanPriV", "MaxCurrent" }, repo.GetHeatUDFDetailTable(rowId, Start).Select(l => (string)l["VarName"]));
        }

        /// <summary>Numbered phase tables share one line limit, so a model with them has fewer limits than counts: each
        /// count still defaults to its own table's limit in the generated constructor.</summary>
        [Fact]
        public void Model_WithNumberedTablesAndAnother_DefaultsEachLineCountToItsOwnLimit()
        {
            Composite model = new Composite("Gains");
            foreach (string name in new[] { "Phase1", "Phase2", "Limits" })
            {
                Table table = new Table(name);
                table.Columns = new ColumnSet();
                table.Columns.Add("Value", typeof(double));
                if (name != "Limits")
                    table.Properties.Add("DYNAMIC", 50);
                model.Add(name, table);
            }
            string dir = TempDir();
            ModelCodeGenerator.GenerateCode(model, dir, false, true, false, false);

            string header = File.ReadAllText(Path.Combine(dir, "include", "CGains.h"));
            Assert.Contains("(const void * model, size_t phase1DataLineCount = GAINS_PHASE_MAX_DATALINES, size_t phase2DataLineCount = GAINS_PHASE_MAX_DATALINES, " +
                "size_t limitsDataLineCount = GAINS_LIMITS_MAX_DATALINES);", header);
        }
    }
}
