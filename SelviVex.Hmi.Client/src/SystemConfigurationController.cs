/*
 * Runs configuration operations (save or integrate a version, import, export) against the HMI
 * client without blocking the caller. Each public method rejects work while IsBusy, records
 * metadata, and marks the job as started through OnOperation. It then launches a worker through
 * asynchronous delegate invocation. The worker subscribes to a reply event, sends a request, and
 * polls a flag every 200 ms until the reply handler clears it or a timeout passes. A completion
 * callback ends the invocation, marks the job as ended, and passes the result to the caller's
 * handler. The controller also compares the regulator IDs reported by the HMI and web clients and
 * publishes whether they differ.
 */
using System;
using Kernel.Message;
using SelviVex.Diagnostics;

namespace SelviVex.Hmi.Client
{
    #region Public Event Types

    /// <summary>
    /// Represents the kind of metadata to send to the Configuration Operation Handler.
    /// </summary>
    public class ConfigurationOperationMetadata
    {
        /// <summary>
        /// Version id.
        /// </summary>
        public string BaseVersion;
        /// <summary>
        /// Version description.
        /// </summary>
        public string Description;
        /// <summary>
        /// Tag for differentiating the usages for each operation store or integrate.
        /// </summary>
        public object Tag;
        /// <summary>
        /// A handler for the completion of the operation.
        /// </summary>
        public ConfigurationOperationHandler Handler;   
    }

    /// <summary>
    /// Represents the result of a configuration operation.
    /// </summary>
    public class ConfigurationOperationResult
    {
        /// <summary>
        /// The request this result answers, as given to the worker.
        /// </summary>
        public ConfigurationOperationMetadata Metadata;
        /// <summary>
        /// Non-null means failure: a timeout, an exception while handling the request or reply, or
        /// a save reply marked unsuccessful.
        /// </summary>
        public Exception Error;
        /// <summary>
        /// Filled from the "CodeName" property of save and load replies.
        /// </summary>
        public string CodeName;
        /// <summary>
        /// GetActualVersion stores the version bytes from the reply here.
        /// </summary>
        public object Tag;

       
        /// <summary>
        /// Default constructor for ConfigurationOperationResult objects.
        /// </summary>
        /// <param name="metadata"></param>
        public ConfigurationOperationResult(ConfigurationOperationMetadata metadata)
        {
            // All outputs start null, so a handler can test Error == null for success.
            Metadata = metadata;
            Error = null;
            CodeName = null;
            Tag = null;
        }
    }

    #endregion

    #region Public Event Exceptions

    /// <summary>
    /// Caller should check if the controller IsBusy before invoking the method
    /// </summary>
    [global::System.Serializable]
    public sealed class ConfigurationOperationException : ApplicationException
    {
        /// <summary>
        /// Message that is called when Hmi.Client is busy doing other work.
        /// </summary>
        public static readonly string BusyMessage = Hmi.Client.Properties.Messages.OtherConfigurationInProcess;

        public ConfigurationOperationException()
        {
        }

        public ConfigurationOperationException(string message) : base(message)
        {

        }

        public ConfigurationOperationException(string message, Exception ex) : base (message, ex)
        {
        }

    }

    #endregion
    public class SystemConfigurationController
    {
        #region Constants

        /// <summary>
        /// Save and Integrate become metadata.Tag, and PerformSaveVersion sends Tag.ToString() as
        /// the last request argument.
        /// </summary>
        public static readonly String SaveVersionCommand = "Save";
        public static readonly String IntegrateVersionCommand = "Integrate";
        /// <summary>
        /// Sent as the last argument of every CSM_LoadBackup request in PerformLoadBackup.
        /// </summary>
        public static readonly String SetAsRunningVersionCommand = "SetAsRunning";
        public static readonly String SetAsRunningRevisionCommand = "SetAsRunning";
        public static readonly String RevertRevisionCommand = "Revert";
        #endregion

        #region Voids Snippets

        /// <summary>
        /// Executes end user operations in a different thread than the caller thread
        /// </summary>
        /// <param name="metadata">A metadata sent for describing the version being saved and notes.</param>
        /// <returns>Error or Codename of the new version.</returns>
        private delegate ConfigurationOperationResult OperationHandler(ConfigurationOperationMetadata metadata);
        /// <summary>
        /// Passed as the BeginInvoke state. The callback can then call EndInvoke on the same
        /// delegate and reach the caller's handler through metadata.
        /// </summary>
        private class AsyncObjectState
        {
            public OperationHandler processor;
            public ConfigurationOperationMetadata metadata;
            public ConfigurationOperationResult result;
        }

        #endregion
        #region Attributes
        /// <summary>
        /// Created lazily by Instance, whose getter and the private constructor are the only paths
        /// to an object.
        /// </summary>
        private static SystemConfigurationController _instance = null;
        /// <summary>
        /// Number of operations between OnOperation start and end. IsBusy reports true while it is
        /// above zero. The volatile modifier makes reads see the latest write.
        /// </summary>
        private volatile UInt16 _jobsInProgress = 0;
        private IHmiClient _hmiClient;
        private WebClient _webClient;
        private ModelManager _modelManager;
        private bool _versionActionIgnored = false;
        /// <summary>
        /// "Reply pending" flag for the save wait; the save reply handler clears it.
        /// </summary>
        private bool _flagSaveVersion = false;
        /// <summary>
        /// Set before the actual-version request and cleared by HmiClient_ActualVersion.
        /// GetActualVersion polls it.
        /// </summary>
        private bool _flagActualVersion = false;
        /// <summary>
        /// Set by PerformLoadBackup and cleared by HmiClient_VersionLoaded.
        /// </summary>
        private bool _flagLoadVersion = false;
        /// <summary>
        /// These result fields hold what the waiting worker will return. Reply handlers receive
        /// only the message, so they reach the result through these fields.
        /// </summary>
        private ConfigurationOperationResult _actualVersionResult = null;
        private ConfigurationOperationResult _saveVersionResult = null;
        private ConfigurationOperationResult _loadVersionResult = null;
        #endregion
        #region Events
        /// <summary>
        /// Raised by OnOperation with the start or end state and a source name such as "Import".
        /// </summary>
        public event ConfigurationOperationStateHandler ConfigurationOperationEvent;
        public event EventHandler RegulatorIdChanged;
        public event EventHandler VersionActionIgnoredChanged;
        #endregion
        #region Members

        #region Construction

        /// <summary>
        /// Both clients' RegulatorIdChanged events lead to the same handler, so a change on either
        /// side re-runs the comparison.
        /// </summary>
        private SystemConfigurationController()
        {
            _hmiClient = HmiClient.Instance;
            _webClient = WebClient.Instance;
            _modelManager = ModelManager.Instance;
            _hmiClient.RegulatorIdChanged += new EventHandler(Instance_RegulatorIdChanged);
            _webClient.RegulatorIdChanged += new EventHandler(Instance_RegulatorIdChanged);
        }

        #endregion

        /// <summary>
        /// SystemConfigurationController's entry point.
        /// </summary>
        public static SystemConfigurationController Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SystemConfigurationController();
                }
                return _instance;
            }
        }

        public bool IsBusy
        {
            get { return _jobsInProgress > 0; }
        }

        public bool VersionActionIgnored
        {
            get { return _versionActionIgnored; }
            set 
            {
                // Raises the event only when the value actually changes.
                if (_versionActionIgnored != value)
                {
                    _versionActionIgnored = value;
                    if (VersionActionIgnoredChanged != null)
                    {
                        VersionActionIgnoredChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        #endregion

        #region Methods

        #region On Events Trigger

        /// <summary>
        /// Toggles the availability of depending on the state of the configuration operation
        /// </summary>
        /// <param name="type">State of the operation.</param>
        /// <param name="source">Use as identifier for the handler.</param>
        private void OnOperation(ConfigurationOperationState type, string source)
        {
            // Any state other than OperationStarts decrements. Start is signalled before
            // BeginInvoke, so IsBusy is already true when the public method returns. End is
            // signalled before the caller's handler runs, so the handler sees IsBusy false and may
            // start another job. For example, SaveVersion moves the count from 0 to 1, and the
            // callback moves it back to 0.
            if (type == ConfigurationOperationState.OperationStarts)
            {
                _jobsInProgress++;
            }
            else
            {
                _jobsInProgress--;
            }

            // Copying to a local keeps an unsubscribe between the null check and the call from
            // causing a null invocation.
            ConfigurationOperationStateHandler ev = this.ConfigurationOperationEvent;
            if (ev != null)
            {
                ev(type, source);
            }
        }

        /// <summary>
        /// Notifies result of asynchronous operation.
        /// </summary>
        /// <param name="result">Parameter from the Begin method invocation.</param>
        private void OnOperationHandlerCallback(IAsyncResult result)
        {
            // EndInvoke must be called on the delegate that began the call, so the state object
            // has to be that delegate.
            ConfigurationOperationStateHandler processor = result.AsyncState as ConfigurationOperationStateHandler;
            processor.EndInvoke(result);
        }

        #endregion

        /// <summary>
        /// Gets the Value of the Actual Version of the system.
        /// </summary>
        /// <returns>Actual Version in a string</returns>
        public ConfigurationOperationResult GetActualVersion(ConfigurationOperationMetadata metadata)
        {
            // A fresh result is created per call. The handler is subscribed before the request is
            // sent, so a fast reply is not missed.
            _actualVersionResult = new ConfigurationOperationResult(metadata);
            _flagActualVersion = true;

            _hmiClient.ActualVersion += new PublishMessageHandler(HmiClient_ActualVersion);

            _hmiClient.Request(HmiRequestType.ActualVersionRequest, new object[0]);

            // Waits in 200 ms steps. With no reply, the loop stops after about 30 s with a
            // "Timeout" Error and a null Tag.
            System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
            while (_flagActualVersion)
            {
                System.Threading.Thread.Sleep(200);
                if (watch.ElapsedMilliseconds > 30000)
                {
                    _actualVersionResult.Error = new Exception("Timeout");
                    break;
                }
            }

            // Removing a new delegate instance works because delegate equality compares target and
            // method. If the reply handler already removed itself, this removal does nothing.
            _hmiClient.ActualVersion -= new PublishMessageHandler(HmiClient_ActualVersion);

            return _actualVersionResult;

        }

        private void HmiClient_ActualVersion(object sender, Composite message)
        {
            try
            {
                // If "Version" is missing or is not a Binary, the cast yields null. Reading Memory
                // then throws, and the catch records the failure as Error.
                Binary versionContent = message["Version"] as Binary;

                _actualVersionResult.Tag = versionContent.Memory;
                 
            }
            catch (Exception ex)
            {
                _actualVersionResult.Error = new ConfigurationOperationException("Error retrieving Actual Version", ex);
                
            }
            finally
            {
                HmiClient.Instance.ActualVersion -= new PublishMessageHandler(HmiClient_ActualVersion);

                // Cleared last, so the waiting loop sees Tag or Error already set when it returns.
                _flagActualVersion = false;
            }
        }

        /// <summary>
        /// Same path as SaveVersion, but the Tag "Integrate" is sent in place of "Save". Returns
        /// immediately; the handler later runs on the worker's thread.
        /// </summary>
        public void IntegrateVersion(String baseVersion, String description, ConfigurationOperationHandler handler)
        {
            if (IsBusy)
            {
                throw new ConfigurationOperationException(ConfigurationOperationException.BusyMessage);
            }

            ConfigurationOperationMetadata metadata = new ConfigurationOperationMetadata();
            metadata.BaseVersion = baseVersion;
            metadata.Description = description;
            metadata.Handler = handler;
            metadata.Tag = SystemConfigurationController.IntegrateVersionCommand;

            // Counted before the worker starts, so a second call made right away is rejected as
            // busy.
            OnOperation(ConfigurationOperationState.OperationStarts, "SaveVersion");

            OperationHandler processor = new OperationHandler(this.PerformSaveVersion);

            AsyncObjectState state = new AsyncObjectState();
            state.processor = processor;
            state.metadata = metadata;

            // PerformSaveVersion runs on a thread-pool thread; PerformSaveVersionCallback runs
            // after it returns.
            processor.BeginInvoke(metadata, this.PerformSaveVersionCallback, state);
        }

        /// <summary>
        /// Save the Running Configuration to a new Version
        /// </summary>
        /// <param name="baseVersion">Version following the new version created</param>
        /// <param name="description">Just a description of the version</param>
        /// <param name="handler">Method to be invoked when the operation has completed</param>
        public void SaveVersion(String baseVersion, String description, ConfigurationOperationHandler handler)
        {
            // Throws ConfigurationOperationException with BusyMessage while any operation is
            // counted, including an import or export.
            if (IsBusy)
            {
                throw new ConfigurationOperationException(ConfigurationOperationException.BusyMessage);
            }

            ConfigurationOperationMetadata metadata = new ConfigurationOperationMetadata();
            metadata.BaseVersion = baseVersion;
            metadata.Description = description;
            metadata.Handler = handler;
            metadata.Tag = SystemConfigurationController.SaveVersionCommand;

            OnOperation(ConfigurationOperationState.OperationStarts, "SaveVersion");

            OperationHandler processor = new OperationHandler(this.PerformSaveVersion);

            AsyncObjectState state = new AsyncObjectState();
            state.processor = processor;
            state.metadata = metadata;

            processor.BeginInvoke(metadata, this.PerformSaveVersionCallback, state);
        }

        /// <summary>
        /// EndInvoke collects PerformSaveVersion's result. The job is marked ended before the
        /// caller's handler is invoked.
        /// </summary>
        private void PerformSaveVersionCallback(IAsyncResult result)
        {
            AsyncObjectState state = result.AsyncState as AsyncObjectState;

            state.result = state.processor.EndInvoke(result);

            OnOperation(ConfigurationOperationState.OperationEnds, "SaveVersion");

            if (state.metadata.Handler != null)
            {
                state.metadata.Handler(state.result);
            }

        }

        /// <summary>
        /// The request arguments are an empty string, the description and the Tag text ("Save" or
        /// "Integrate"). The reply arrives through HmiClient_VersionStored.
        /// </summary>
        private ConfigurationOperationResult PerformSaveVersion(ConfigurationOperationMetadata metadata)
        {   
            
            _saveVersionResult = new ConfigurationOperationResult(metadata);
            _flagSaveVersion = true;
            try
            {
                HmiClient.Instance.VersionStored += new PublishMessageHandler(HmiClient_VersionStored);
                HmiClient.Instance.Request(HmiRequestType.CSM_StoreActualVersion,
                    string.Empty,
                    metadata.Description,
                    metadata.Tag.ToString());
                
                System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
                // For example, a reply at 1.1 s ends the wait at the next 200 ms wake-up, around
                // 1.2 s.
                while (_flagSaveVersion)
                {
                    System.Threading.Thread.Sleep(200);
                    if (watch.ElapsedMilliseconds > 30000)
                    {
                        _saveVersionResult.Error = new Exception("Timeout");
                        break;
                    }
                }                
            }
            catch (Exception ex)
            {
                _saveVersionResult.Error = new ConfigurationOperationException("Error on PerformSaveVersion", ex);
            }
            finally
            {
                HmiClient.Instance.VersionStored -= new PublishMessageHandler(HmiClient_VersionStored);
            }
            return _saveVersionResult;
        }

        private void HmiClient_VersionStored(object sender, Composite message)
        {
            try
            {
                // CodeName is read first, so it is kept even when the reply is marked
                // unsuccessful. A missing "Successful" key counts as success; only an explicit
                // false sets Error.
                _saveVersionResult.CodeName = (String)message.Properties["CodeName"];
                if (message.Properties.ContainsKey("Successful") && (Boolean)message.Properties["Successful"] == false)
                {
                    _saveVersionResult.Error = new ConfigurationOperationException("Save version was not successful.");
                }
            }
            catch (Exception ex)
            {
                _saveVersionResult.Error = new ConfigurationOperationException("Error saving Version", ex);
            }
            finally
            {
                HmiClient.Instance.VersionStored -= new PublishMessageHandler(HmiClient_VersionStored);
                // Releases PerformSaveVersion's wait after CodeName and Error are in place.
                _flagSaveVersion = false;
            }
        }

        /// <summary>
        /// Loads the given configuration data into the controller
        /// </summary>
        /// <param name="configurationData">Configuration as a byte array or a string</param>
        /// <param name="description">Description of the version</param>
        /// <param name="createVersion">Whether a new version is created</param>
        /// <param name="handler">Method to be invoked when the operation has completed.</param>
        public void Import(Object configurationData, String description, Boolean createVersion, ConfigurationOperationHandler handler)
        {
            if (IsBusy)
            {
                throw new ConfigurationOperationException(ConfigurationOperationException.BusyMessage);
            }

            // The request data travels to the worker inside metadata.Tag as this Composite.
            Composite argument = new Composite();
            argument.Properties.Add("Description", description);
            argument.Properties.Add("CreateVersion", createVersion);
           
            // A byte array goes in as a Binary child and a string as a property, both under
            // "Version". Any other value, null included, adds neither.
            if (configurationData is Byte[])
            {
                Binary version = new Binary();
                version.Memory = configurationData as byte[];
                argument.Add("Version", version);
            }
            else if (configurationData is String)
            {
                argument.Properties.Add("Version", configurationData);
            }

            ConfigurationOperationMetadata metadata = new ConfigurationOperationMetadata();
            metadata.Description = description;
            metadata.Handler = handler;
            metadata.Tag = argument;

            // Counted as started before the worker exists, matching the decrement in
            // PerformLoadBackupCallback.
            OnOperation(ConfigurationOperationState.OperationStarts, "Import");

            OperationHandler processor = new OperationHandler(this.PerformLoadBackup);

            AsyncObjectState state = new AsyncObjectState();
            state.processor = processor;
            state.metadata = metadata;

            processor.BeginInvoke(metadata, this.PerformLoadBackupCallback, state);
            
        }

        private void PerformLoadBackupCallback(IAsyncResult result)
        {
            AsyncObjectState state = result.AsyncState as AsyncObjectState;

            state.result = state.processor.EndInvoke(result);

            OnOperation(ConfigurationOperationState.OperationEnds, "Import");

            if (state.metadata.Handler != null)
            {
                state.metadata.Handler(state.result);
            }

        }

        /// <summary>
        /// Checks for a string "Version" property first, then for a Binary child. If neither is
        /// present, no request is sent, and the loop waits the full 120 s before recording
        /// "Timeout". The wait is longer than the 30 s used for save.
        /// </summary>
        private ConfigurationOperationResult PerformLoadBackup(ConfigurationOperationMetadata metadata)
        {
            _loadVersionResult = new ConfigurationOperationResult(metadata);
            _flagLoadVersion = true;
            try
            {
                HmiClient.Instance.VersionLoaded += new PublishMessageHandler(HmiClient_VersionLoaded);

                Composite argument = (Composite)metadata.Tag;

                
                // Always present, because Import adds CreateVersion to every argument.
                Boolean createVersion = (Boolean)argument.Properties["CreateVersion"];
                
                if (argument.Properties.ContainsKey("Version"))
                {
                    String version = (String)argument.Properties["Version"];

                    _hmiClient.Request(
                        HmiRequestType.CSM_LoadBackup,
                        version,
                        metadata.Description,
                        createVersion,
                        SetAsRunningVersionCommand);
                }
                else if (argument.ContainsKey("Version"))
                {
                    Byte[] version = ((Binary)argument["Version"]).Memory;

                    _hmiClient.Request(
                        HmiRequestType.CSM_LoadBackup,
                        version,
                        metadata.Description,
                        createVersion,
                        SetAsRunningVersionCommand);
                }

                System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
                while (_flagLoadVersion)
                {
                    System.Threading.Thread.Sleep(200);
                    if (watch.ElapsedMilliseconds > 120000)
                    {
                        _loadVersionResult.Error = new Exception("Timeout");
                        break;
                    }
                }                
            }
            catch (Exception ex)
            {
                _loadVersionResult.Error = new ConfigurationOperationException("Error on PerformLoadBackup", ex);
            }
            finally
            {
                HmiClient.Instance.VersionLoaded -= new PublishMessageHandler(HmiClient_VersionLoaded);
            }
            return _loadVersionResult;
        }

        private void HmiClient_VersionLoaded(object sender, Composite message)
        {
            try
            {
                // Only CodeName is taken from the load reply. If reading it throws, Error is set
                // instead.
                _loadVersionResult.CodeName = (String)message.Properties["CodeName"];
            }
            catch (Exception ex)
            {
                _loadVersionResult.Error = new ConfigurationOperationException("Error saving Version", ex);
            }
            finally
            {
                HmiClient.Instance.VersionLoaded -= new PublishMessageHandler(HmiClient_VersionLoaded);
                // Releases PerformLoadBackup's wait.
                _flagLoadVersion = false;
            }

        }

        /// <summary>
        /// Export the controller's current configuration
        /// </summary>
        /// <param name="handler">Method to be invoked when the operation has completed.</param>
        public void ExportRunning(ConfigurationOperationHandler handler)
        {
            if (IsBusy)
            {
                throw new ConfigurationOperationException(ConfigurationOperationException.BusyMessage);
            }

            OnOperation(ConfigurationOperationState.OperationStarts, "Export");

            OperationHandler processor = new OperationHandler(this.PerformExportRunning);

            AsyncObjectState state = new AsyncObjectState();
            state.processor = processor;

            // Only Handler is set; export needs no description or tag.
            ConfigurationOperationMetadata metadata = new ConfigurationOperationMetadata();
            metadata.Handler = handler;
            
            state.metadata = metadata;
            
            processor.BeginInvoke(metadata, this.PerformExportRunningCallback, state);
        }

        private void PerformExportRunningCallback(IAsyncResult result)
        {
            AsyncObjectState state = result.AsyncState as AsyncObjectState;

            state.result = state.processor.EndInvoke(result);

            OnOperation(ConfigurationOperationState.OperationEnds, "Export");

            if (state.metadata.Handler != null)
            {
                state.metadata.Handler(state.result);
            }
        
        }

        private ConfigurationOperationResult PerformExportRunning(ConfigurationOperationMetadata metadata)
        {
            // Export reuses GetActualVersion, so the exported bytes arrive in result.Tag and the
            // same 30 s timeout applies.
            return GetActualVersion(metadata);
        }


        #region  Events

        public void Instance_RegulatorIdChanged(object sender, EventArgs e)
        {
            // The culture is applied to whichever thread raised the event, before listeners run on
            // it.
            System.Threading.Thread.CurrentThread.CurrentUICulture = HmiClient.Instance.GetCulture();
            System.Threading.Thread.CurrentThread.CurrentCulture = HmiClient.Instance.GetCulture();

            Boolean changed = this.IsRegulatorIdDifferent;
            if (changed && (this.RegulatorIdChanged != null))
            {
                RegulatorIdChanged(this, e);
            }
            // The flag is published even when false, so a previous true value is cleared once the
            // IDs match again.
            ModelManager.Instance.SetValue("CpuChanged", changed);

        }

        public Boolean IsRegulatorIdDifferent
        {
            get
            {
                // True only if both clients are connected (the HMI connection is required only in
                // online mode), both IDs are non-empty, and the IDs differ under case-sensitive
                // string Equals. For example, offline mode, a connected web client and IDs "A" and
                // "B" give true.
                if ( 
                    ( HmiClient.IsOnLineMode ? _hmiClient.Connected : true ) &&
                    _webClient.Connected &&
                    !string.IsNullOrEmpty(_hmiClient.RegulatorId) &&
                    !string.IsNullOrEmpty(_webClient.RegulatorId) &&
                    ! _hmiClient.RegulatorId.Equals(_webClient.RegulatorId) )
                {
                    return true;
                }
                return false;
            }
        }
        
        #endregion

        #endregion
    }
}
