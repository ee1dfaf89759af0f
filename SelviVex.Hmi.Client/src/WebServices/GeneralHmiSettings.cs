// SOAP client proxy of the server PC's GeneralHmiSettings web service (GeneralHmiSettings.asmx, namespace http://tempuri.org/), with the
// methods WebClient calls. Written from those calls; the service itself runs on the server PC.
using System;
using System.ComponentModel;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace SelviVex.Hmi.Client.HmiSettingsService
{
    [WebServiceBinding(Name = "GeneralHmiSettingsSoap", Namespace = "http://tempuri.org/")]
    public class GeneralHmiSettings : SoapHttpClientProtocol
    {
        public GeneralHmiSettings()
        {
            Url = "http://localhost/GeneralHmiSettings.asmx";
        }

        [SoapDocumentMethod("http://tempuri.org/Ping", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Ping(byte[] data)
        {
            object[] results = Invoke("Ping", new object[] { data });
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetSVNVersion", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetSVNVersion()
        {
            object[] results = Invoke("GetSVNVersion", new object[0]);
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/AddPencilSet", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool AddPencilSet(string name, string chartMode, int target, string[] pencils)
        {
            object[] results = Invoke("AddPencilSet", new object[] { name, chartMode, target, pencils });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/DeletePencilSet", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void DeletePencilSet(string name)
        {
            Invoke("DeletePencilSet", new object[] { name });
        }

        [SoapDocumentMethod("http://tempuri.org/GetPencilSets", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetPencilSets()
        {
            object[] results = Invoke("GetPencilSets", new object[0]);
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/AddExpression", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool AddExpression(string name, string xmlDefinition, int dataType, bool overwrite)
        {
            object[] results = Invoke("AddExpression", new object[] { name, xmlDefinition, dataType, overwrite });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetExpression", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetExpression(string name, int dataType)
        {
            object[] results = Invoke("GetExpression", new object[] { name, dataType });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetExpressions", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] GetExpressions(int dataType)
        {
            object[] results = Invoke("GetExpressions", new object[] { dataType });
            return (string[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ExpressionExists", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool ExpressionExists(string name, int dataType)
        {
            object[] results = Invoke("ExpressionExists", new object[] { name, dataType });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/DeleteExpression", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool DeleteExpression(string name, int dataType)
        {
            object[] results = Invoke("DeleteExpression", new object[] { name, dataType });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/AddOrUpdateExpressions", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool AddOrUpdateExpressions(string[] names, string[] xmlDefinitions, int dataType)
        {
            object[] results = Invoke("AddOrUpdateExpressions", new object[] { names, xmlDefinitions, dataType });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetDataDirectory", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetDataDirectory()
        {
            object[] results = Invoke("GetDataDirectory", new object[0]);
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ResetDataDirectory", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool ResetDataDirectory()
        {
            object[] results = Invoke("ResetDataDirectory", new object[0]);
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ChangeDataDirectory", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool ChangeDataDirectory(string newDataDirectory)
        {
            object[] results = Invoke("ChangeDataDirectory", new object[] { newDataDirectory });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/SaveHeatLogAnnotation", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool SaveHeatLogAnnotation(byte[] annotation, string userName, DateTime utcTime, bool isWaveLog)
        {
            object[] results = Invoke("SaveHeatLogAnnotation", new object[] { annotation, userName, utcTime, isWaveLog });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/DeleteHeatLogAnnotation", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool DeleteHeatLogAnnotation(string userName, DateTime utcTime, bool isWaveLog)
        {
            object[] results = Invoke("DeleteHeatLogAnnotation", new object[] { userName, utcTime, isWaveLog });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/RetrieveHeatLogAnnotation", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] RetrieveHeatLogAnnotation(string userName, DateTime utcTime, bool isWaveLog)
        {
            object[] results = Invoke("RetrieveHeatLogAnnotation", new object[] { userName, utcTime, isWaveLog });
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Set_ProxySettings", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool Set_ProxySettings(string qnxIPAddress, bool useProxyForPowerMeter, string powerMeterIPAddress, string powerMeterPort)
        {
            object[] results = Invoke("Set_ProxySettings", new object[] { qnxIPAddress, useProxyForPowerMeter, powerMeterIPAddress, powerMeterPort });
            return (bool)results[0];
        }

        public void Set_ProxySettingsAsync(string qnxIPAddress, bool useProxyForPowerMeter, string powerMeterIPAddress, string powerMeterPort, object userState)
        {
            InvokeAsync("Set_ProxySettings", new object[] { qnxIPAddress, useProxyForPowerMeter, powerMeterIPAddress, powerMeterPort }, delegate(object arg) { }, userState);
        }

        public void Set_ProxySettingsAsync(string qnxIPAddress, bool useProxyForPowerMeter, string powerMeterIPAddress, string powerMeterPort)
        {
            Set_ProxySettingsAsync(qnxIPAddress, useProxyForPowerMeter, powerMeterIPAddress, powerMeterPort, null);
        }

        [SoapDocumentMethod("http://tempuri.org/GetUserDataBackup", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetUserDataBackup()
        {
            object[] results = Invoke("GetUserDataBackup", new object[0]);
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/RestoreUserDataBackup", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool RestoreUserDataBackup(byte[] buffer)
        {
            object[] results = Invoke("RestoreUserDataBackup", new object[] { buffer });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/RetrievePreferenceStringFile", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string RetrievePreferenceStringFile(string screenName, string userName, string fileName)
        {
            object[] results = Invoke("RetrievePreferenceStringFile", new object[] { screenName, userName, fileName });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/RetrieveAllPreferenceStringFiles", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] RetrieveAllPreferenceStringFiles(string screenName, string userName, string relativePath)
        {
            object[] results = Invoke("RetrieveAllPreferenceStringFiles", new object[] { screenName, userName, relativePath });
            return (string[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/RetrievePreferenceFileBytes", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] RetrievePreferenceFileBytes(string screenName, string userName, string fileName)
        {
            object[] results = Invoke("RetrievePreferenceFileBytes", new object[] { screenName, userName, fileName });
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/PreferenceFileExists", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool PreferenceFileExists(string screenName, string userName, string fileName)
        {
            object[] results = Invoke("PreferenceFileExists", new object[] { screenName, userName, fileName });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/SavePreferenceFile", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool SavePreferenceFile(string screenName, string userName, string fileName, string fileContent)
        {
            object[] results = Invoke("SavePreferenceFile", new object[] { screenName, userName, fileName, fileContent });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/RemovePreferencesFile", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool RemovePreferencesFile(string screenName, string userName, string fileName)
        {
            object[] results = Invoke("RemovePreferencesFile", new object[] { screenName, userName, fileName });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/SavePreference", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool SavePreference(string screenName, string userName, string fileName, byte[] fileBuffer)
        {
            object[] results = Invoke("SavePreference", new object[] { screenName, userName, fileName, fileBuffer });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/RemoveValveTest", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void RemoveValveTest(DateTime utcDate, int id)
        {
            Invoke("RemoveValveTest", new object[] { utcDate, id });
        }

        [SoapDocumentMethod("http://tempuri.org/AddValveTestPackage", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool AddValveTestPackage(DateTime utcDate, string name, string type, string command, byte[] package)
        {
            object[] results = Invoke("AddValveTestPackage", new object[] { utcDate, name, type, command, package });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/SaveOrReplaceValveTestPackage", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void SaveOrReplaceValveTestPackage(DateTime utcDate, string name, string newName, string type, string command, byte[] package)
        {
            Invoke("SaveOrReplaceValveTestPackage", new object[] { utcDate, name, newName, type, command, package });
        }

        [SoapDocumentMethod("http://tempuri.org/AddValveBasePackage", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void AddValveBasePackage(string type, byte[] package)
        {
            Invoke("AddValveBasePackage", new object[] { type, package });
        }

        [SoapDocumentMethod("http://tempuri.org/GetValveBasePackage", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetValveBasePackage(string type)
        {
            object[] results = Invoke("GetValveBasePackage", new object[] { type });
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetValveTestPackage", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetValveTestPackage(DateTime utcDate, int id)
        {
            object[] results = Invoke("GetValveTestPackage", new object[] { utcDate, id });
            return (byte[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetValveLastXSpecificTestList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetValveLastXSpecificTestList(string testType, int count)
        {
            object[] results = Invoke("GetValveLastXSpecificTestList", new object[] { testType, count });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/RetrieveXMLMap", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string RetrieveXMLMap()
        {
            object[] results = Invoke("RetrieveXMLMap", new object[0]);
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/SaveXMLMap", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool SaveXMLMap(byte[] buffer, long length)
        {
            object[] results = Invoke("SaveXMLMap", new object[] { buffer, length });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/RetrieveCustomTrendsXMLMap", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string RetrieveCustomTrendsXMLMap()
        {
            object[] results = Invoke("RetrieveCustomTrendsXMLMap", new object[0]);
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/SaveCustomTrendsXML", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool SaveCustomTrendsXML(byte[] buffer, long length)
        {
            object[] results = Invoke("SaveCustomTrendsXML", new object[] { buffer, length });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ValidateScriptExecution", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool ValidateScriptExecution()
        {
            object[] results = Invoke("ValidateScriptExecution", new object[0]);
            return (bool)results[0];
        }

    }

}
