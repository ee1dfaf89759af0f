// SOAP client proxy of the server PC's Overcurrent web service (Overcurrent.asmx, namespace http://tempuri.org/), with the
// methods WebClient calls. Written from those calls; the service itself runs on the server PC.
using System;
using System.ComponentModel;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace SelviVex.Hmi.Client.OvercurrentService
{
    [WebServiceBinding(Name = "OvercurrentSoap", Namespace = "http://tempuri.org/")]
    public class Overcurrent : SoapHttpClientProtocol
    {
        public Overcurrent()
        {
            Url = "http://localhost/Overcurrent.asmx";
        }

        [SoapDocumentMethod("http://tempuri.org/GetStandards", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetStandards()
        {
            object[] results = Invoke("GetStandards", new object[0]);
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetShapes", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetShapes(string standard)
        {
            object[] results = Invoke("GetShapes", new object[] { standard });
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetShape", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetShape(string standard, string shape)
        {
            object[] results = Invoke("GetShape", new object[] { standard, shape });
            return (byte[])results[0];
        }

    }

}
