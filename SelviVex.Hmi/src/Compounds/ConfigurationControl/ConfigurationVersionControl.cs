using System.Windows.Forms;

namespace SelviVex.Hmi.Compounds.ConfigurationControl
{
    /// <summary>A row of the versions table: one configuration version.</summary>
    public class ConfigurationVersionControl : UserControl
    {
        public ConfigurationVersionControl(ConfigurationVersion version)
        {
            ConfigurationVersion = version;
        }

        public ConfigurationVersion ConfigurationVersion { get; private set; }

        /// <summary>True for the row of the version the regulator runs.</summary>
        public bool IsRunning { get; set; }
    }
}
