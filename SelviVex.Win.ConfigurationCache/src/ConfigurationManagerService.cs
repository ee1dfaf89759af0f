// SOAP client proxy of the server PC's ConfigurationManager web service (namespace http://tempuri.org/), with the
// methods the cache service calls. Its address is the application setting
// SelviVex_Win_ConfigurationCache_ConfigurationManager_ConfigurationManager of the service's .exe.config.
using System.Web.Services;
using System.Web.Services.Protocols;
using SelviVex.Win.ConfigurationCache.Properties;

namespace SelviVex.Win.ConfigurationCache.ConfigurationManagerService
{
    [WebServiceBinding(Name = "ConfigurationManagerSoap", Namespace = "http://tempuri.org/")]
    public class ConfigurationManager : SoapHttpClientProtocol
    {
        public ConfigurationManager()
        {
            Url = Settings.Default.SelviVex_Win_ConfigurationCache_ConfigurationManager_ConfigurationManager;
        }

        [SoapDocumentMethod("http://tempuri.org/UnversionedModifications", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool UnversionedModifications()
        {
            object[] results = Invoke("UnversionedModifications", new object[0]);
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetVersionInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetVersionInfo(string codeName)
        {
            object[] results = Invoke("GetVersionInfo", new object[] { codeName });
            return (string)results[0];
        }
    }
}
