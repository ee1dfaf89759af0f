// SOAP client proxy of the server PC's ModificationsHistory web service (ModificationsHistory.asmx, namespace http://tempuri.org/), with the
// methods WebClient calls. Written from those calls; the service itself runs on the server PC.
using System;
using System.ComponentModel;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace SelviVex.Hmi.Client.ModificationsHistoryService
{
    [WebServiceBinding(Name = "ModificationsHistorySoap", Namespace = "http://tempuri.org/")]
    public class ModificationsHistory : SoapHttpClientProtocol
    {
        public ModificationsHistory()
        {
            Url = "http://localhost/ModificationsHistory.asmx";
        }

        [SoapDocumentMethod("http://tempuri.org/Add", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Add(string version, string modelName, string userName, DateTime utcTimestamp, byte[] model)
        {
            Invoke("Add", new object[] { version, modelName, userName, utcTimestamp, model });
        }

        private SendOrPostCallback _onAddCompleted;

        public event AddCompletedEventHandler AddCompleted;

        public void AddAsync(string version, string modelName, string userName, DateTime utcTimestamp, byte[] model, object userState)
        {
            if (_onAddCompleted == null)
                _onAddCompleted = new SendOrPostCallback(OnAddCompleted);
            InvokeAsync("Add", new object[] { version, modelName, userName, utcTimestamp, model }, _onAddCompleted, userState);
        }

        private void OnAddCompleted(object arg)
        {
            AddCompletedEventHandler handler = AddCompleted;
            if (handler != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs)arg;
                handler(this, new AsyncCompletedEventArgs(args.Error, args.Cancelled, args.UserState));
            }
        }

        public void AddAsync(string version, string modelName, string userName, DateTime utcTimestamp, byte[] model)
        {
            AddAsync(version, modelName, userName, utcTimestamp, model, null);
        }

        [SoapDocumentMethod("http://tempuri.org/GetList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] GetList(string version, bool all)
        {
            object[] results = Invoke("GetList", new object[] { version, all });
            return (string[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/DiffPofiles", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] DiffPofiles(string version, string[] modelPaths)
        {
            object[] results = Invoke("DiffPofiles", new object[] { version, modelPaths });
            return (string[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/DiffModel", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] DiffModel(string modelName, string version, byte[] model)
        {
            object[] results = Invoke("DiffModel", new object[] { modelName, version, model });
            return (string[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetRevision", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetRevision(string version, string modelPath, int revision)
        {
            object[] results = Invoke("GetRevision", new object[] { version, modelPath, revision });
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Ping", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Ping(byte[] data)
        {
            object[] results = Invoke("Ping", new object[] { data });
            return (byte[])results[0];
        }

        public void PingAsync(byte[] data, object userState)
        {
            InvokeAsync("Ping", new object[] { data }, delegate(object arg) { }, userState);
        }

    }

    public delegate void AddCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

}
