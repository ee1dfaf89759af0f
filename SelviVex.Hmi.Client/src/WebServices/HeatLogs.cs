// SOAP client proxy of the server PC's HeatLogs web service (HeatLogs.asmx, namespace http://tempuri.org/), with the
// methods WebClient calls. Written from those calls; the service itself runs on the server PC.
using System;
using System.ComponentModel;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace SelviVex.Hmi.Client.HeatLogsService
{
    [WebServiceBinding(Name = "HeatLogsSoap", Namespace = "http://tempuri.org/")]
    public class HeatLogs : SoapHttpClientProtocol
    {
        public HeatLogs()
        {
            Url = "http://localhost/HeatLogs.asmx";
        }

        [SoapDocumentMethod("http://tempuri.org/SetLogQuota", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void SetLogQuota(int quotaMB)
        {
            Invoke("SetLogQuota", new object[] { quotaMB });
        }

        public void SetLogQuotaAsync(int quotaMB, object userState)
        {
            InvokeAsync("SetLogQuota", new object[] { quotaMB }, delegate(object arg) { }, userState);
        }

        public void SetLogQuotaAsync(int quotaMB)
        {
            SetLogQuotaAsync(quotaMB, null);
        }

        [SoapDocumentMethod("http://tempuri.org/GetPackage", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetPackage(DateTime utcTimestamp)
        {
            object[] results = Invoke("GetPackage", new object[] { utcTimestamp });
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetPackageV2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetPackageV2(DateTime utcTimestamp, bool isWaveType)
        {
            object[] results = Invoke("GetPackageV2", new object[] { utcTimestamp, isWaveType });
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetHeatLogPackages", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[][] GetHeatLogPackages(DateTime utcFrom, DateTime utcTo)
        {
            object[] results = Invoke("GetHeatLogPackages", new object[] { utcFrom, utcTo });
            return (byte[][])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetPackages", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[][] GetPackages(DateTime utcTo, DateTime utcFrom, bool isWaveType)
        {
            object[] results = Invoke("GetPackages", new object[] { utcTo, utcFrom, isWaveType });
            return (byte[][])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ContainsWavePackage", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool ContainsWavePackage(DateTime utcTimestamp)
        {
            object[] results = Invoke("ContainsWavePackage", new object[] { utcTimestamp });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ContainsPackage", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool ContainsPackage(DateTime utcTimestamp)
        {
            object[] results = Invoke("ContainsPackage", new object[] { utcTimestamp });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/TypeOfStorage", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string TypeOfStorage(DateTime utcTimestamp, bool isWaveLog)
        {
            object[] results = Invoke("TypeOfStorage", new object[] { utcTimestamp, isWaveLog });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/NormalToPermanentLog", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool NormalToPermanentLog(DateTime utcTimestamp, bool isWaveLog)
        {
            object[] results = Invoke("NormalToPermanentLog", new object[] { utcTimestamp, isWaveLog });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/PermanentToNormalLog", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool PermanentToNormalLog(DateTime utcTimestamp, bool isWaveLog)
        {
            object[] results = Invoke("PermanentToNormalLog", new object[] { utcTimestamp, isWaveLog });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetPackageInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetPackageInfo(DateTime utcStart, DateTime utcEnd)
        {
            object[] results = Invoke("GetPackageInfo", new object[] { utcStart, utcEnd });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetSourceImpedanceList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetSourceImpedanceList(DateTime utcStart, DateTime utcEnd)
        {
            object[] results = Invoke("GetSourceImpedanceList", new object[] { utcStart, utcEnd });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetSourceImpedanceTable", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetSourceImpedanceTable(int method, DateTime utcStart, DateTime utcEnd)
        {
            object[] results = Invoke("GetSourceImpedanceTable", new object[] { method, utcStart, utcEnd });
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

}
