// SOAP client proxy of the server PC's HeatEvents web service (HeatEvents.asmx, namespace http://tempuri.org/), with the
// methods WebClient calls. Written from those calls; the service itself runs on the server PC.
using System;
using System.ComponentModel;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace SelviVex.Hmi.Client.HeatEventsService
{
    [WebServiceBinding(Name = "HeatEventsSoap", Namespace = "http://tempuri.org/")]
    public class HeatEvents : SoapHttpClientProtocol
    {
        public HeatEvents()
        {
            Url = "http://localhost/HeatEvents.asmx";
        }

        [SoapDocumentMethod("http://tempuri.org/QueryHeatEventsType", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string QueryHeatEventsType()
        {
            object[] results = Invoke("QueryHeatEventsType", new object[0]);
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/QueryHeatEventsTypeWithProductType", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string QueryHeatEventsTypeWithProductType(string productType)
        {
            object[] results = Invoke("QueryHeatEventsTypeWithProductType", new object[] { productType });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/QueryHeatEventsColors", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string QueryHeatEventsColors()
        {
            object[] results = Invoke("QueryHeatEventsColors", new object[0]);
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/UpdateHeatEventsColors", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string UpdateHeatEventsColors(int eventId, int darkAlpha, int darkR, int darkG, int darkB, int lightAlpha, int lightR, int lightG, int lightB)
        {
            object[] results = Invoke("UpdateHeatEventsColors", new object[] { eventId, darkAlpha, darkR, darkG, darkB, lightAlpha, lightR, lightG, lightB });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetList(DateTime utcFrom, DateTime utcTo)
        {
            object[] results = Invoke("GetList", new object[] { utcFrom, utcTo });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/UpdateHeatEventsName", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string UpdateHeatEventsName(int eventId, string productType, string newDisplayName)
        {
            object[] results = Invoke("UpdateHeatEventsName", new object[] { eventId, productType, newDisplayName });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ValidateEventsExists", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] ValidateEventsExists(string[] packagesToValidate)
        {
            object[] results = Invoke("ValidateEventsExists", new object[] { packagesToValidate });
            return (string[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetFilteredList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetFilteredList(DateTime utcFrom, DateTime utcTo, string eventsIds)
        {
            object[] results = Invoke("GetFilteredList", new object[] { utcFrom, utcTo, eventsIds });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetListByHeatId", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetListByHeatId(ulong heatId, DateTime utcFrom, DateTime utcTo)
        {
            object[] results = Invoke("GetListByHeatId", new object[] { heatId, utcFrom, utcTo });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetListByHeatIdAndPackage", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetListByHeatIdAndPackage(ulong heatId, DateTime utcFrom, DateTime utcTo, bool checkForPackage)
        {
            object[] results = Invoke("GetListByHeatIdAndPackage", new object[] { heatId, utcFrom, utcTo, checkForPackage });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetFilteredListV2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetFilteredListV2(DateTime utcFrom, DateTime utcTo, string eventsIds)
        {
            object[] results = Invoke("GetFilteredListV2", new object[] { utcFrom, utcTo, eventsIds });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetFilteredListV2AndPackage", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetFilteredListV2AndPackage(DateTime utcFrom, DateTime utcTo, string eventsIds, bool checkForPackage)
        {
            object[] results = Invoke("GetFilteredListV2AndPackage", new object[] { utcFrom, utcTo, eventsIds, checkForPackage });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetFilteredListV2WithCommentSearch", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetFilteredListV2WithCommentSearch(DateTime utcFrom, DateTime utcTo, string eventsIds, string commentSearch)
        {
            object[] results = Invoke("GetFilteredListV2WithCommentSearch", new object[] { utcFrom, utcTo, eventsIds, commentSearch });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetFilteredListV2WithCommentSearchAndPackage", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetFilteredListV2WithCommentSearchAndPackage(DateTime utcFrom, DateTime utcTo, string eventsIds, string commentSearch, bool checkForPackage)
        {
            object[] results = Invoke("GetFilteredListV2WithCommentSearchAndPackage", new object[] { utcFrom, utcTo, eventsIds, commentSearch, checkForPackage });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetFilteredLMFListV2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetFilteredLMFListV2(ulong heatId, DateTime utcFrom, DateTime utcTo, string eventsIds)
        {
            object[] results = Invoke("GetFilteredLMFListV2", new object[] { heatId, utcFrom, utcTo, eventsIds });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetFilteredLMFListV2AndPackage", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetFilteredLMFListV2AndPackage(ulong heatId, DateTime utcFrom, DateTime utcTo, string eventsIds, bool checkForPackage)
        {
            object[] results = Invoke("GetFilteredLMFListV2AndPackage", new object[] { heatId, utcFrom, utcTo, eventsIds, checkForPackage });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/AddEvent", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void AddEvent(short type, short phase, ulong heatId, DateTime utcStartTime, DateTime utcEndTime, string description)
        {
            Invoke("AddEvent", new object[] { type, phase, heatId, utcStartTime, utcEndTime, description });
        }

        public void AddEventAsync(short type, short phase, ulong heatId, DateTime utcStartTime, DateTime utcEndTime, string description, object userState)
        {
            InvokeAsync("AddEvent", new object[] { type, phase, heatId, utcStartTime, utcEndTime, description }, delegate(object arg) { }, userState);
        }

        public void AddEventAsync(short type, short phase, ulong heatId, DateTime utcStartTime, DateTime utcEndTime, string description)
        {
            AddEventAsync(type, phase, heatId, utcStartTime, utcEndTime, description, null);
        }

        [SoapDocumentMethod("http://tempuri.org/AddEventV2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void AddEventV2(int type, short phase, ulong heatId, DateTime utcStartTime, DateTime utcEndTime, string description, bool isWaveLog)
        {
            Invoke("AddEventV2", new object[] { type, phase, heatId, utcStartTime, utcEndTime, description, isWaveLog });
        }

        [SoapDocumentMethod("http://tempuri.org/RestoreHeatEventsNameWithProductType", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool RestoreHeatEventsNameWithProductType(string productType)
        {
            object[] results = Invoke("RestoreHeatEventsNameWithProductType", new object[] { productType });
            return (bool)results[0];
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
