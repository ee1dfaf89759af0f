/*
 * Delegate signature for handlers that receive PropertiesChangedEventArgs from a sender.
 */
namespace SelviVex.Data.Entities.Charting
{
    public delegate void PropertiesChangedEventHandler(object sender, PropertiesChangedEventArgs e);
}
