using System;

namespace SelviVex.Hmi.Compounds.ConfigurationControl
{
    /// <summary>Raised by the versions table for the row (version) acted on.</summary>
    public class ConfigurationVersionControlEventArgs : EventArgs
    {
        public ConfigurationVersionControlEventArgs(ConfigurationVersionControl control)
        {
            ConfigurationVersionControl = control;
        }

        public ConfigurationVersionControl ConfigurationVersionControl { get; private set; }
    }
}
