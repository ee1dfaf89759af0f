// Messages of the HMI client (SelviVex.Hmi.Client): the texts its requests and jobs report.
namespace SelviVex.Hmi.Client.Properties
{
    internal static class Messages
    {
        internal static string ActionNotSupportedOnline { get { return "The action {0} is not supported in offline mode."; } }
        internal static string ErrorActualConfig { get { return "The actual configuration could not be read: load a configuration file first."; } }
        internal static string OtherConfigurationInProcess { get { return "Another configuration operation is in process."; } }
    }
}
