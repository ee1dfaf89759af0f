/*
 * Carries chart preferences and an optional caller-supplied tag through an event. Both are set
 * only by the constructors and are read-only afterwards.
 */
using System;
using SelviVex.Hmi.Models;

namespace SelviVex.Hmi.Compounds.PowerCurves
{
    public class PowerCurvesChartTemplateEventArgs : EventArgs
    {
        private PowerCurveChartPreferences _chartPreferences = null;

        public PowerCurveChartPreferences ChartPreferences
        {
            get { return _chartPreferences; }
        }

        private object _tag = null;

        public object Tag
        {
            get { return _tag; }
        }

        /// <summary>
        /// Delegates to the two-argument constructor with a null tag, so Tag stays null.
        /// </summary>
        public PowerCurvesChartTemplateEventArgs(PowerCurveChartPreferences chartPreferences)
            : this(chartPreferences, null)
        {
        }

        public PowerCurvesChartTemplateEventArgs(PowerCurveChartPreferences chartPreferences, object tag)
        {
            _chartPreferences = chartPreferences;
            _tag = tag;
        }
    }
}
