/*
 * Polls a Modbus TCP device on a dedicated thread and copies its holding registers into the HMI
 * model and the trend series. SetClient loads the register maps, if none are loaded yet, and
 * creates the Modbus master. Start then runs ReaderThread. Each pass reads both register ranges
 * into _values, then walks the objects of the most recently loaded map (the outputs map after
 * LoadModbusMaps). It decodes each register as a scaled value or as a set of bits and writes the
 * results to ModelManager, SerieCollection and SerieHistCollection. An optional custom XML map
 * overrides display, log and divisor settings by variable name. _rawSyncObj guards the registers
 * and the overrides between the reader thread and other callers, and Stop or Dispose ends the
 * thread.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System;
using System.Net.Sockets;
using System.Globalization;
using System.Threading;
using Modbus.Device;
using Kernel.Message;
using SelviVex.Data;
using SelviVex.Model;
using SelviVex.Diagnostics;
using SelviVex.Widgets.Data;
using System.Diagnostics;
using NCalc;

namespace SelviVex.Hmi.Client
{
    /// <summary>
    /// Comunicacion con modbus para que el cliente (HMI) se actualice en cada ciclo
    /// </summary>
    public class ModbusListener : IDisposable
    {
        #region Construction

        /// <summary>
        /// Initializes the listener with the model and the trend collections.
        /// </summary>
        public ModbusListener()
        {
            // The model and both trend collections are taken from their static Instance properties
            // and kept for the reader thread to write into.
            _modelManager = ModelManager.Instance;
            _serieCollection = SerieCollection.Instance;
            _serieHistCollection = SerieHistCollection.Instance;
            // These replace the dictionaries created by the field initializers. They start empty,
            // so until LoadCustomXMLMap runs, the main map's own display, log and div attributes
            // apply unchanged.
            _custom_map_display = new Dictionary<string, bool>();

            _custom_map_divisor = new Dictionary<string, string>();
            _custom_map_log = new Dictionary<string, bool>();
            // Kept for UpdateExpressionValues and UpdateExpressionsFromTrendsMessage, which read
            // it only while holding SerieCollection.Instance.ExpressionSyncObj.
            _expressionSeries = SerieCollection.Instance.Expresions;

        }

        /// <summary>
        /// destructor
        /// </summary>
        ~ModbusListener()
        {
            // The finalizer path passes false, so Stop is not called and only the disposed flag is
            // set.
            Dispose(false);
        }

        #endregion


        #region Events Handler

        /// <summary>
        /// Raised on the reader thread, while _rawSyncObj is held, on every pass in which
        /// PerformRead fails rather than once. Exceptions thrown by handlers are swallowed so they
        /// can't end the loop.
        /// </summary>
        public event EventHandler ModbusListeningStopped;

        #endregion

        #region Methods del Interface


        /// <summary>
        /// Maps a frequency of 1 to 10 onto the number of successful passes between trend samples.
        /// Inputs above 10 become 10, and inputs of zero or below become 1. The target field is
        /// static, so the setting is shared by every listener.
        /// </summary>
        public static void SetUpdateTrendsFreq(short value)
        {
            if (value > 10)
                value = 10;
            if (value <= 0)
                value = 1;
            // Inverting the scale turns a higher frequency into a shorter interval: 10 gives 1 (a
            // sample every pass), 1 gives 10, and -5 is clamped to 1 and also gives 10.
            _intervalToUpdateTrends = (short)(11 - value); //10 es el maximo intervalo, 1 el mínimo

        }
        /// <summary>
        /// Returns a snapshot keyed by map address, copied under _rawSyncObj so it can't be taken
        /// halfway through a pass. Later reads don't change the returned dictionary.
        /// </summary>
        public Dictionary<int, ushort> RawValues
        {
            get
            {
                lock (_rawSyncObj)
                {
                    return new Dictionary<int, ushort>(_values);
                }
            }
        }


        public bool IsRunning
        {
            // Reads false until the new thread has actually started its loop, and again once Stop
            // or an interrupt clears the flag.
            get { return _running; }
        }

        /// <summary>
        /// Checks more than the socket state: when a connected client and a master exist, it sends
        /// a one-register read, so a link that looks open but doesn't answer reports false.
        /// </summary>
        public bool Ready
        {
            get
            {
                bool isReady = (_masterTcpClient != null && _masterTcpClient.Connected) && _modbusMaster != null;

                if (isReady)
                {
                    try
                    {
                        _modbusMaster.ReadHoldingRegisters(_startAddressOutputs, 1);
                    }
                    catch
                    {
                        // A failure of the probe read, of any exception type, counts as not ready.
                        isReady = false;
                    }
                }

                return isReady;
            }
        }

        /// <summary>
        /// Returns the document last passed to LoadXMLMap, which after LoadModbusMaps is the
        /// outputs map. Before any load _xml is null, and the resulting exception yields an empty
        /// string.
        /// </summary>
        public string XMLMap
        {
            get
            {
                try
                {
                    lock (_xmlSyncObj)
                    {
                        return _xml.InnerXml;
                    }
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Works like XMLMap for the custom map, but without a lock. It stays empty until
        /// LoadCustomXMLMap has stored a document.
        /// </summary>
        public string CustomXMLMap
        {
            get
            {
                try
                {
                    return _customXml.InnerXml;
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        public static string OutputsMapFile
        {

            // The path is built by plain concatenation with a backslash separator.
            get { return AppDomain.CurrentDomain.BaseDirectory + "\\SelviFenPX3ObjectsMap.xml"; }
        }

        public static string InputsMapFile
        {

            get { return AppDomain.CurrentDomain.BaseDirectory + "\\SelviFenPX3InputObjectsMap.xml"; }
        }

        /// <summary>
        /// Rebuilds the per-variable overrides used by ReaderThread: display and log for every
        /// named field, and div for scalar fields only. It holds _rawSyncObj, the lock a pass holds
        /// for its whole read and decode, so a pass sees either the old overrides or the new ones,
        /// never a half-built set.
        /// </summary>
        public void LoadCustomXMLMap(XmlDocument doc)
        {
            // Stored before parsing, so CustomXMLMap returns this document even when parsing below
            // throws, for example when the root node is missing and SelectSingleNode returns null.
            _customXml = doc;

            lock (_rawSyncObj)
            {
                XPathNavigator nav = doc.CreateNavigator();
                nav = nav.SelectSingleNode(MapRootNode);

                // A path starting with // searches the whole document for field elements at any
                // depth, not just under the navigator's node.
                XPathNodeIterator it = nav.Select("//field");

                // Clearing first makes each load a full replacement: a variable that is absent
                // from the new document loses its override.
                _custom_map_display.Clear();
                _custom_map_log.Clear();
                _custom_map_divisor.Clear();

                while (it.MoveNext())
                {
                    //si es una variable tomamos el valor del atributo display
                    if ("s" == it.Current.GetAttribute("type", string.Empty))
                    {
                        // Si esta display es igual a 'y'
                        bool display = ("y" == it.Current.GetAttribute("display", string.Empty));
                        // Attributes are compared exactly here, so only a lowercase "y" enables
                        // display or log. ReaderThread matches the main map's flags
                        // case-insensitively.
                        bool log = ("y" == it.Current.GetAttribute("log", string.Empty));
                        // An absent div attribute gives an empty string, which is still stored and
                        // overrides the main map's div for that name. In ReaderThread an empty
                        // divisor fails to parse and ends up as a divisor of 10^0 = 1.
                        string divis = it.Current.GetAttribute("div", string.Empty);
                        // The element's trimmed text is the model path the override applies to.
                        // Fields with empty text are ignored.
                        string name = it.Current.Value.Trim();

                        if (!string.IsNullOrEmpty(name))
                        {
                            // When a name appears twice, the first field wins in each of the three
                            // dictionaries.
                            if (!_custom_map_display.ContainsKey(name))
                                _custom_map_display.Add(name, display);
                            if (!_custom_map_log.ContainsKey(name))
                                _custom_map_log.Add(name, log);
                            if (!_custom_map_divisor.ContainsKey(name))
                                _custom_map_divisor.Add(name, divis);


                        }

                    }
                    //si es un mapeo de bits tomamos el valor del atributo display en las variables internas
                    else if ("m" == it.Current.GetAttribute("type", string.Empty))
                    {
                        // Each child of a bit-map field names one bit. Bits carry no divisor, so
                        // only display and log are recorded for them.
                        XPathNodeIterator subBits = it.Current.SelectChildren(XPathNodeType.Element);

                        while (subBits.MoveNext())
                        {
                            bool display = ("y" == subBits.Current.GetAttribute("display", string.Empty));
                            bool log = ("y" == subBits.Current.GetAttribute("log", string.Empty));
                            string name = subBits.Current.Value.Trim();

                            if (!string.IsNullOrEmpty(name))
                            {
                                if (!_custom_map_display.ContainsKey(name))
                                    _custom_map_display.Add(name, display);
                                if (!_custom_map_log.ContainsKey(name))
                                    _custom_map_log.Add(name, log);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Loads both register ranges and resets _values to one zero entry per mapped address. The
        /// inputs map is read from its file on disk before the lock is taken, while the outputs
        /// document comes from the caller.
        /// </summary>
        public void LoadModbusMaps(XmlDocument outputsDoc)
        {
            // Load inputs
            XmlDocument inputsDoc = new XmlDocument();
            inputsDoc.Load(InputsMapFile);
            // Inputs are loaded first and outputs second. Each LoadXMLMap call replaces _xml and
            // _navigator, so the outputs map is the one ReaderThread walks.
            lock (_rawSyncObj)
            {
            LoadXMLMap(inputsDoc, ref _startAddressInputs, ref _endAddressInputs);

            // Load outputs
            LoadXMLMap(outputsDoc, ref _startAddressOutputs, ref _endAddressOutputs);

            // End addresses are exclusive, so an inputs range from 1 to 50 yields keys 1 through
            // 49. If the inputs and outputs ranges overlap, the second Add of a shared key throws
            // ArgumentException.
            _values.Clear();
            for (ushort i = _startAddressInputs; i < _endAddressInputs; i++)
            {
                _values.Add(i, 0);
            }
            for (ushort i = _startAddressOutputs; i < _endAddressOutputs; i++)
            {
                _values.Add(i, 0);
            }
            }
        }

        /// <summary>
        /// Loads the Modbus XML Map
        /// </summary>
        /// <param name="doc">The XmlDocument object with it mapping xml's contents</param>
        /// <param name="_startAddress">start address to read</param>
        /// <param name="_endAddress">end address to read</param>
        public void LoadXMLMap(XmlDocument doc, ref ushort _startAddress, ref ushort _endAddress)
        {
            // Finds the lowest and highest startAddress among the root's object children. It
            // returns the derived register range through the ref parameters and also makes doc the
            // current map for ReaderThread.
            string xpath;
            string sAddress;
            lock (_xmlSyncObj)
            {
                try
                {
                    _xml = doc;
                    _navigator = doc.CreateNavigator();
                    _navigator = _navigator.SelectSingleNode(MapRootNode);

                    // Get the minimum startAddress value.
                    xpath = "object[string-length(@startAddress)>0]" +
                            "[not(@startAddress >= preceding-sibling::object/@startAddress) and " +
                            "not(@startAddress >= following-sibling::object/@startAddress)]";
                    // XPath relational operators compare the attribute values as numbers against
                    // every sibling, and the object kept is the one strictly below all others. If
                    // two objects share the lowest value, none qualifies, SelectSingleNode returns
                    // null and this line throws.
                    sAddress = _navigator.SelectSingleNode(xpath).GetAttribute("startAddress", string.Empty);
                    // One leading '4' is removed before parsing, so "40012" parses as 12 and
                    // "44001" as 4001.
                    sAddress = sAddress.Substring(sAddress.IndexOfAny(param) == 0 ? 1 : 0);
                    // Parsing throws when the text left after stripping is not an integer, or when
                    // it is above 65535.
                    _startAddress = ushort.Parse(sAddress, CultureInfo.InvariantCulture);

                    // Get the maximum startAddress value plus the number of children.
                    xpath = "object[string-length(@startAddress)>0]" +
                            "[not(@startAddress <= preceding-sibling::object/@startAddress) and " +
                            "not(@startAddress <= following-sibling::object/@startAddress)]";
                    // Mirrors the query above and keeps the object strictly above all others. It
                    // also yields null, and the next line throws, if the highest value is shared.
                    XPathNavigator maxNav = _navigator.SelectSingleNode(xpath);
                    sAddress = maxNav.GetAttribute("startAddress", string.Empty);
                    sAddress = sAddress.Substring(sAddress.IndexOfAny(param) == 0 ? 1 : 0);
                    _endAddress = ushort.Parse(sAddress, CultureInfo.InvariantCulture);
                    // Each child of the highest object takes one register, so the end is one past
                    // its last register: startAddress "40100" with 5 children gives 100 + 5 = 105.
                    // XPathNodeType.All counts every child node, not only elements.
                    _endAddress += (ushort)maxNav.SelectChildren(XPathNodeType.All).Count;
                }
                catch (System.IO.FileNotFoundException ex)
                {
                    // Only a FileNotFoundException is rewrapped with a message. Other failures,
                    // such as the null node above, propagate unchanged.
                    throw new System.IO.FileNotFoundException("XML Objects Map File not found", ex);
                }
            }
        }

        /// <summary>
        /// Takes the connection used for all later reads. If no map has been loaded yet, the
        /// outputs file is read here and LoadModbusMaps loads both ranges first. A later call with
        /// a new client reuses the maps already loaded.
        /// </summary>
        public void SetClient(TcpClient client)
        {
            XmlDocument outMapXml = null;
            // The lock only covers the check. The loading runs outside it because LoadModbusMaps
            // and LoadXMLMap take their own locks.
            lock (_xmlSyncObj)
            {
                if (_xml == null)
                    outMapXml = new XmlDocument();
            }

            if (outMapXml != null)
            {
                outMapXml.Load(ModbusListener.OutputsMapFile);
                // THis method setup _startAddressOutputs and _endAddressOutputs
                LoadModbusMaps(outMapXml);
            }

            _masterTcpClient = client;
            // A new Modbus master is created over the given TcpClient on each call, replacing the
            // previous one.
            _modbusMaster = ModbusIpMaster.CreateTcp(_masterTcpClient);
            
        }

        /// <summary>
        /// Sets the culture on the listener and its thread
        /// </summary>
        /// <param name="value">The new culture</param>
        public void SetCulture(CultureInfo value)
        {
            // The culture reaches the reader thread only if a thread exists at the time of the
            // call. Start does not apply _cultureInfo to a new thread, so otherwise the value is
            // only kept for GetCulture.
            lock (_thisLock)
            {
                if (_thread != null) _thread.CurrentUICulture = value;
            }
            _cultureInfo = value;
        }

        public CultureInfo GetCulture()
        {
            return _cultureInfo;
        }

        /// <summary>
        /// Creates the reader thread only when none exists, so repeated calls while it runs do
        /// nothing. The thread is a foreground thread (the Thread default), so it keeps the process
        /// alive until Stop or Dispose ends it.
        /// </summary>
        public void Start()
        {
            lock (_thisLock)
            {
                if (_thread == null)
                {
                    _thread = new Thread(new ThreadStart(ReaderThread));
                    _thread.Name = "Modbus";
                    _thread.Start();
                }
            }
        }

        /// <summary>
        /// Stops the reading thread.
        /// </summary>
        public void Stop()
        {
            lock (_thisLock)
            {
                if (_thread != null)
                {
                    // _running is cleared before the interrupt. That way the loop ends even if the
                    // ThreadInterruptedException is caught by one of the general catch blocks
                    // inside a pass instead of the outer one.
                    _running = false;

                    // Interrupt wakes the thread from Thread.Sleep or a blocking wait. If the
                    // thread is busy, the interrupt takes effect at its next blocking call.
                    _thread.Interrupt();
                    _thread.Join(5000); // If 5 seconds is not enough ok...

                    _thread = null;
                }
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Each pass of the loop reads all registers, decodes them through the current map and
        /// updates the model and trends. It then sleeps for the rest of SCAN_RATE milliseconds.
        /// firstRun and isFurnaceZeroCurrentBit persist across passes. varName is kept outside so
        /// the error log can name the variable that was being decoded when a pass fails.
        /// </summary>
        private void ReaderThread()
        {
            _running = true;
            // Despite its name, this flag flips after every completed decode. Scalar model values
            // are therefore written on the 1st, 3rd, 5th and later odd passes, while bit values
            // are written on every pass.
            bool firstRun = true;
            // Starts true, so history series get no samples until a pass has decoded a displayed
            // RegStatus.FurnaceZeroCurrent bit as 0. The value carries over between passes.
            bool isFurnaceZeroCurrentBit = true;
            string varName = string.Empty;

            TimeClient _timeClient = TimeClient.Instance;
            while (_running)
            {
                try
                {
                    // Times the whole pass, including the read, so the sleep below keeps the pass
                    // period close to SCAN_RATE.
                    Stopwatch sw = Stopwatch.StartNew();

                    // le pedimos al GMD la hora exacta en este momento (lo cogemos de la hora del sistema + el offset teniendo en cuenta el servidor de tiempo al que nos podamos haber conectado
                    DateTime gmdTimeDateTime = _timeClient.DateTimeNow;

                    // Aqui hacemos el polling para todas las variables que vamos a leer
                    lock (_rawSyncObj)
                    {
                        // The decode runs inside the same lock as the read, so RawValues,
                        // LoadModbusMaps and LoadCustomXMLMap wait for a full pass and never see
                        // half-updated registers, maps or overrides.
                        if (PerformRead())
                        {
                            //encontramos el número de colada en ejecución antes de procesar los datos
                            long lastHeatNumber = ModelManager.Instance.CurrentHeatNumber;

                            // Collects the values logged to trends in this pass, keyed by path, as
                            // inputs for the expression series. Add throws on a path logged twice
                            // in one pass, which ends the pass through the catch below.
                            Dictionary<string, double> readValues = new Dictionary<string, double>();
                            try
                            {
                                // The address of the register the next child element reads. Every
                                // child element of an object, scalar or bit map alike, takes one
                                // consecutive register starting at the object's startAddress.
                                int startAddress = 0;

                                // _allObjects is evaluated against the map root held in
                                // _navigator, so only direct object children with a non-empty
                                // startAddress are walked.
                                XPathNodeIterator objects = _navigator.Select(_allObjects);
                                //Loops to read all of the objects
                                while (objects.MoveNext())
                                {
                                    string sStart = objects.Current.GetAttribute("startAddress", string.Empty);
                                    // The same single leading '4' is stripped as in LoadXMLMap, so
                                    // addresses here line up with the keys of _values. An object
                                    // whose address doesn't parse is skipped entirely.
                                    if (int.TryParse(sStart.Substring(sStart.IndexOfAny(param) == 0 ? 1 : 0), out startAddress))
                                    {
                                        // Each element child reads _values at the current address.
                                        // An address outside the loaded ranges throws
                                        // KeyNotFoundException, which the catch below logs. The
                                        // rest of the pass is then skipped, so no timestamp is
                                        // added and neither the trend counter nor firstRun
                                        // advances.
                                        XPathNodeIterator it = objects.Current.SelectChildren(XPathNodeType.Element);

                                        while (it.MoveNext())
                                        {
                                            // obtenemos el valor de la posicion startAddress
                                            ushort id = _values[startAddress];

                                            // Children whose type is neither s nor m are not
                                            // decoded, but they still consume one register through
                                            // the increment after the switch.
                                            switch (it.Current.GetAttribute("type", string.Empty))
                                            {
                                                // ES UNA VARIABLE
                                                case "s":
                                                    {
                                                        float div = 0;

                                                        varName = it.Current.Value.Trim();
                                                        string display_value = it.Current.GetAttribute("display", string.Empty);

                                                        // The main map's flags are matched
                                                        // case-insensitively after trimming, so "Y" and " y
                                                        // " both count.
                                                        bool display = (0 == display_value.ToLower().Trim().CompareTo("y"));

                                                        string log_value = it.Current.GetAttribute("log", string.Empty);
                                                        bool log = (0 == log_value.ToLower().Trim().CompareTo("y"));

                                                        string datatype = it.Current.GetAttribute("datatype", string.Empty).Trim();

                                                        // Values are treated as signed 16-bit unless a
                                                        // signed attribute is given. Boolean.Parse throws on
                                                        // anything other than true or false in any letter
                                                        // case, which aborts the pass.
                                                        bool signed = true;
                                                        if (!string.IsNullOrEmpty(it.Current.GetAttribute("signed", string.Empty)))
                                                            signed = Boolean.Parse(it.Current.GetAttribute("signed", string.Empty));

                                                        // Overrides from the custom map take precedence over
                                                        // the main map's attributes.
                                                        if (_custom_map_display.ContainsKey(varName))
                                                            display = _custom_map_display[varName];

                                                        if (_custom_map_log.ContainsKey(varName))
                                                            log = _custom_map_log[varName];

                                                        if (!display || string.IsNullOrEmpty(varName))
                                                        {
                                                            // la variable no tiene path (varName) o no se va a hacer un display del mimo,
                                                            // pasamos a la siguiente celda.
                                                            ++startAddress;
                                                            // continue skips the increment at the end of the
                                                            // loop, which is why the address is advanced just
                                                            // before it, keeping the next child on its own
                                                            // register.
                                                            continue;
                                                        }

                                                        // si la variable no existe en el hmimodel se añade con un valor por defecto en funcion de datatype
                                                        if (!_modelManager.PathExistInHMIModel(varName))
                                                        {
                                                            // Missing paths are first created with a default
                                                            // that ObjectsMap gives for the datatype, before
                                                            // SetValue writes to them.
                                                            object defaultValue = ObjectsMap.GetDefaultValue(datatype);
                                                            _modelManager.LoadPathInHMIModel(varName, defaultValue);
                                                        }


                                                        string divisor = it.Current.GetAttribute("div", string.Empty);
                                                        if (_custom_map_divisor.ContainsKey(varName))
                                                            divisor = _custom_map_divisor[varName];

                                                        // Only plain non-negative decimals parse here, with
                                                        // no sign or exponent, such as "10" or "0.5". "I",
                                                        // "E", "I|E" and an empty string fall through to the
                                                        // else branch.
                                                        if (float.TryParse(divisor, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out div))
                                                        {
                                                            // Scalar model writes happen only on alternate
                                                            // passes, as set by firstRun.
                                                            if (firstRun)
                                                            {
                                                                if (div == 0)
                                                                {
                                                                    // si div == 0 es porque el valor no depende de la escala del regulador
                                                                    // y por lo tanto en la modbus map no deberia de venir el atributo "div"
                                                                    object valueToSet = null;
                                                                    // For signed types the register is reinterpreted as
                                                                    // Int16, so 0xFFFF becomes -1. For ushort, uint and
                                                                    // ulong it stays in the range 0 to 65535.
                                                                    if (Cast(datatype))
                                                                    {
                                                                        valueToSet = ConvertTo((Int16)id, datatype, varName);
                                                                    }
                                                                    else
                                                                        valueToSet = ConvertTo(id, datatype, varName);

                                                                    _modelManager.SetValue(varName, valueToSet);
                                                                }
                                                                else
                                                                {
                                                                    // si tiene div se realiza la division oportuna
                                                                    object valueToSet = null;
                                                                    // Example: raw 0xFF9C (65436) with datatype short
                                                                    // and div 10 gives (Int16)-100 / 10 = -10.0f, which
                                                                    // ConvertTo then turns into the short -10. With
                                                                    // signed="false" the same register gives 6543.6
                                                                    // before conversion.
                                                                    if (Cast(datatype) && signed != false)
                                                                        valueToSet = (Int16)id / div;
                                                                    else
                                                                        valueToSet = id / div;

                                                                    // Results for datatype float are stored as computed.
                                                                    // Any other datatype goes through
                                                                    // Convert.ChangeType, which rounds fractions for
                                                                    // integer types.
                                                                    if (datatype.Equals("float") == false)
                                                                        valueToSet = ConvertTo(valueToSet, datatype, varName);

                                                                    _modelManager.SetValue(varName, valueToSet);
                                                                }

                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (string.Equals(divisor, @"I|E"))
                                                            {
                                                                // si el valor depende de la escala del regulador se habra puesto en la map I|E en modbus Map XML
                                                                // y por lo tanto la variable dependera de si el regulador esta en modo interno o externo, y por tanto se recomprueba a traves del modo de regulacion
                                                                int regulationMode = 0;
                                                                // The power programmer setpoint follows its own mode
                                                                // variable, and every other I|E value follows the
                                                                // general regulation mode. Both modes are read as
                                                                // the model currently holds them.
                                                                if (string.Equals(varName, "RegStatus.PwrProgSetpoint", StringComparison.OrdinalIgnoreCase))
                                                                    regulationMode = _modelManager.GetIntValue("RegStatus.PwrProgMode");
                                                                else
                                                                    regulationMode = _modelManager.GetIntValue("RegStatus.RegulationMode");

                                                                // A mode below 100 selects the internal scale, and
                                                                // 100 or more the external one.
                                                                divisor = regulationMode < 100 ? "I" : "E";
                                                            }

                                                            if (string.Equals(divisor, @"E"))
                                                            {
                                                                // si el valor depende de la escala externa se recupera la variable ExtMultiplier
                                                                div = _modelManager.GetSingleValue("RegStatus.ExtMultiplier");
                                                            }
                                                            else if (string.Equals(divisor, @"I"))
                                                            {
                                                                // si el valor depende de la escala interna se recupera la variable IntMultiplier
                                                                div = _modelManager.GetSingleValue("RegStatus.IntMultiplier");
                                                            }

                                                            //el modbus viene escalado y se lo pasamos a float
                                                            div = Convert.ToSingle(Math.Pow(10, div));


                                                            // si tiene div se realiza la division oportuna
                                                            if (firstRun)
                                                            {
                                                                object valueToSet = null;

                                                                // Same signed and unsigned split and the same
                                                                // conversion as the numeric-divisor branch, using
                                                                // the scale-derived divisor.
                                                                if (Cast(datatype) && signed != false)
                                                                    valueToSet = (Int16)id / div;
                                                                else
                                                                    valueToSet = id / div;

                                                                if (datatype.Equals("float") == false)
                                                                    valueToSet = ConvertTo(valueToSet, datatype, varName);

                                                                _modelManager.SetValue(varName, valueToSet);
                                                            }
                                                        }

                                                        // si me da aqui dos errores en ej: Temperature es porque en los trends solo tengo errores, el error de Temp es Err.CurrentTemp
                                                        // hay que quedarse con una variable que no sea un mirror
                                                        if (_countToUpdateTrends == 0 && log == true && _serieCollection.Contains(varName))
                                                        {
                                                            // A divisor of 0 marks an unscaled value, which is
                                                            // logged as the raw or Int16-reinterpreted register
                                                            // by dividing by 1.
                                                            if (div == 0)
                                                                div = 1;

                                                            // The trend sample is computed on every trend pass,
                                                            // independently of firstRun, so series keep their
                                                            // rate even on passes that skip the model write.
                                                            double valueToLog;
                                                            if (Cast(datatype) && signed != false)
                                                                valueToLog = ((Int16)id) / div;
                                                            else
                                                                valueToLog = id / div;

                                                            _serieCollection[varName].Add(valueToLog);

                                                            readValues.Add(varName, valueToLog);

                                                            // History series are fed only while the last decoded
                                                            // FurnaceZeroCurrent bit is 0. Whether that value
                                                            // comes from this pass or the previous one depends
                                                            // on whether its object comes before this variable
                                                            // in the map.
                                                            if (isFurnaceZeroCurrentBit == false && _serieHistCollection.Contains(varName))
                                                            {
                                                                _serieHistCollection[varName].Add(valueToLog);
                                                            }
                                                        }
                                                    }
                                                    break;

                                                // ES UN MAPEADO DE BITS
                                                case "m":
                                                    {
                                                        // The register's bits are assigned to the child
                                                        // elements in order, starting from the least
                                                        // significant bit.
                                                        XPathNodeIterator subBits = it.Current.SelectChildren(XPathNodeType.Element);

                                                        int localOffset = 0;
                                                        while (subBits.MoveNext())
                                                        {
                                                            varName = subBits.Current.Value.Trim();

                                                            string display_value = subBits.Current.GetAttribute("display", string.Empty);

                                                            bool display = ("y" == display_value.ToLower().Trim());

                                                            string log_value = subBits.Current.GetAttribute("log", string.Empty);
                                                            bool log = ("y" == log_value.ToLower().Trim());

                                                            if (_custom_map_display.ContainsKey(varName))
                                                                display = _custom_map_display[varName];

                                                            if (_custom_map_log.ContainsKey(varName))
                                                                log = _custom_map_log[varName];


                                                            if (!display || string.IsNullOrEmpty(varName))
                                                            {
                                                                // la variable no tiene path (varName) o no se va a hacer un display del mimo,
                                                                // pasamos a la siguiente celda.
                                                                ++localOffset;
                                                                // A skipped bit still consumes its position, which
                                                                // was advanced just above, so later children keep
                                                                // their bit numbers.
                                                                continue;
                                                            }


                                                            // si la variable no existe en el hmimodel se añade con un valor por defecto
                                                            if (!_modelManager.PathExistInHMIModel(varName))
                                                            {
                                                                // Missing bit paths are created with the value
                                                                // false.
                                                                _modelManager.LoadPathInHMIModel(varName, false);
                                                            }

                                                            // Example: with id 0x0005 the children at offsets 0
                                                            // and 2 read true and the child at offset 1 reads
                                                            // false.
                                                            bool value = (((id >> localOffset) & 0x0001) == 1);
                                                            _modelManager.SetValue(varName, value);

                                                            // Bits are written to the model on every pass. Only
                                                            // the trend sample waits for the trend counter.
                                                            if (_countToUpdateTrends == 0)
                                                            {
                                                                if (log == true && _serieCollection.Contains(varName))
                                                                {
                                                                    _serieCollection[varName].Add(Convert.ToDouble(value));

                                                                    readValues.Add(varName, Convert.ToDouble(value));
                                                                }
                                                            }

                                                            // Only a displayed bit reaches this line. If
                                                            // RegStatus.FurnaceZeroCurrent is hidden by its
                                                            // display flag, the history gate keeps its last
                                                            // value, which is true from the start.
                                                            if (varName.Equals("RegStatus.FurnaceZeroCurrent"))
                                                                isFurnaceZeroCurrentBit = value;

                                                            ++localOffset;
                                                        }
                                                    }
                                                    break;
                                            }

                                            // Runs after every child, whatever its type, so a
                                            // scalar and a whole bit map each take exactly one
                                            // register.
                                            ++startAddress;
                                        }



                                    }
                                }

                                // Timestamps and expression values are added only on trend passes,
                                // and only when a Timestamps series exists. The time used is the
                                // one captured at the start of the pass.
                                if (_countToUpdateTrends == 0 && _serieCollection.Contains("Timestamps"))
                                {
                                    _serieCollection["Timestamps"].Add(CustomZedGraph.DateTimeToCustomFormat(gmdTimeDateTime));
                                    UpdateExpressionValues(readValues);
                                }

                                // Counts completed passes modulo the interval. With an interval of
                                // 3 the counter goes 0, 1, 2, 0, so every third pass samples
                                // trends. Passes whose read or decode fails never reach this line.
                                if (++_countToUpdateTrends >= _intervalToUpdateTrends)
                                    _countToUpdateTrends = 0;

                                firstRun = !firstRun;
                            }
                            catch (Exception exc)
                            {
                                // Decode failures are logged with the last variable name reached,
                                // and the pass then continues to the heat-number check below.
                                Logger.Instance.Publish(
                                        Priority.Error,
                                        TimeClient.Instance.DateTimeUtcNow,
                                        "HMI.ModbusListener",
                                        "Reading modbus",
                                        "Reading variable: " + varName + " > " +
                                        exc.Message + ": " + exc.StackTrace, false, true);
                            }

                            //miramos si al final del ciclo se ha producido algún cambio en el número de colada
                            //En cuyo caso lo publicamos.
                            if (ModelManager.Instance.CurrentHeatNumber != lastHeatNumber)
                            {
                                ModelManager.Instance.SetValue("CurrentHeat.HeatNumber", ModelManager.Instance.CurrentHeatNumber);
                            }
                        }
                        else if (ModbusListeningStopped != null)
                        {
                            try
                            {
                                ModbusListeningStopped(this, EventArgs.Empty);
                            }
                            catch
                            {
                            }
                        }
                    }

                    // Example: with SCAN_RATE 200 and a 150 ms pass, the thread sleeps 49 ms. A
                    // 250 ms pass sleeps only 1 ms, so slow passes run back to back.
                    int elapsed = (int)sw.ElapsedMilliseconds;
                    int timeToSleep = SCAN_RATE - elapsed - 1;
                    Thread.Sleep((timeToSleep < 0 ? 1 : timeToSleep));

                    // The published scan rate is the work time measured before sleeping, not the
                    // full period.
                    _modelManager.SetValue("SystemMantenance.Modbus.ScanRate", elapsed);
                }
                catch (ThreadInterruptedException)
                {
                    // Stop's Interrupt ends the loop here when the thread is sleeping or waiting
                    // for a lock.
                    _running = false;
                    break;
                }
                catch (Exception ex)
                {
                    // Any other failure is logged and the loop goes on to the next pass, so one
                    // bad pass doesn't stop polling.
                    Logger.Instance.Publish(
                        Priority.Notice,
                        TimeClient.Instance.DateTimeUtcNow,
                        "HMI.ModbusListener",
                        ex, false, true);
                }
            }

        }

        /// <summary>
        /// Evaluates each expression series from the values logged in this pass. An expression is
        /// computed only if every parameter was logged on this trend pass, and its result is
        /// appended to its series and written to the model. ReaderThread ignores the returned
        /// value.
        /// </summary>
        private bool UpdateExpressionValues(Dictionary<string, double> readValues)
        {
            bool result = true;

            try
            {
                lock (SerieCollection.Instance.ExpressionSyncObj)
                {
                    foreach (string exprSerieName in _expressionSeries.Keys)
                    {
                        Expression expr = _expressionSeries[exprSerieName];
                        string[] paramNames = new string[expr.Parameters.Keys.Count];
                        // The names are copied into an array so the loop can assign into
                        // Parameters without enumerating it at the same time.
                        expr.Parameters.Keys.CopyTo(paramNames, 0);
                        bool anyValueMissing = false;

                        //We retrieve the parameter values from the raw read values for proper data calculation
                        foreach (string paramName in paramNames)
                        {
                            if (!readValues.ContainsKey(paramName))
                            {
                                anyValueMissing = true;
                                break;
                            }
                            // Parameters keep their last assigned values between calls. A missing
                            // parameter only stops this expression from being evaluated in this
                            // pass.
                            expr.Parameters[paramName] = readValues[paramName];
                        }

                        //If all values were available, we update the expression serie data and the expression as a
                        //modbus variable
                        if (!anyValueMissing)
                        {
                            // The cast expects Evaluate to return a boxed double. Any other result
                            // type throws, and the catch below then skips every remaining
                            // expression for this pass.
                            double calculatedValue = (double)(expr.Evaluate());
                            if (double.IsInfinity(calculatedValue) || double.IsNaN(calculatedValue))
                                calculatedValue = 0;

                            if (!_serieCollection.Contains(exprSerieName))
                            {
                                // Series created here receive 18000 as their second argument, and
                                // their model path starts at 0.0.
                                _serieCollection.Add(exprSerieName, 18000);
                            }
                            if (!_modelManager.PathExistInHMIModel(exprSerieName))
                            {
                                _modelManager.LoadPathInHMIModel(exprSerieName, 0.0);
                            }

                            _serieCollection[exprSerieName].Add(calculatedValue);
                            // The result is then added to readValues, so an expression enumerated
                            // later can use it as a parameter. One enumerated earlier cannot see
                            // it in the same pass.
                            _modelManager.SetValue(exprSerieName, calculatedValue);

                            //Data for other Expressions
                            if (!readValues.ContainsKey(exprSerieName))
                                readValues.Add(exprSerieName, calculatedValue);

                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Failures are logged at Debug priority and reported as false.
                Logger.Instance.Publish(
                         Priority.Debug,
                         TimeClient.Instance.DateTimeUtcNow,
                         "HMI.ModbusListener",
                         "On UpdateExpressionValues", exc);
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Rebuilds every expression series over the data carried in a trends message. For each
        /// expression whose parameters are all present, it evaluates point by point and adds the
        /// result to the message and to the global collection. The returned value is false on every
        /// path.
        /// </summary>
        public bool UpdateExpressionsFromTrendsMessage(Dictionary<string, Serie> trendsMessageSeries)
        {
            bool result = false;

            //We only update expression series

            lock (SerieCollection.Instance.ExpressionSyncObj)
            {
            // Expression names are copied to an array before iterating.
            string[] series = new string[_expressionSeries.Count];
            _expressionSeries.Keys.CopyTo(series, 0);

            foreach (string serieName in series)
            {
                Expression expr = _expressionSeries[serieName];
                Serie calculatedSerie = new Serie(serieName);
                bool allValuesAvailable = true;

                //We first check if the trends message contains all the series neccesary
                //to calculate the agregated one, and if so we get the minimum length of all
                //the parameters
                int minLength = int.MaxValue;

                string[] paramNames = new string[expr.Parameters.Count];
                expr.Parameters.Keys.CopyTo(paramNames, 0);

                foreach (string paramName in paramNames)
                {
                    if (!trendsMessageSeries.ContainsKey(paramName))
                    {
                        allValuesAvailable = false;
                        break;
                    }
                    // Points are paired by index, so the computed series is as long as the
                    // shortest parameter series: parameters with 5 and 3 points give 3 values. An
                    // expression with no parameters leaves minLength at int.MaxValue.
                    minLength = Math.Min(trendsMessageSeries[paramName].Count, minLength);
                }

                //If so, we calculate the value for every point sent up to that minimum length
                //and add it to the serie
                if (allValuesAvailable)
                {
                    for (int index = 0; index < minLength; index++)
                    {
                        foreach (string paramName in paramNames)
                        {
                            expr.Parameters[paramName] = trendsMessageSeries[paramName][index];
                        }
                        double calculatedValue = (double)(expr.Evaluate());
                        // NaN and infinite results are stored as 0, as in UpdateExpressionValues.
                        calculatedValue = double.IsNaN(calculatedValue) || double.IsInfinity(calculatedValue) ? 0 : calculatedValue;
                        calculatedSerie.Add(calculatedValue);
                    }

                    //Finally, we add the serie to the series belonging to the message
                    //and to the global serie conatiner
                    if (!trendsMessageSeries.ContainsKey(serieName))
                        trendsMessageSeries.Add(serieName, calculatedSerie);

                    // The computed series is added to the message only if the message doesn't
                    // already carry one of that name, but it is added to the global collection
                    // either way.
                    SerieCollection.Instance[serieName].Add(calculatedSerie);
                }
            }
            }

            return result;
        }

        /// <summary>
        /// Reads registers from startAddress up to endAddress - 1 in blocks of at most 120 and
        /// stores each at its map address in _values. Map addresses are 1-based, so each request
        /// uses startAddress - 1 as the protocol address.
        /// </summary>
        private void readHoldingRegisters(ushort startAddress, ushort endAddress)
        {
            // OBTENEMOS TODOS LOS REGISTROS DESDE startAddress HASTA endAddress
            // QUE ESTOS DATOS SE OBTENGAN DE TODOS LOS REGISTROS SERIA DEMASIADO, ASI QUE HACEMOS PAQUETES
            // DE TAMAÑO MAXIMO 120 REGISTROS
            ushort[] outputs;

            // Example: start 1, end 300 reads 1–120 and 121–240 in the loop. Then 241 + 120 is not
            // below 300, so the last request reads 300 - 241 = 59 registers, 241–299. A range of
            // exactly 120 (1 to 121) skips the loop and is read in one request.
            while (startAddress + NumRegistersToRead < endAddress)
            {
                outputs = _modbusMaster.ReadHoldingRegisters((ushort)(startAddress - 1), NumRegistersToRead);

                for (int i = 0; i < NumRegistersToRead; i++)
                {
                    _values[startAddress + i] = outputs[i];
                }

                startAddress += NumRegistersToRead;
            }
            outputs = _modbusMaster.ReadHoldingRegisters((ushort)(startAddress - 1), (ushort)(endAddress - startAddress));

            for (int i = 0; i < outputs.Length; i++)
            {
                _values[startAddress + i] = outputs[i];
            }
        }

        /// <summary>
        /// Reads the inputs range and then the outputs range. It returns true only if the client is
        /// connected and both reads complete. A failure in the outputs read still leaves the new
        /// input values in _values.
        /// </summary>
        private bool PerformRead()
        {
            try
            {
                // An unset or disconnected client returns false without logging, and ReaderThread
                // reports that through ModbusListeningStopped.
                if (_masterTcpClient != null && _masterTcpClient.Connected)
                {
                    this.readHoldingRegisters(_startAddressInputs, _endAddressInputs);
                    this.readHoldingRegisters(_startAddressOutputs, _endAddressOutputs);

                    return true;
                }
            }
            catch (System.IO.IOException ex)
            {
                //Modbus connection lost
                if (DiagnosticsConfiguration.ArchiveDebug)
                    Logger.Instance.Publish(
                        Priority.Debug,
                        TimeClient.Instance.DateTimeUtcNow,
                        "HMI.ModbusListener",
                        ex.Message, false, true);
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                //Modbus connection lost
                if (DiagnosticsConfiguration.ArchiveDebug)
                    Logger.Instance.Publish(
                        Priority.Debug,
                        TimeClient.Instance.DateTimeUtcNow,
                        "HMI.ModbusListener",
                        ex.Message, false, true);
            }
            catch (Exception ex)
            {
                // IO and socket errors are logged only when ArchiveDebug is set, and any other
                // error only when ArchiveWarning is set. All of them return false.
                if (DiagnosticsConfiguration.ArchiveWarning)
                    Logger.Instance.Publish(
                        Priority.Warning,
                        TimeClient.Instance.DateTimeUtcNow,
                        "HMI.ModbusListener",
                        ex, false, true);
            }

            return false;
        }

        /// <summary>
        /// The static default of 1 samples trends on every successful pass until
        /// SetUpdateTrendsFreq changes it.
        /// </summary>
        private static short _intervalToUpdateTrends = 1;

        /// <summary>
        /// Target pass period in milliseconds, read from application settings when each instance is
        /// created.
        /// </summary>
        private int SCAN_RATE = SelviVex.Hmi.Client.Properties.Settings.Default.ModbusScanRate;

        #endregion

        #region Private fields

        /// <summary>
        /// Absolute XPath to the map's root element, used for both the main map and the custom map.
        /// </summary>
        public const string MapRootNode = "/SelviVexModbusMap";

        // Number of registers read for each package
        private const ushort NumRegistersToRead = 120;
        private const byte MODBUS_SLAVE_ADD = 1;

        /// <summary>
        /// The character stripped once from the start of every startAddress before parsing.
        /// </summary>
        private char[] param = new char[] { '4' };
        /// <summary>
        /// Guards _xml and _navigator. LoadModbusMaps takes it while already holding _rawSyncObj.
        /// </summary>
        private object _xmlSyncObj = new object();

        /// <summary>
        /// Per-path overrides from the custom map, filled by LoadCustomXMLMap and read by
        /// ReaderThread, both under _rawSyncObj.
        /// </summary>
        private Dictionary<string, bool> _custom_map_display = new Dictionary<string, bool>();
        private Dictionary<string, bool> _custom_map_log = new Dictionary<string, bool>();

        private Dictionary<string, string> _custom_map_divisor = new Dictionary<string, string>();

        private TcpClient _masterTcpClient;
        private ModbusIpMaster _modbusMaster;
        private CultureInfo _cultureInfo;

        /// <summary>
        /// Register ranges from LoadXMLMap: the start is the lowest map address and the end is one
        /// past the last register.
        /// </summary>
        private ushort _startAddressOutputs;
        private ushort _endAddressOutputs;

        private ushort _startAddressInputs;
        private ushort _endAddressInputs;

        /// <summary>
        /// _thisLock serializes Start, Stop and SetCulture around _thread. _rawSyncObj guards
        /// _values, the override dictionaries and each read-and-decode pass.
        /// </summary>
        private object _thisLock = new object();
        private object _rawSyncObj = new object();

        private XmlDocument _xml;
        private XPathNavigator _navigator;
        private XmlDocument _customXml;

        /// <summary>
        /// Compiled once and evaluated relative to _navigator, which sits on the map root.
        /// </summary>
        private XPathExpression _allObjects = XPathExpression.Compile("object[string-length(@startAddress)>0]");

        /// <summary>
        /// Counts successful passes since the last trend sample. A value of 0 means the current
        /// pass samples.
        /// </summary>
        private short _countToUpdateTrends;

        private Thread _thread;
        private bool _running;

        private ModelManager _modelManager;
        SerieCollection _serieCollection;
        SerieHistCollection _serieHistCollection;

        /// <summary>
        /// Register values keyed by map address, created by LoadModbusMaps and overwritten by each
        /// read.
        /// </summary>
        Dictionary<int, ushort> _values = new Dictionary<int, ushort>();

        Dictionary<string, Expression> _expressionSeries;

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Set once either Dispose path has run, so a second Dispose(true) does not call Stop
        /// again.
        /// </summary>
        protected bool disposed = false;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only an explicit Dispose stops the reader thread. The finalizer path touches no other
        /// object.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    Stop();
                }
            }
            disposed = true;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Si un valor leido es realmente un ushort ha de ser convertido a int
        /// </summary>
        /// <param name="datatype"></param>
        /// <returns></returns>
        private bool Cast(string datatype)
        {
            // Every datatype except ushort, uint and ulong counts as signed, including float, bool
            // and unknown names. Registers of those types are reinterpreted as Int16 before use.
            return !(datatype == "ushort" ||
                datatype == "uint" ||
                datatype == "ulong");
        }

        /// <summary>
        /// Converts the value to the system type that KernelMessageUtils names for datatype. On
        /// failure it logs a warning and returns a marker value instead of throwing. Failures
        /// include overflow, and a name Type.GetType can't resolve, for which it returns null.
        /// </summary>
        private object ConvertTo(object rawValue, string datatype, string varName)
        {
            try
            {
                return Convert.ChangeType(rawValue, Type.GetType(KernelMessageUtils.GetSysTypeName(datatype)));
            }
            catch
            {
                Logger.Instance.Publish(
                        Priority.Warning,
                        TimeClient.Instance.DateTimeUtcNow,
                        "HMI.ModbusListener",
                        "Reading modbus variable could not be converted",
                        varName + " of type " + datatype + " and raw value " + rawValue, true, true);

                // The marker depends on the datatype: the type's maximum for short, ushort, int
                // and uint, NaN for float and double, empty for string, true for bool, and the int
                // 0 for any other name.
                switch (datatype)
                {
                    case "short":
                        return Int16.MaxValue;
                    case "ushort":
                        return UInt16.MaxValue;
                    case "int":
                        return Int32.MaxValue;
                    case "uint":
                        return UInt32.MaxValue;
                    case "float":
                        return Single.NaN;
                    case "double":
                        return Double.NaN;
                    case "string":
                        return String.Empty;
                    case "bool":
                        return true;
                    default:
                        return 0;

                }
            }
        }

        #endregion
    }
}
