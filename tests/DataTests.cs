using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Kernel.Message;
using SelviVex.Data.DataAccess;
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

        [Theory]
        [InlineData(LogRepositoryType.Standard)]
        [InlineData(LogRepositoryType.Wave)]
        [InlineData(LogRepositoryType.Heat)]
        public void LogsRepository_SavesAPackage_AndReadsItBackByAnyTimeItCovers(LogRepositoryType type)
        {
            ILogsRepository repo = RepositoryFactory.CreateLogsRepository(DataSourceType.SQLite, type, Ctx(TempDir()));
            repo.SavePackage(LogPackage(Start, 60, "<objects/>", new byte[] { 1, 2, 3, 4 }));

            Assert.True(repo.ContainsPackage(Start.AddSeconds(30)));
            Assert.False(repo.ContainsPackage(Start.AddSeconds(90)));
            Composite back = MessageHandler.Unserialize(repo.GetPackage(Start.AddSeconds(30)));
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, ((Binary)back["RawData"]).Memory);
            Assert.Equal(Start.AddSeconds(60), DateTime.SpecifyKind(repo.GetPackageEndTime(Start.AddSeconds(1)), DateTimeKind.Utc));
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
    }
}
