/*
 * Runs the HMI client without a server connection and answers requests locally from ModelManager
 * data. The constructor can load a configuration archive into the model and keep a backup copy of
 * it, applies the Modbus and web server settings, then logs on as administrator. Request builds a
 * reply Composite for each supported request type and hands it to ProcessMessage on a thread-pool
 * thread, the same way a server reply would be handled. Unsupported types get a SpreadMsg notice,
 * and several listed types get no reply at all. Connect opens Modbus only when the startup model
 * asks for it.
 */
using System;
using System.IO;
using System.Xml.XPath;
using Kernel.Message;
using SelviVex.Model;

namespace SelviVex.Hmi.Client
{
    public class DisconnectedHmiClient : BaseHmiClient
    {
        #region Fields

        /// <summary>
        /// The settings passed to the constructor, kept so that Connect can check UseModbus later.
        /// </summary>
        public readonly OffLineStartupModel StartupModel;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Uses a fresh DefaultModel, so no configuration is loaded and Modbus stays off.
        /// </summary>
        public DisconnectedHmiClient() : this(DefaultModel){}

        /// <summary>
        /// Builds a new instance on every read, copying the current HmiClient host and port;
        /// because UseModbus is false, the constructor does not apply those values.
        /// </summary>
        public static OffLineStartupModel DefaultModel
        {
            get
            {
                return new OffLineStartupModel
                {
                    UseModbus = false,
                    ModbusIP = HmiClient.RegulatorHost,
                    ModbusPort = HmiClient.RegulatorModbusPort,
                    UseWebServer = false,
                    WebServerIP = HmiClient.RegulatorHost,
                    ProductType = ProductTypeEnum.EAF_AC,
                    UserName = "Admin",
                    UserRole = "Administrator",
                    ConfigurationPath = string.Empty
                };
            }
        }

        /// <summary>
        /// Written by the constructor, then read and deleted by the first ActualVersionRequest.
        /// </summary>
        internal string DefaultOffLineBackupFileName = "SelviVex_OffLine_Backup.tgz";
        public DisconnectedHmiClient(OffLineStartupModel model)
        {
            StartupModel = model;
            _productType = model.ProductType;
            if (!string.IsNullOrEmpty(model.ConfigurationPath))
            {
                try
                {
                    // The whole file is read into memory first; ToArray below returns every byte
                    // no matter how far LoadHMIConfiguration read, so the backup is a full copy.
                    using (var fs = new MemoryStream(File.ReadAllBytes(model.ConfigurationPath)))
                    {
                        ModelManager.Instance.LoadHMIConfiguration(HmiClient.DefaultTmpDir, fs);

                        if (!Directory.Exists( HmiClient.DefaultTmpDir ))
                            Directory.CreateDirectory(HmiClient.DefaultTmpDir);

                        // The path is built by plain concatenation, so DefaultTmpDir has to end
                        // with a directory separator.
                        File.WriteAllBytes(HmiClient.DefaultTmpDir + DefaultOffLineBackupFileName, fs.ToArray());

                    }
                }
                catch (Exception ex)
                {
                    // Any failure while loading or writing is rethrown with the path in the
                    // message and the original exception as inner.
                    throw new Exception(string.Format("Invalid configuration file: {0}",model.ConfigurationPath), ex);
                }
            }
            // The port must lie strictly between 25 and 5000: 502 is applied, while 25 or 5000
            // leave the HmiClient values unchanged.
            if (model.UseModbus && ! string.IsNullOrEmpty(model.ModbusIP) && model.ModbusPort > 25 && model.ModbusPort < 5000)
            {
                HmiClient.RegulatorHost = model.ModbusIP;
                HmiClient.RegulatorModbusPort = model.ModbusPort;
            }
            if (model.UseWebServer && !string.IsNullOrEmpty(model.WebServerIP))
            {
                ModelManager.Instance.SetValue("NetworkSettings.WebServerIP", model.WebServerIP);
            }
            // Dispatches a successful LogonResult through the same asynchronous path as every
            // other reply.
            Request(HmiRequestType.Logon,"Admin","Administrator");
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Any failure reading or parsing the map file returns an empty string instead of throwing.
        /// </summary>
        public override string ModbusMap
        {
            get
            {
                try
                {
                    XPathDocument doc = new XPathDocument(ModbusListener.OutputsMapFile);
                    return doc.CreateNavigator().InnerXml;
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        protected override void _modbusListener_ListeningStopped(object sender, EventArgs e)
        {
            // all alarms will still in their latest state. We cannot guess what has happened.
            ModelManager.Instance.SetValue("Alarms.ModbusOnline", false);
        }

        public override bool Connect()
        {
            // When UseModbus is false, _connected is returned unchanged.
            if (StartupModel.UseModbus)
            {
                _connected = ModbusConnect();
            }
            return _connected;
        }

        public override void Disconnect()
        {
            base.Disconnect();
        }

        public sealed override void Dispose()
        {
            base.Dispose();
        }

	    public override bool IsOffLineMode
	    {
	        get { return true; }
	    }

	    #endregion Methods

        #region IHmiClient Members
        /// <summary>
        /// What args holds depends on requestType: a path string for Select, ModelRequest and
        /// UpdateModel, plus a FrameBase for UpdateModel, and user then role for Logon; the casts
        /// throw if the types differ.
        /// </summary>
        public override void Request(HmiRequestType requestType, params object[] args)
        {
            // An empty name means no reply; cases that only break leave it empty, so nothing is
            // dispatched.
            Composite message = new Composite(string.Empty);
            switch (requestType)
            {
                case HmiRequestType.Select:
                case HmiRequestType.ModelRequest:
                    {
                        string path = (string)args[0];
                        // The stored value must be a Composite, or the cast throws.
                        Composite model = (Composite)ModelManager.Instance.GetValue(path);

                        message.Name = "DeliveryModel";
                        message.Properties.Add("Path", path);
                        message.Add("Model", model);
                    }
                    break;
                case HmiRequestType.Logon:
                    {
                        message.Name = "LogonResult";
                        // Always reports success, since no credentials are checked offline.
                        message.Properties.Add("Successful", true);
                        message.Properties.Add("User", (string)args[0]);
                        message.Properties.Add("Role", (string)args[1]);
                    }
                    break;
                case HmiRequestType.PowerProgramsLogon:
                {
                    message.Name = "PowerProgramsLogonResult";
                    message.Properties.Add("Successful", true);
                    break;
                }
                case HmiRequestType.UpdateModel:
                    {
                        string path = (string)args[0];
                        // The path and model are echoed back as ModelUpdated; the model is not
                        // written into ModelManager here.
                        FrameBase model = (FrameBase)args[1];
                        message.Name = "ModelUpdated";
                        message.Properties.Add("Path", path);
                        message.Add("Model", model);
                    }
                    break;
                case HmiRequestType.ActualVersionRequest:
                    {
                        // Example: the first request after construction with a configuration reads
                        // the backup, deletes it and returns ActualVersion; a second request finds
                        // no file and gets the ErrorActualConfig notice.
                        if (File.Exists(HmiClient.DefaultTmpDir + DefaultOffLineBackupFileName))
                        {
                            MemoryStream ms = new MemoryStream(File.ReadAllBytes(HmiClient.DefaultTmpDir + DefaultOffLineBackupFileName));
                            File.Delete(HmiClient.DefaultTmpDir + DefaultOffLineBackupFileName);
                            MemoryStream versionStream = ModelManager.UpdateVersionStream(HmiClient.DefaultTmpDir, ms);
                            message.Name = "ActualVersion";
                            message.Add("Version", new Binary { Memory = versionStream.ToArray() });
                        }
                        else
                        {
                            message.Name = "SpreadMsg";
                            message.Properties.Add("Message", Properties.Messages.ErrorActualConfig);
                        }
                    }
                    break;
                case HmiRequestType.VersionDescription:
                    break;

                case HmiRequestType.FiltersFrequencyResponseRequest:
                    break;

                case HmiRequestType.ModbusMapRequest:
                    break;

                case HmiRequestType.CustomModbusMapRequest:
                    break;

                case HmiRequestType.PowerProgramValidationRequest:
                    break;
                    
                case HmiRequestType.ResetModel:
                    break;
                    
                case HmiRequestType.TriggerUserEvent:
                    break;
                    
                case HmiRequestType.HeatDataRequest:
                    break;
                    
                case HmiRequestType.TemperatureSamplesRequest:
                    break;
                    
                default:
                    {
                        // Any type not listed above is answered with its enum name placed in the
                        // ActionNotSupportedOnline message.
                        string command = Enum.GetName(typeof(HmiRequestType), requestType);

                        message.Name = "SpreadMsg";
                        message.Properties.Add("Message", string.Format(Properties.Messages.ActionNotSupportedOnline, command));
                    }
                    break;
            }
            if (!string.IsNullOrEmpty(message.Name))
            {
                MessageReceivedEventArgs messageReceivedEventArgs = new MessageReceivedEventArgs(message);
                HmiClient.MessageProcessor messageProcessorDelegate = new HmiClient.MessageProcessor(ProcessMessage);
                // The delegate runs ProcessMessage on a thread-pool thread and is passed as state
                // to ProcessorCallback when it completes; Request returns before the reply is
                // processed.
                messageProcessorDelegate.BeginInvoke(messageReceivedEventArgs, ProcessorCallback, messageProcessorDelegate);
            }
        }

        public override void ResetLogon()
        {
            
        }
        #endregion
    }
}
