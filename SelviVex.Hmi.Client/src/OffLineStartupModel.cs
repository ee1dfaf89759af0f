/*
 * Settings holder with a get and set for each backing field and no validation. User name and role
 * start as "Ope" and "Operator". The other fields hold their type defaults (false, null, 0, the
 * enum's zero value) until a caller sets them.
 */
using SelviVex.Model;

namespace SelviVex.Hmi.Client
{
    /// <summary>
    /// Class that will be used to initialize the application once loaded, used in offline mode only
    /// </summary>
    public class OffLineStartupModel
    {
        //users
        private string _userName = "Ope";
        private string _userRole = "Operator";
        /// <summary>
        /// Holds the enum's zero value until it is set.
        /// </summary>
        private ProductTypeEnum _productType;
        private bool _useModbus;
        private bool _useWebServer;
        private string _modbusIP;
        private string _webServerIP;
        private string _cfgPath;
        /// <summary>
        /// Stays 0 until it is set; nothing here supplies a default port.
        /// </summary>
        private int _modbusPort;
        

        #region Constructor

        /// <summary>
        /// Leaves every setting at its initializer or its type default.
        /// </summary>
        public OffLineStartupModel()
        { }

        #endregion

        public bool UseModbus
        {
            get { return _useModbus; }
            set { _useModbus = value; }
        }

        public bool UseWebServer
        {
            get { return _useWebServer; }
            set { _useWebServer = value; }
        }

        public string ModbusIP
        {
            get { return _modbusIP; }
            set { _modbusIP = value; }
        }

        public string WebServerIP
        {
            get { return _webServerIP; }
            set { _webServerIP = value; }
        }

        public string ConfigurationPath
        {
            get { return _cfgPath; }
            set { _cfgPath = value; }
        }

        public ProductTypeEnum ProductType
        {
            get { return _productType; }
            set { _productType = value; }
        }

        public int ModbusPort
        {
            get { return _modbusPort; }
            set { _modbusPort = value; }
        }

        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        public string UserRole
        {
            get { return _userRole; }
            set { _userRole = value; }
        }
    }
}
