/*
 * Declares the event delegates and small enums shared by the compound controls, split over three
 * namespaces. Most delegates follow the sender-plus-args event shape, and several carry their own
 * argument types instead of plain EventArgs.
 */
using System;

namespace SelviVex.Hmi.Compounds
{
    public delegate void AllDayEvents(object sender, EventArgs e);

    public delegate void CurrHeatSel(object sender, EventArgs e);

    public delegate void CurrHeatSelFinished(object sender, EventArgs e);

    /// <summary>
    /// Values start at 1, so default(EventInfoSort), which is zero, matches no named member.
    /// </summary>
    public enum EventInfoSort
    {
        Name = 1,
        Date = 2,
        StartDate = 3,
        InvStartDate = 4,
        Description = 5,
        Phase = 6,
        Duration = 7
    }

    public delegate void EventRangeSelectedChanged(object sender, CustomEventRangeArgs e);

    public delegate void EventTypeSelected(object sender, CustomEventTypeArgs e);

    public delegate void EventsFinishedPainting(object sender, EventArgs e);

    public delegate void FinishedPainting(object sender, EventArgs e);

    public delegate void HeatSelectedChanged(object sender, EventArgs e);

    public delegate void HeatSelectedChangedEventHandler(object sender, CustomHeatEventArgs e);

    public delegate void HeatSelectedEventHandler(object sender, HeatSelectedEventArgs e);

    /// <summary>
    /// Impedance is zero, so a field of this type that was never assigned reads as Impedance.
    /// </summary>
    public enum IntegralMode
    {
        Impedance = 0,
        Current = 1
    }

    public delegate void ProfileSelectionChangedEventHandler(object sender, ProfileSelectionChangedEventArgs e);

    public delegate void RemoveClick(object sender, EventArgs e);

    public delegate void SelectAllEvents(object sender, EventArgs e);

    public delegate void eventNameUpdated(object sender, EventArgs e);

    public delegate void viewButtonClick(object sender, EventInfoDisplayArgs e);
}

namespace SelviVex.Hmi.Compounds.Balance
{
    /// <summary>
    /// Unlike the public delegates above, this one is internal, so only this assembly can see it.
    /// </summary>
    internal delegate void BalanceCursorEventHandler(object sender, BalanceCursorEventArg e);
}

namespace SelviVex.Hmi.Compounds.ConfigurationControl
{
    /// <summary>
    /// The event data type for configuration version table events, declared in its own namespace.
    /// </summary>
    public delegate void CfgVersionTableEventHandler(object sender, ConfigurationVersionControlEventArgs e);
}
