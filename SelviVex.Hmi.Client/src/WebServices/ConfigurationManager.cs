// SOAP client proxy of the server PC's ConfigurationManager web service (ConfigurationManager.asmx, namespace http://tempuri.org/), with the
// methods WebClient calls. Written from those calls; the service itself runs on the server PC.
using System;
using System.ComponentModel;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace SelviVex.Hmi.Client.ConfigurationManagerService
{
    [WebServiceBinding(Name = "ConfigurationManagerSoap", Namespace = "http://tempuri.org/")]
    public class ConfigurationManager : SoapHttpClientProtocol
    {
        public ConfigurationManager()
        {
            Url = "http://localhost/ConfigurationManager.asmx";
        }

        [SoapDocumentMethod("http://tempuri.org/Ping", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Ping(byte[] data)
        {
            object[] results = Invoke("Ping", new object[] { data });
            return (byte[])results[0];
        }

        private SendOrPostCallback _onPingCompleted;

        public event PingCompletedEventHandler PingCompleted;

        public void PingAsync(byte[] data, object userState)
        {
            if (_onPingCompleted == null)
                _onPingCompleted = new SendOrPostCallback(OnPingCompleted);
            InvokeAsync("Ping", new object[] { data }, _onPingCompleted, userState);
        }

        private void OnPingCompleted(object arg)
        {
            PingCompletedEventHandler handler = PingCompleted;
            if (handler != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs)arg;
                handler(this, new PingCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        [SoapDocumentMethod("http://tempuri.org/AcceptRunningRegulatorId", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool AcceptRunningRegulatorId()
        {
            object[] results = Invoke("AcceptRunningRegulatorId", new object[0]);
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/SaveVersion", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string SaveVersion(string baseVersion, string description, string userName, DateTime utcTimestamp, byte[] buffer)
        {
            object[] results = Invoke("SaveVersion", new object[] { baseVersion, description, userName, utcTimestamp, buffer });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/DeleteVersion", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool DeleteVersion(string codename)
        {
            object[] results = Invoke("DeleteVersion", new object[] { codename });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetVersionCodeName", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetVersionCodeName(string version)
        {
            object[] results = Invoke("GetVersionCodeName", new object[] { version });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/AddModification", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void AddModification(string version, string modelName, string userName, DateTime utcTimestamp, byte[] buffer)
        {
            Invoke("AddModification", new object[] { version, modelName, userName, utcTimestamp, buffer });
        }

        [SoapDocumentMethod("http://tempuri.org/GetVersionInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetVersionInfo(string codeName)
        {
            object[] results = Invoke("GetVersionInfo", new object[] { codeName });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetVersionsInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public object[] GetVersionsInfo()
        {
            object[] results = Invoke("GetVersionsInfo", new object[0]);
            return (object[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetVersion", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetVersion(string codename)
        {
            object[] results = Invoke("GetVersion", new object[] { codename });
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetLastVersion", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetLastVersion()
        {
            object[] results = Invoke("GetLastVersion", new object[0]);
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetModelVersionsInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public object[] GetModelVersionsInfo(string modelName)
        {
            object[] results = Invoke("GetModelVersionsInfo", new object[] { modelName });
            return (object[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetRevisionsInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public object[] GetRevisionsInfo(DateTime utcTimestamp)
        {
            object[] results = Invoke("GetRevisionsInfo", new object[] { utcTimestamp });
            return (object[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetVersionModelsInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public object[] GetVersionModelsInfo(string codeName)
        {
            object[] results = Invoke("GetVersionModelsInfo", new object[] { codeName });
            return (object[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetModelsInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public object[] GetModelsInfo()
        {
            object[] results = Invoke("GetModelsInfo", new object[0]);
            return (object[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetModelRevisionsInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public object[] GetModelRevisionsInfo(string modelName)
        {
            object[] results = Invoke("GetModelRevisionsInfo", new object[] { modelName });
            return (object[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetVersionModelRevisionsInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public object[] GetVersionModelRevisionsInfo(string codeName, string modelName)
        {
            object[] results = Invoke("GetVersionModelRevisionsInfo", new object[] { codeName, modelName });
            return (object[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetLastModelModification", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetLastModelModification(string modelName, int revision)
        {
            object[] results = Invoke("GetLastModelModification", new object[] { modelName, revision });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetRevisionsDiff", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] GetRevisionsDiff(string modelName, int[] revisions)
        {
            object[] results = Invoke("GetRevisionsDiff", new object[] { modelName, revisions });
            return (string[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetModelProfileDiff", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] GetModelProfileDiff(string modelName1, string modelName2, int[] revisions)
        {
            object[] results = Invoke("GetModelProfileDiff", new object[] { modelName1, modelName2, revisions });
            return (string[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/UnversionedModifications", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool UnversionedModifications()
        {
            object[] results = Invoke("UnversionedModifications", new object[0]);
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetActualConfiguration", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetActualConfiguration()
        {
            object[] results = Invoke("GetActualConfiguration", new object[0]);
            return (byte[])results[0];
        }

    }

    public delegate void PingCompletedEventHandler(object sender, PingCompletedEventArgs e);


    public class PingCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] _results;

        internal PingCompletedEventArgs(object[] results, Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState)
        {
            _results = results;
        }

        /// <summary>The answer; reading it rethrows the error of the call.</summary>
        public byte[] Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (byte[])_results[0];
            }
        }
    }

}
