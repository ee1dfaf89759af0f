using System;
using Kernel.Message;

namespace SelviVex.Hmi.Client
{
    /// <summary>
    /// What SystemConfigurationController needs of the regulator client (online or offline).
    /// </summary>
    public interface IHmiClient
    {
        event EventHandler RegulatorIdChanged;
        event PublishMessageHandler ActualVersion;
        bool Connected { get; }
        string RegulatorId { get; }
        void Request(HmiRequestType requestType, params object[] args);
    }
}
