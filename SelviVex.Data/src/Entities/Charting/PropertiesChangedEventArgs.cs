using System;

namespace SelviVex.Data.Entities.Charting
{
    /// <summary>
    /// Arguments of PropertiesChangedEventHandler: tells that properties of the sender changed.
    /// </summary>
    public class PropertiesChangedEventArgs : EventArgs
    {
    }
}
