using System;
using Kernel.Message;
using System.Xml;

namespace SelviVex.Model
{
    /// <summary>
    /// The CommunicationsModel is the model of an object that allows
    /// the configuration of communications with other modules.
    /// </summary>
    [CodeGenClass]
    public sealed class CommunicationsModel
    {
        // ModelBase versions
        private const short NetworkSettingsModelVersion = 6;
        /// <summary>
        /// Each version constant is written into its model as "ModelVersion". Raise it whenever the
        /// matching model's layout changes, so stored settings built for the old layout can be told
        /// apart from the new one.
        /// </summary>
        private const short ProfibusConfigModelVersion = 1;
        private const short ProtocolsModelVersion = 3;
        private const short VmeCommConfigModelVersion = 1;
        /// <summary>
        /// The I/O mapping has the highest version, since its tables change most often. Adding or
        /// removing a row or column there should come with a bump here.
        /// </summary>
        private const short IOMappingModelVersion = 12;

        /////////////////////////////////////////////////////////////////////////
        #region Constructor
        /// <summary>
        /// Default constructor. It is private, so that no one
        /// can create an instance of this class.
        /// </summary>
        private CommunicationsModel()
        { // empty, because no one can instantiate this class
        }
        #endregion
        #region NetworkSettingsModel

        /// <summary>
        /// NetworkSettingsModel is the Model of the Network Setting component.
        /// </summary>
        public static Composite NetworkSettingsModel
        {
            get
            {
                // Every access builds a new Composite. Callers may change the result freely
                // without affecting later calls or the code generators, which read the same
                // property.
                Composite networkSettings = new Composite("NetworkSettings");

                // MODEL
                networkSettings.Properties.Add("ModelVersion", NetworkSettingsModelVersion);

                // body 
                networkSettings.Properties.Add("Status", (short)BitStatus.Ok);
                // new DateTime() is the minimum DateTime value, used as a placeholder default. It
                // is not the current time.
                networkSettings.Properties.Add("TimeStamp", new DateTime());

                networkSettings.Properties.Add("StationName", "PX3");

                networkSettings.Properties.Add("IP1", "192.168.1.99");
                networkSettings.Properties.Add("NetMask1", "255.255.255.0");
                networkSettings.Properties.Add("IP2", "192.168.2.2");
                networkSettings.Properties.Add("NetMask2", "255.255.255.0");
                networkSettings.Properties.Add("WebServerIP", "192.168.2.1");
                networkSettings.Properties.Add("DefaultRouter", "192.168.2.1");
                // A POSIX TZ rule string, taken as a whole. It is standard time six hours behind
                // UTC, daylight time five hours behind, switching on the second Sunday of March
                // and the first Sunday of November at 02:00.
                networkSettings.Properties.Add("TimeZone", "CST06CDT05,M3.2.0/2,M11.1.0/2");
                networkSettings.Properties.Add("UsingProxy", false);
                // Power meter
                networkSettings.Properties.Add("PowerMeterEnabled", false);
                networkSettings.Properties.Add("PowerMeterIP", "192.168.2.3");
                // 502 is the standard Modbus/TCP port. The value is stored as ushort, so a stored
                // value must fit in 0–65535.
                networkSettings.Properties.Add("PowerMeterPort", (ushort)502);
                networkSettings.Properties.Add("PowerMeterModel", "Nexus1450");
                // The meter's register start address defaults to the first register.
                networkSettings.Properties.Add("PowerMeterStartAddress", (ushort)0);

                networkSettings.Properties.Add("EmailServerIP", "192.168.2.1");
                // 25 is the standard SMTP port.
                networkSettings.Properties.Add("EmailServerPort", (ushort)25);


                return networkSettings;
            }
        }
        /// <summary>
        /// Retrieves the current network settings.
        /// </summary>
        /// <param name="xmlText">The xml source.</param>
        /// <returns>The  current network settings.</returns>
        public static Composite ParseNetworkSettings(XmlTextReader xmlText)
        {
            return Parse(xmlText, NetworkSettingsModel);
        }

        #endregion
        #region ProfibusConfigModel
        /// <summary>
        /// Profibus Configuration model.
        /// </summary>
        public static Composite ProfibusConfigModel
        {
            get
            { // Creates when the properties are accessed

                Composite profibusConfiguration = 
                    new Composite("ProfibusConfiguration");

                // HEADER
                profibusConfiguration.Properties.Add("ModelVersion", ProfibusConfigModelVersion);

                // body 
                profibusConfiguration.Properties.Add("Status", (short)BitStatus.Ok);
                profibusConfiguration.Properties.Add("TimeStamp", new DateTime());

                // Address values are typed uint here. The stored XML must keep these types, or the
                // model check on load can reject it.
                profibusConfiguration.Properties.Add("ShortIOAddress", (uint)0x4000);
                profibusConfiguration.Properties.Add("VmeBaseAddress", (uint)0x300000);
                // StationAddress and BaudRate are plain int, unlike the uint addresses above. Keep
                // the types as they are so existing stored settings still match.
                profibusConfiguration.Properties.Add("StationAddress", 1);
                // BaudRate is an index into a rate table, not a rate in baud.
                profibusConfiguration.Properties.Add("BaudRate", 6);

                return profibusConfiguration;
            }
        }
        /// <summary>
        /// the current profibus configuration.
        /// </summary>
        /// <param name="xmlText">The xml source.</param>
        /// <returns>The  current profibus configuration.</returns>
        public static Composite ParseProfibusConfig(XmlTextReader xmlText)
        {
            return Parse(xmlText, ProfibusConfigModel);
        }

        #endregion
        #region ProtocolsModel
        /// <summary>
        /// Gets the Model of the Protocols Configuration model.
        /// </summary>
        public static Composite ProtocolsModel
        {
            get
            { // Creates when the properties are accessed

                Composite CommProtocols = new Composite("CommProtocols");

                // HEADER
                CommProtocols.Properties.Add("ModelVersion", ProtocolsModelVersion);

                // body 
                CommProtocols.Properties.Add("Status", (short)BitStatus.Ok);
                CommProtocols.Properties.Add("TimeStamp", new DateTime());

                /////////////////////////////
                Table protocols = new Table("Protocols");
                // PK_COLUMN names the column that identifies each row. Here it is the Protocol
                // enum value, so each protocol may appear only once.
                protocols.Properties.Add( "PK_COLUMN", "Protocol" );
                ColumnSet protocolColsSet = new ColumnSet();
                protocolColsSet.Add("Protocol", typeof(int));
                protocolColsSet.Add("Enabled", typeof(bool));
                protocolColsSet.Add("SwapBytes", typeof(bool));
                protocolColsSet.Add("SwapBits", typeof(bool));
                protocolColsSet.Add("ScanTime", typeof(int));
                protocols.Columns = protocolColsSet;
               
                // One row is made per member of Protocol, in enum order. Adding a member to the
                // enum adds a row to the default model, which changes the layout without any edit
                // here and may need a ProtocolsModelVersion bump.
                foreach ( int value in Enum.GetValues( typeof(Protocol) ))
                { // Create a row for every protocol except for Invalid Protocol
                    
                    // InvalidProtocol marks "no protocol" in the I/O maps, so it gets no
                    // configuration row.
                    if ((Protocol)value == Protocol.InvalidProtocol) continue;

                    DataLine data = protocols.NewDataLine();
                    data["Protocol"] = value;
                    // Only the Profibus master starts enabled, with byte swapping on. Every other
                    // protocol starts off.
                    if ((Protocol)value == Protocol.ProfibusMaster)
                    {
                        data["Enabled"] = true;
                        data["SwapBytes"] = true;
                    }
                    else
                    { // default to disabled
                        data["Enabled"] = false;
                        data["SwapBytes"] = false;
                    }
                    data["SwapBits"] = false;
                    // Every protocol gets the same default scan period.
                    data["ScanTime"] = 100; // ms
                    protocols.Add(data);
                }
                CommProtocols.Add(protocols.Name, protocols);

                return CommProtocols;
            }
        }
        /// <summary>
        /// Parses a Xml document containing the current configuration
        /// for protocols.
        /// </summary>
        /// <param name="xmlText">The xml document to parse.</param>
        /// <returns>A composite containing the configuration for protocols.
        /// </returns>
        public static Composite ParseProtocols(XmlTextReader xmlText)
        {
            return Parse(xmlText, ProtocolsModel);
        }

        #endregion
        #region VmeCommConfigModel
        /// <summary>
        /// Gets the Model of the VmeCommConfiguration model.
        /// </summary>
        public static Composite VmeCommConfigModel
        {
            get
            { // Creates when the properties are accessed

                Composite vmeCommConfiguration =
                    new Composite("VmeCommConfiguration");

                // HEADER
                vmeCommConfiguration.Properties.Add("ModelVersion", VmeCommConfigModelVersion);

                // body 
                vmeCommConfiguration.Properties.Add("Status", (short)BitStatus.Ok);
                vmeCommConfiguration.Properties.Add("TimeStamp", new DateTime());

                // The second window starts 0x10000 (64 KiB) above the first: 0x100000 + 0x10000 =
                // 0x110000. Windows 2 and 3 start at 0, which leaves them unset.
                vmeCommConfiguration.Properties.Add("Win0StartAddress", (uint)0x100000);
                vmeCommConfiguration.Properties.Add("Win0SwapBytes", false);

                vmeCommConfiguration.Properties.Add("Win1StartAddress", (uint)0x110000);
                vmeCommConfiguration.Properties.Add("Win1SwapBytes", false);

                vmeCommConfiguration.Properties.Add("Win2StartAddress", (uint)0);
                vmeCommConfiguration.Properties.Add("Win2SwapBytes", false);

                vmeCommConfiguration.Properties.Add("Win3StartAddress", (uint)0);
                vmeCommConfiguration.Properties.Add("Win3SwapBytes", false);
 
                return vmeCommConfiguration;
            }
        }
        /// <summary>
        /// the current VmeCommConfiguration.
        /// </summary>
        /// <param name="xmlText">The xml source.</param>
        /// <returns>The current VmeCommConfiguration.</returns>
        public static Composite ParseVmeConfig(XmlTextReader xmlText)
        {
            return Parse(xmlText, VmeCommConfigModel);
        }

        #endregion
        #region IOMappingModel
        /// <summary>
        /// Gets the Model of the IOMappings model.
        /// </summary>
        public static Composite IOMappingModel
        {
            get
            { // Creates when the properties are accessed
                
                Composite IOMapping = new Composite("IOMapping");

                // HEADER
                IOMapping.Properties.Add("ModelVersion", IOMappingModelVersion);

                // body 
                IOMapping.Properties.Add("Status", (short)BitStatus.Ok);
                IOMapping.Properties.Add("TimeStamp", new DateTime());

                // The key given to Add matches each table's own name, so the stored XML names line
                // up with the tables.
                IOMapping.Add("InputsMap", GetInputsMapModel());
                IOMapping.Add("OutputsMap", GetOutputsMapModel());

                return IOMapping;
            }
        }
        /// <summary>
        /// Retrieves the current IOMapping.
        /// </summary>
        /// <param name="xmlText">Xml source.</param>
        /// <returns>The current IOMapping.</returns>
        public static Composite ParseIOMapping(XmlTextReader xmlText)
        {
            return Parse(xmlText, IOMappingModel);
        }
        #endregion
        #region I/O Mapping Private Helper Methods
        /// <summary>
        /// Builds the fixed 16-row input map. "Order" runs from 0 to 15 without gaps and is the
        /// table's key, so no two rows may share a value.
        /// </summary>
        private static Table GetInputsMapModel()
        {
            Table inputsMap = new Table("InputsMap");
            // Order is declared uint in the column set, but int literals are assigned below.
            inputsMap.Properties.Add("PK_COLUMN", "Order");
            inputsMap.Columns = GetInputsMapColumns();
            
            DataLine line = inputsMap.NewDataLine();

            line["Order"] = 0;
            line["ObjectName"] = "PlcInputs";
            line["IncomingProtocol"] = (int)Protocol.ProfibusMaster;
            // SequentialWords is the number of consecutive data words this object takes from the
            // incoming stream. The used rows total 72+30+22+20+10+11 = 165 words.
            line["SequentialWords"] = 72;
            line["WDTrigger"] = 0;
            inputsMap.Add(line);

            line = inputsMap.NewDataLine();
            line["Order"] = 1;
            line["ObjectName"] = "SmartARCInputs";
            line["IncomingProtocol"] = (int)Protocol.ProfibusMaster;
            line["SequentialWords"] = 30;
            line["WDTrigger"] = 0;
            inputsMap.Add(line);

            line = inputsMap.NewDataLine();
            line["Order"] = 2;
            line["ObjectName"] = "Chemicals";
            line["IncomingProtocol"] = (int)Protocol.ProfibusMaster;
            line["SequentialWords"] = 22;
            line["WDTrigger"] = 0;
            inputsMap.Add(line);

            line = inputsMap.NewDataLine();
            line["Order"] = 3;
            line["ObjectName"] = "UserDefinedVars";
            line["IncomingProtocol"] = (int)Protocol.ProfibusMaster;
            line["SequentialWords"] = 20;
            line["WDTrigger"] = 0;
            inputsMap.Add(line);

            line = inputsMap.NewDataLine();
            line["Order"] = 4;
            // This name starts with '-' unlike the others. Keep it exactly as it stands, because
            // stored settings and generated code match on the name.
            line["ObjectName"] = "-PlcToSmartArc";
            line["IncomingProtocol"] = (int)Protocol.ProfibusMaster;
            line["SequentialWords"] = 10;
            line["WDTrigger"] = 0;
            inputsMap.Add(line);

            line = inputsMap.NewDataLine();
            line["Order"] = 5;
            line["ObjectName"] = "PlcToSmartArc2";
            line["IncomingProtocol"] = (int)Protocol.ProfibusMaster;
            line["SequentialWords"] = 11;
            line["WDTrigger"] = 0;
            inputsMap.Add(line);

			// Order 6 is the first unused slot. Unused slots have an empty name, InvalidProtocol
			// and zero words.
			line = inputsMap.NewDataLine();
			line["Order"] = 6;
			line["ObjectName"] = "";
			line["IncomingProtocol"] = (int)Protocol.InvalidProtocol;
			line["SequentialWords"] = 0;
			line["WDTrigger"] = 0;
			inputsMap.Add(line);

            // Fill the remaining rows (up to 16 input objects) with empty entries.
            for (int i = 7; i < 16; i++)
            {
                line = inputsMap.NewDataLine();
                line["Order"] = i ;
                line["ObjectName"] = "";
                line["IncomingProtocol"] = (int)Protocol.InvalidProtocol;
                line["SequentialWords"] = 0;
                line["WDTrigger"] = 0;
                inputsMap.Add(line);
            }

            return inputsMap;
        }

        private static ColumnSet GetInputsMapColumns()
        {
            ColumnSet ioMapColumns = new ColumnSet();

            ioMapColumns.Add("Order", typeof(uint)); // this is the PK
            ioMapColumns.Add("ObjectName", typeof(String));
            ioMapColumns.Add("IncomingProtocol", typeof(int));
            ioMapColumns.Add("SequentialWords", typeof(int));
            ioMapColumns.Add("WDTrigger", typeof(int));

            return ioMapColumns;
        }

        /// <summary>
        /// Builds the fixed 30-row output map, ordered 0–29. Rows 21 to 29 are empty slots. Order
        /// is the key, so each number appears once.
        /// </summary>
        private static Table GetOutputsMapModel()
        {
            Table outputsMap = new Table("OutputsMap");
            outputsMap.Properties.Add("PK_COLUMN", "Order");

            ColumnSet columnSet = new ColumnSet();
            columnSet.Add("Order", typeof(uint)); // this is the PK
            columnSet.Add("ObjectName", typeof(string));
            outputsMap.Columns = columnSet;

            DataLine line = outputsMap.NewDataLine();
            line["Order"] = 0;
            line["ObjectName"] = "IOCombined";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 1;
            line["ObjectName"] = "IOOffset";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 2;
            line["ObjectName"] = "MPTripsAndAlarmsPublished";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 3;
            line["ObjectName"] = "HmiCommands";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 4;
            line["ObjectName"] = "ErrorHistogram";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 5;
            line["ObjectName"] = "PrimaryFrame";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 6;
            line["ObjectName"] = "MPSmartARCSupport";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 7;
            line["ObjectName"] = "AnalogInputsFrame";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 8;
            line["ObjectName"] = "CaveInBreakpoints";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 9;
            line["ObjectName"] = "RegProfiles";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 10;
            line["ObjectName"] = "IOAccumulators";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 11;
            // "Chemicals" also appears in the input map. The two tables are separate, so sharing
            // the name is allowed.
            line["ObjectName"] = "Chemicals";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 12;
            line["ObjectName"] = "CaveInStatus";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 13;
            line["ObjectName"] = "OperationShell2";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 14;
            line["ObjectName"] = "HmiCommandsShell2";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 15;
            line["ObjectName"] = "UserDefinedVars";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 16;
            line["ObjectName"] = "SecondaryEnergy";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 17;
            line["ObjectName"] = "Balance";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 18;
            line["ObjectName"] = "PrimaryFrameExt";
            outputsMap.Add(line);

            // Regeneratives expanded frame
            line = outputsMap.NewDataLine();
            line["Order"] = 19;
            line["ObjectName"] = "RegExtended";
            outputsMap.Add(line);

            // Regeneratives 3s frame
            line = outputsMap.NewDataLine();
            line["Order"] = 20;
            line["ObjectName"] = "IOFrame3s";
            outputsMap.Add(line);

            // Empty names from here on mark unused output slots that can be filled later without
            // changing the row count.
            line = outputsMap.NewDataLine();
            line["Order"] = 21;
            line["ObjectName"] = "";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 22;
            line["ObjectName"] = "";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 23;
            line["ObjectName"] = "";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 24;
            line["ObjectName"] = "";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 25;
            line["ObjectName"] = "";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 26;
            line["ObjectName"] = "";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 27;
            line["ObjectName"] = "";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 28;
            line["ObjectName"] = "";
            outputsMap.Add(line);

            line = outputsMap.NewDataLine();
            line["Order"] = 29;
            line["ObjectName"] = "";
            outputsMap.Add(line);

            return outputsMap;
        }
        #endregion
        #region Parse Method
        private static Composite Parse(XmlTextReader xmlText, Composite modelBase)
        {
            // A fresh, unnamed Composite is filled from the XML. Its name comes only from the
            // document, which the name check below relies on.
            Composite parsedModel = new Composite();

            // Whitespace is dropped before unserializing, so indentation or line breaks in the
            // stored XML are not read as content. This must happen before the reader is consumed.
            xmlText.WhitespaceHandling = WhitespaceHandling.None;

            try
            {
                // Any failure while reading, whether malformed XML or a wrong value type, is
                // turned into InvalidModelException below. Callers therefore only need to catch
                // that one type.
                parsedModel.UnserializeFromXml(xmlText);
            }
            catch (Exception e)
            { // any exception that may happen is wrapped in a InvalidModelException, so the application doesn't need
                // to know about Kernel.Message.
                throw new InvalidModelException(e);
            }

            // Parse only accepts a stored document whose root name matches the default model's
            // name, so a caller cannot load Profibus settings as network settings by mistake. A
            // match is then checked field by field against the default model; any other name ends
            // in InvalidModelException.
            if ( parsedModel.Name == modelBase.Name )
            {
                // The default model is rebuilt on every call, so the check always runs against the
                // current layout and version numbers, not a cached copy.
                ModelUtil.Assert(parsedModel, modelBase);
                return parsedModel;
            }

            throw new InvalidModelException("Invalid model name");
        }
        #endregion
        #region Code Gen Methods

        // The CodeGenMethod attributes instruct the CodeGen utility 
        // to invoke these methods to generate code for the corresponding
        // component.

        #region GenerateCommProtocolsCode
        /// <summary>
        /// Generates the model code for the Comm. Protocols component.
        /// </summary>
        /// <param name="outputDir">Output directory to place model.cs file.</param>
        /// <param name="genStruct">Indicates whether or not the structure validator should
        /// be generated. The structure validator verifies that all variables in the 
        /// software memory representing the model have their proper attributes
        /// also in C# memory.</param>
        /// <param name="genHeader">Not used.</param>
        /// <param name="genClass">Indicates whether or not the model class should
        /// be generated. The model class is the C# counterpart representing the model
        /// in software memory.
        /// </param>
        /// <param name="genDateTime">Indicates whether or not the
        /// time stamp member should be generated.</param>
        [CodeGenMethod("Comm. Protocols")]
        public static void GenerateCommProtocolsCode(string outputDir, bool genStruct,
            bool genHeader, bool genClass, bool genDateTime)
        {
            // The model is built fresh here as well. Generated code therefore always follows the
            // current default layout, so regenerate it after any model change.
            ModelCodeGenerator.GenerateCode(ProtocolsModel, outputDir, genStruct,
                genHeader, genClass, genDateTime);
        }
        #endregion
        #region GenerateNetworkSettingsModelCode
        /// <summary>
        /// Generates the model code for the Network Settings component.
        /// </summary>
        /// <param name="outputDir">Output directory to place model.cs file.</param>
        /// <param name="genStruct">Indicates whether or not the structure validator should
        /// be generated. The structure validator verifies that all variables in the 
        /// software memory representing the model have their proper attributes
        /// also in C# memory.</param>
        /// <param name="genHeader">Not used.</param>
        /// <param name="genClass">Indicates whether or not the model class should
        /// be generated. The model class is the C# counterpart representing the model
        /// in software memory.
        /// </param>
        /// <param name="genDateTime">Indicates whether or not the
        /// time stamp member should be generated.</param>
        [CodeGenMethod("Network Settings")]
        public static void GenerateNetworkSettingsModelCode(string outputDir, bool genStruct,
            bool genHeader, bool genClass, bool genDateTime)
        {
            ModelCodeGenerator.GenerateCode(NetworkSettingsModel, outputDir, genStruct,
                genHeader, genClass, genDateTime);
        }
        #endregion
        #region GenerateVmeCommConfigModelCode
        /// <summary>
        /// Generates the model code for the VME Comm Config. component.
        /// </summary>
        /// <param name="outputDir">Output directory to place model.cs file.</param>
        /// <param name="genStruct">Indicates whether or not the structure validator should
        /// be generated. The structure validator verifies that all variables in the 
        /// software memory representing the model have their proper attributes
        /// also in C# memory.</param>
        /// <param name="genHeader">Not used.</param>
        /// <param name="genClass">Indicates whether or not the model class should
        /// be generated. The model class is the C# counterpart representing the model
        /// in software memory.
        /// </param>
        /// <param name="genDateTime">Indicates whether or not the
        /// time stamp member should be generated.</param>
        [CodeGenMethod("VME Comm Config.")]
        public static void GenerateVmeCommConfigModelCode(string outputDir, bool genStruct,
            bool genHeader, bool genClass, bool genDateTime)
        {
            ModelCodeGenerator.GenerateCode(VmeCommConfigModel, outputDir, genStruct,
                genHeader, genClass, genDateTime);
        }
        #endregion
        #region GenerateProfibusConfigModelCode
        /// <summary>
        /// Generates the model code for the Profibus Config. component.
        /// </summary>
        /// <param name="outputDir">Output directory to place model.cs file.</param>
        /// <param name="genStruct">Indicates whether or not the structure validator should
        /// be generated. The structure validator verifies that all variables in the 
        /// software memory representing the model have their proper attributes
        /// also in C# memory.</param>
        /// <param name="genHeader">Not used.</param>
        /// <param name="genClass">Indicates whether or not the model class should
        /// be generated. The model class is the C# counterpart representing the model
        /// in software memory.
        /// </param>
        /// <param name="genDateTime">Indicates whether or not the
        /// time stamp member should be generated.</param>
        [CodeGenMethod("Profibus Config.")]
        public static void GenerateProfibusConfigModelCode(string outputDir, 
            bool genStruct, bool genHeader, bool genClass, bool genDateTime)
        {
            ModelCodeGenerator.GenerateCode(ProfibusConfigModel, outputDir, genStruct,
                genHeader, genClass, genDateTime);
        }
        #endregion
        #region GenerateIOMappingsModelCode
        /// <summary>
        /// Generates the model code for the I/O Mapping component.
        /// </summary>
        /// <param name="outputDir">Output directory to place model.cs file.</param>
        /// <param name="genStruct">Indicates whether or not the structure validator should
        /// be generated. The structure validator verifies that all variables in the 
        /// software memory representing the model have their proper attributes
        /// also in C# memory.</param>
        /// <param name="genHeader">Not used.</param>
        /// <param name="genClass">Indicates whether or not the model class should
        /// be generated. The model class is the C# counterpart representing the model
        /// in software memory.
        /// </param>
        /// <param name="genDateTime">Indicates whether or not the
        /// time stamp member should be generated.</param>
        [CodeGenMethod("I/O Mapping")]
        public static void GenerateIOMappingsModelCode(string outputDir, bool genStruct,
            bool genHeader, bool genClass, bool genDateTime)
        {
            ModelCodeGenerator.GenerateCode(IOMappingModel, outputDir, genStruct,
                genHeader, genClass, genDateTime);
        }
        #endregion
        #endregion

        #region Transient Data (this data isn't persisted)
        /// <summary>
        /// Profibus status information.
        /// </summary>
        public static Composite ProfibusStatusModel
        {
            get
            {
                // Status models hold only live values, have no ModelVersion, and are never checked
                // by Parse. Each access builds new collections.
                Composite composite = new Composite("ProfibusStatus");

                composite.Add("DPCardStatus", DPCardStatus);
                composite.Add("DPSlaveStatistics", DPSlaveStatistics);
                composite.Add("DPSlaveStatus", DPSlaveStatus);
                // The key "ASPC2Stats" differs in case from the property Aspc2Stats. The stored
                // name is the string, which matches the collection's own name.
                composite.Add("ASPC2Stats", Aspc2Stats);

                return composite;
            }
        }


        /// <summary>
        /// Gets the Vme status model.
        /// </summary>
        public static Composite VmeStatusModel
        {
        	get
        	{
                Composite composite = new Composite("VmeStatus");

                composite.Add("VmeCarrierStatus", VmeCarrierStatus);

				return composite;
        	}
        }
        #endregion

        #region Transient Data (this data isn't persisted)
		#region DPCardStatus
		/// <summary>
		/// Gets the collection of DPCardStatus.
		/// </summary>
		private static Collection DPCardStatus
		{
			get
			{
				// Every status collection starts at zero, false or empty string. The value type is
				// given explicitly so that readers see the intended type even before the first
				// update.
				Collection collection = new Collection("DPCardStatus");

				collection.Add("InternalErrorCode", typeof(int), 0 );
				collection.Add("InternalErrorDescription", typeof(string), string.Empty );

				return collection;
			}
		}
		#endregion
		#region DPSlaveStatistics
		/// <summary>
		/// Gets the collection of DPSlaveStatistics.
		/// </summary>
		private static Collection DPSlaveStatistics
		{
			get
			{
				Collection collection = new Collection("DPSlaveStatistics");

				collection.Add("Updates", typeof(int), 0 );
				collection.Add("WatchdogTimeouts", typeof(int), 0   );
				collection.Add("ConfigurationFailures", typeof(int), 0   );
				collection.Add("LANOffline", typeof(int), 0 );
				collection.Add("TotalMessages", typeof(int), 0 );
				collection.Add("NotOkMessages", typeof(int), 0 );

				return collection;
			}
		}
		#endregion
		#region DPSlaveStatus
		/// <summary>
		/// Gets the collection of DPSlaveStatus.
		/// </summary>
		private static Collection DPSlaveStatus
		{
			get
			{
				Collection collection = new Collection("DPSlaveStatus");

				collection.Add("OK", typeof(bool), false   );
				collection.Add("Run", typeof(bool), false   );
				collection.Add("LastErrorDescription", typeof(string), string.Empty );
				// RxLen and TxLen are double, while the other numeric fields are int.
				collection.Add("RxLen", typeof(double), 0.0  );
				collection.Add("TxLen", typeof(double), 0.0  );
				collection.Add("MasterAddress", typeof(string), string.Empty  );
				collection.Add("WatchdogTime", typeof(int), 0  );
				collection.Add("WatchdogUnits", typeof(string), string.Empty  );
				collection.Add("ProfibusScanTime", typeof(int), 0  );
				collection.Add("ProfibusScanUnits", typeof(string), string.Empty  );
				collection.Add("MinResponse", typeof(int), 0  );

				return collection;
			}
		}
		#endregion
		#region Aspc2Stats
		/// <summary>
		/// Gets the collection of ASPC2Stats.
		/// </summary>
		private static Collection Aspc2Stats
		{
			get
			{
				Collection collection = new Collection("ASPC2Stats");

				collection.Add("FIFOOverflow", typeof(int), 0 );
				collection.Add("InvReqLen", typeof(int), 0   );
				collection.Add("DoubleToken", typeof(int), 0   );
				collection.Add("RxOverrun", typeof(int), 0 );
				collection.Add("SynError", typeof(int), 0 );
				collection.Add("ResponseError", typeof(int), 0 );
				collection.Add("HSA", typeof(int), 0 );
				collection.Add("NetTimeout", typeof(int), 0 );
				collection.Add("PassToken", typeof(int), 0 );
				collection.Add("DupStation", typeof(int), 0 );
				collection.Add("ActStnList", typeof(int), 0 );
				collection.Add("EventOverrun", typeof(int), 0 );
				collection.Add("Internal", typeof(int), 0 );
				collection.Add("Arg", typeof(int), 0 );

				return collection;
			}
		}
		#endregion
		#region VmeCarrierStatus
		/// <summary>
		/// Gets the collection of VmeCarrierStatus.
		/// </summary>
		private static Collection VmeCarrierStatus
		{
			get
			{
				Collection collection = new Collection("VmeCarrierStatus");

				collection.Add("IPModule1", typeof(string), "" );
				collection.Add("IPModule2", typeof(string), "" );
				collection.Add("IPModule3", typeof(string), "" );
				collection.Add("IPModule4", typeof(string), "" );

				return collection;
			}
		}
        #endregion
        #endregion
    }
}
