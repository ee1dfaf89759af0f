// SOAP client proxy of the server PC's HeatSheets web service (HeatSheets.asmx, namespace http://tempuri.org/), with the
// methods WebClient calls. Written from those calls; the service itself runs on the server PC.
using System;
using System.ComponentModel;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace SelviVex.Hmi.Client.HeatSheetsService
{
    /// <summary>Language of the PDF reports.</summary>
    public enum PrintLanguage
    {
        English
    }

    [WebServiceBinding(Name = "HeatSheetsSoap", Namespace = "http://tempuri.org/")]
    public class HeatSheets : SoapHttpClientProtocol
    {
        public HeatSheets()
        {
            Url = "http://localhost/HeatSheets.asmx";
        }

        [SoapDocumentMethod("http://tempuri.org/GetLastHeatSheet", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetLastHeatSheet(long heatId, int trackingShell)
        {
            object[] results = Invoke("GetLastHeatSheet", new object[] { heatId, trackingShell });
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetHeatSheetWithUDF", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetHeatSheetWithUDF(string heatId, DateTime utcStartTime)
        {
            object[] results = Invoke("GetHeatSheetWithUDF", new object[] { heatId, utcStartTime });
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetHeatSheet", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetHeatSheet(string heatId, DateTime utcStartTime)
        {
            object[] results = Invoke("GetHeatSheet", new object[] { heatId, utcStartTime });
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetNextPreviousHeatSheetShell", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetNextPreviousHeatSheetShell(DateTime utcStartTime, bool nextHeat, int trackingShell)
        {
            object[] results = Invoke("GetNextPreviousHeatSheetShell", new object[] { utcStartTime, nextHeat, trackingShell });
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetNextPreviousHeatSheet", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetNextPreviousHeatSheet(DateTime utcStartTime, bool nextHeat)
        {
            object[] results = Invoke("GetNextPreviousHeatSheet", new object[] { utcStartTime, nextHeat });
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetPartialHeatSheet", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetPartialHeatSheet(string heatId, DateTime utcAboutStartTime)
        {
            object[] results = Invoke("GetPartialHeatSheet", new object[] { heatId, utcAboutStartTime });
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetHeatTimeLine", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetHeatTimeLine(long heatId, DateTime utcFrom, DateTime utcTo)
        {
            object[] results = Invoke("GetHeatTimeLine", new object[] { heatId, utcFrom, utcTo });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetTimeLineShell", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetTimeLineShell(DateTime utcFrom, DateTime utcTo, bool shellNumber)
        {
            object[] results = Invoke("GetTimeLineShell", new object[] { utcFrom, utcTo, shellNumber });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetTimeLine", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetTimeLine(DateTime utcFrom, DateTime utcTo)
        {
            object[] results = Invoke("GetTimeLine", new object[] { utcFrom, utcTo });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetListById", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetListById(string heatId)
        {
            object[] results = Invoke("GetListById", new object[] { heatId });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetListByIdShell", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetListByIdShell(string heatId, bool shellNumber)
        {
            object[] results = Invoke("GetListByIdShell", new object[] { heatId, shellNumber });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetListWithConditionsShellTracking", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetListWithConditionsShellTracking(DateTime utcFrom, DateTime utcTo, string condition, int trackingShell)
        {
            object[] results = Invoke("GetListWithConditionsShellTracking", new object[] { utcFrom, utcTo, condition, trackingShell });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetListShell", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetListShell(DateTime utcFrom, DateTime utcTo, bool shellNumber)
        {
            object[] results = Invoke("GetListShell", new object[] { utcFrom, utcTo, shellNumber });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetListWithConditionsShell", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetListWithConditionsShell(DateTime utcFrom, DateTime utcTo, string condition, bool shellNumber)
        {
            object[] results = Invoke("GetListWithConditionsShell", new object[] { utcFrom, utcTo, condition, shellNumber });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetListWithConditions", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetListWithConditions(DateTime utcFrom, DateTime utcTo, string condition)
        {
            object[] results = Invoke("GetListWithConditions", new object[] { utcFrom, utcTo, condition });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Delete", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool Delete(string heatId, DateTime utcStartTime)
        {
            object[] results = Invoke("Delete", new object[] { heatId, utcStartTime });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetHeatErrorHistogram", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetHeatErrorHistogram(string heatId, DateTime utcDate)
        {
            object[] results = Invoke("GetHeatErrorHistogram", new object[] { heatId, utcDate });
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetHeatSheetAlarmsConfiguration", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetHeatSheetAlarmsConfiguration()
        {
            object[] results = Invoke("GetHeatSheetAlarmsConfiguration", new object[0]);
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/SaveHeatSheetAlarmsConfiguration", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool SaveHeatSheetAlarmsConfiguration(string xmlDefinition)
        {
            object[] results = Invoke("SaveHeatSheetAlarmsConfiguration", new object[] { xmlDefinition });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetUDFXml", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetUDFXml()
        {
            object[] results = Invoke("GetUDFXml", new object[0]);
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/SaveUDFXml", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool SaveUDFXml(string xmlContent)
        {
            object[] results = Invoke("SaveUDFXml", new object[] { xmlContent });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/QueryHeatSheetsWithSubKeyShell", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string QueryHeatSheetsWithSubKeyShell(DateTime utcFrom, DateTime utcTo, string[] fieldsToRetrieve, string subKey, int trackingShell)
        {
            object[] results = Invoke("QueryHeatSheetsWithSubKeyShell", new object[] { utcFrom, utcTo, fieldsToRetrieve, subKey, trackingShell });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/QueryHeatSheetsWithSubKey", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string QueryHeatSheetsWithSubKey(DateTime utcFrom, DateTime utcTo, string[] fieldsToRetrieve, string subKey)
        {
            object[] results = Invoke("QueryHeatSheetsWithSubKey", new object[] { utcFrom, utcTo, fieldsToRetrieve, subKey });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetHeatSheetsAvailableFields", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] GetHeatSheetsAvailableFields()
        {
            object[] results = Invoke("GetHeatSheetsAvailableFields", new object[0]);
            return (string[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetDistinctSubKeys", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] GetDistinctSubKeys(DateTime utcFrom, DateTime utcTo)
        {
            object[] results = Invoke("GetDistinctSubKeys", new object[] { utcFrom, utcTo });
            return (string[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GeneratePDFHeatReport", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GeneratePDFHeatReport(byte[] heatSheet, PrintLanguage language)
        {
            object[] results = Invoke("GeneratePDFHeatReport", new object[] { heatSheet, language });
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GeneratePDFHeatEventsReport", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GeneratePDFHeatEventsReport(byte[] heatEvents, PrintLanguage language)
        {
            object[] results = Invoke("GeneratePDFHeatEventsReport", new object[] { heatEvents, language });
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetHeatSheetsTable", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetHeatSheetsTable(DateTime utcFrom, DateTime utcTo)
        {
            object[] results = Invoke("GetHeatSheetsTable", new object[] { utcFrom, utcTo });
            return (byte[])results[0];
        }

        private SendOrPostCallback _onGetHeatSheetsTableCompleted;

        public event GetHeatSheetsTableCompletedEventHandler GetHeatSheetsTableCompleted;

        public void GetHeatSheetsTableAsync(DateTime utcFrom, DateTime utcTo, object userState)
        {
            if (_onGetHeatSheetsTableCompleted == null)
                _onGetHeatSheetsTableCompleted = new SendOrPostCallback(OnGetHeatSheetsTableCompleted);
            InvokeAsync("GetHeatSheetsTable", new object[] { utcFrom, utcTo }, _onGetHeatSheetsTableCompleted, userState);
        }

        private void OnGetHeatSheetsTableCompleted(object arg)
        {
            GetHeatSheetsTableCompletedEventHandler handler = GetHeatSheetsTableCompleted;
            if (handler != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs)arg;
                handler(this, new GetHeatSheetsTableCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        [SoapDocumentMethod("http://tempuri.org/GetBalance", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetBalance()
        {
            object[] results = Invoke("GetBalance", new object[0]);
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetBalanceTapCombinations", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] GetBalanceTapCombinations()
        {
            object[] results = Invoke("GetBalanceTapCombinations", new object[0]);
            return (string[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetBalanceByTaps", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetBalanceByTaps(int furnaceTap, int reactorTap, int substationTap)
        {
            object[] results = Invoke("GetBalanceByTaps", new object[] { furnaceTap, reactorTap, substationTap });
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ResetBalance", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void ResetBalance(DateTime utcTimestamp)
        {
            Invoke("ResetBalance", new object[] { utcTimestamp });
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

    public delegate void GetHeatSheetsTableCompletedEventHandler(object sender, GetHeatSheetsTableCompletedEventArgs e);


    public class GetHeatSheetsTableCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] _results;

        internal GetHeatSheetsTableCompletedEventArgs(object[] results, Exception error, bool cancelled, object userState)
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
