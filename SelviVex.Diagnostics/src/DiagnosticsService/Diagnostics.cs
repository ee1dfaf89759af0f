using System;
using System.ComponentModel;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace SelviVex.Diagnostics.DiagnosticsService
{
    /// <summary>
    /// Client proxy of the server's Diagnostics web service (Diagnostics.asmx, SOAP namespace
    /// http://tempuri.org/). Its URL comes from the settings; Logger.WebServerHost points it at the
    /// web server of NetworkSettings.
    /// </summary>
    [WebServiceBinding(Name = "DiagnosticsSoap", Namespace = "http://tempuri.org/")]
    public class Diagnostics : SoapHttpClientProtocol
    {
        private SendOrPostCallback _addLogsCompleted;
        private SendOrPostCallback _pingCompleted;
        private SendOrPostCallback _setSubscriptionsConfigCompleted;

        public Diagnostics()
        {
            Url = SelviVex.Diagnostics.Properties.Settings.Default.DigitArcPX3_Diagnostics_DiagnosticsService_Diagnostics;
        }

        public event AddLogsCompletedEventHandler AddLogsCompleted;

        [SoapDocumentMethod("http://tempuri.org/AddLogs", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void AddLogs([System.Xml.Serialization.XmlElement(DataType = "base64Binary")] byte[] buffer)
        {
            Invoke("AddLogs", new object[] { buffer });
        }

        public void AddLogsAsync(byte[] buffer, object userState)
        {
            if (_addLogsCompleted == null) _addLogsCompleted = OnAddLogsCompleted;
            InvokeAsync("AddLogs", new object[] { buffer }, _addLogsCompleted, userState);
        }

        private void OnAddLogsCompleted(object arg)
        {
            InvokeCompletedEventArgs a = (InvokeCompletedEventArgs)arg;
            if (AddLogsCompleted != null)
                AddLogsCompleted(this, new AsyncCompletedEventArgs(a.Error, a.Cancelled, a.UserState));
        }

        [SoapDocumentMethod("http://tempuri.org/Ping", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement(DataType = "base64Binary")]
        public byte[] Ping([System.Xml.Serialization.XmlElement(DataType = "base64Binary")] byte[] data)
        {
            return (byte[])Invoke("Ping", new object[] { data })[0];
        }

        public void PingAsync(byte[] data)
        {
            if (_pingCompleted == null) _pingCompleted = delegate { };
            InvokeAsync("Ping", new object[] { data }, _pingCompleted, null);
        }

        [SoapDocumentMethod("http://tempuri.org/GetLogBefore", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] GetLogBefore(DateTime timestamp, int count)
        {
            return (string[])Invoke("GetLogBefore", new object[] { timestamp, count })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/SetSubscriptionsConfig", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void SetSubscriptionsConfig([System.Xml.Serialization.XmlElement(DataType = "base64Binary")] byte[] buffer)
        {
            Invoke("SetSubscriptionsConfig", new object[] { buffer });
        }

        public void SetSubscriptionsConfigAsync(byte[] buffer)
        {
            if (_setSubscriptionsConfigCompleted == null) _setSubscriptionsConfigCompleted = delegate { };
            InvokeAsync("SetSubscriptionsConfig", new object[] { buffer }, _setSubscriptionsConfigCompleted, null);
        }

        [SoapDocumentMethod("http://tempuri.org/GetSubscriptionsSender", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetSubscriptionsSender()
        {
            return (string)Invoke("GetSubscriptionsSender", new object[0])[0];
        }
    }

    public delegate void AddLogsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
}
