using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelviVex.Hmi.Models;

namespace SelviVex.Hmi.Compounds.PowerCurves
{
    /// <summary>Raised by the taps panel for the tap combination ("furnace,reactor,substation") to show.</summary>
    public class PowerCurvesTapsEventArgs : EventArgs
    {
        public PowerCurvesTapsEventArgs(string taps)
        {
            Taps = taps;
        }

        public string Taps { get; private set; }
    }

    /// <summary>Raised by the general settings panel with the screen preferences as changed.</summary>
    public class PowerCurvesScreenPreferencesEventArgs : EventArgs
    {
        public PowerCurvesScreenPreferencesEventArgs(PowerCurvesScreenPreferences preferences)
        {
            Preferences = preferences;
        }

        public PowerCurvesScreenPreferences Preferences { get; private set; }
    }

    /// <summary>Raised by the preview panel for the chart view picked.</summary>
    public class PowerCurvesPreviewEventArgs : EventArgs
    {
        public PowerCurvesPreviewEventArgs(Control chartView)
        {
            ChartView = chartView;
        }

        public Control ChartView { get; private set; }
    }

    /// <summary>Raised by a chart view when the user cursor moves: the values under it and its taps.</summary>
    public class UserCursorEventArgs : EventArgs
    {
        public UserCursorEventArgs(Dictionary<string, double> cursorData, int furnaceTap, int reactorTap, int substationTap)
        {
            CursorData = cursorData;
            FurnaceTap = furnaceTap;
            ReactorTap = reactorTap;
            SubstationTap = substationTap;
        }

        public Dictionary<string, double> CursorData { get; private set; }
        public int FurnaceTap { get; private set; }
        public int ReactorTap { get; private set; }
        public int SubstationTap { get; private set; }
    }
}
