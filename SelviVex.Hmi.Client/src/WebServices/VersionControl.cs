// SOAP client proxy of the server PC's VersionControl web service (VersionControl.asmx, namespace http://tempuri.org/), with the
// methods WebClient calls. Written from those calls; the service itself runs on the server PC.
using System;
using System.ComponentModel;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace SelviVex.Hmi.Client.VersionControlService
{
    [WebServiceBinding(Name = "VersionControlSoap", Namespace = "http://tempuri.org/")]
    public class VersionControl : SoapHttpClientProtocol
    {
        public VersionControl()
        {
            Url = "http://localhost/VersionControl.asmx";
        }

        [SoapDocumentMethod("http://tempuri.org/GetList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] GetList()
        {
            object[] results = Invoke("GetList", new object[0]);
            return (string[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetVersionsList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] GetVersionsList(DateTime utcFrom, DateTime utcTo, bool allVersions)
        {
            object[] results = Invoke("GetVersionsList", new object[] { utcFrom, utcTo, allVersions });
            return (string[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Delete", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool Delete(string codename)
        {
            object[] results = Invoke("Delete", new object[] { codename });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetVersion", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetVersion(string codename)
        {
            object[] results = Invoke("GetVersion", new object[] { codename });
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
