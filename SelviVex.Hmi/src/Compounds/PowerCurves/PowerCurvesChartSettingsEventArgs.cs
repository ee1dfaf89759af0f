using System;

using SelviVex.Hmi.Models;

namespace SelviVex.Hmi.Compounds.PowerCurves
{
    /// <summary>
    /// Event arguments for a change of chart preferences.
    /// </summary>
    public class PowerCurvesChartSettingsEventArgs : EventArgs
    {
        /// <summary>
        /// Chart preferences that were saved.
        /// </summary>
        public PowerCurveChartPreferences ChartPreferences { get; private set; }

        /// <summary>
        /// Gets the flag to indicate type of preferences change.
        /// </summary>
        public ChartPreferencesChangeType Type { get; private set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="type">Flag to indicate type of preferences change.</param>
        /// <param name="chartPreferences">Chart preferences that were saved.</param>
        public PowerCurvesChartSettingsEventArgs(ChartPreferencesChangeType type, PowerCurveChartPreferences chartPreferences)
        {
            // Both values are set only here, so handlers see fixed arguments.
            Type = type;
            // The reference is stored as passed; handlers share the caller's preferences object.
            ChartPreferences = chartPreferences;
        }

    }
}
