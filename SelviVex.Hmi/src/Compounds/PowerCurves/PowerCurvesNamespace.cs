/*
 * Declares the kinds of chart preference change and the handler delegate signatures for
 * power-curve events, each pairing a sender object with its own event-args type.
 */
using SelviVex.Widgets;
using Syncfusion.Windows.Forms.Grid;
using SelviVex.Hmi.Models.PowerCurves;
using SelviVex.Hmi.Models;

namespace SelviVex.Hmi.Compounds.PowerCurves
{
    public enum ChartPreferencesChangeType
    {
        /// <summary>
        /// Undefined is value 0, so an unassigned field of this enum holds it by default.
        /// </summary>
        Undefined,
        Scales,
        Curves,
        Samples
    }

    public delegate void PowerCurvesChartSettingsEventHandler(object sender, PowerCurvesChartSettingsEventArgs e);
    public delegate void PowerCurvesChartTemplateHandler(object sender, PowerCurvesChartTemplateEventArgs e);
    public delegate void PowerCurvesPreviewEventHandler(object sender, PowerCurvesPreviewEventArgs e);
    public delegate void PowerCurvesTapsHandler(object sender, PowerCurvesTapsEventArgs e);
    public delegate void UserCursorHandler(object sender, UserCursorEventArgs e);
}
