using System;
using System.IO;
using System.Linq;
using Kernel.Message;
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
    }
}
