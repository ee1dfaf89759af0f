/*
 * Builds default Composite templates for four electrode tests (speed, gain, valve, fast raise), a
 * valve test command, a test analysis container and a statistics collection. Every template getter
 * creates a new object on each call. The Parse methods read XML into a Composite, reject it if its
 * name differs from the matching template, and then hand both to ModelUtil.Assert; any
 * deserialization error is rethrown as InvalidModelException. The CodeGenMethod entries pass the
 * same templates to ModelCodeGenerator. TestTracking follows three phases, keeps each phase's
 * speed extremes, and derives an overall test state from their state-change events.
 */
namespace SelviVex.Model
{
#region Using directives

using System;
using System.Xml;

using Kernel.Message;
#endregion

    /// <summary>
    /// Holds only static members; the private constructor below prevents instances.
    /// </summary>
    [CodeGenClass]
    public sealed class ElectrodeSpeedTestModel
    {
        /// <summary>
        /// Private constructor, no instances are allowed
        /// </summary>
        private ElectrodeSpeedTestModel()
        {
        }

        /// <summary>
        /// Each constant is stored as the ModelVersion property of its template, and its short type
        /// fixes the stored value type as short.
        /// </summary>
        private const short SpeedTestModelVersion = 2;
        private const short GainTestModelVersion = 4;
        private const short ValveTestModelVersion = 3;
        private const short FastRaiseTestModelVersion = 1;

        #region Speed
        /// <summary>
        /// Speed test defaults are 0.2 for Frequency, 5000 for Amplitude, 2 cycles, position limits
        /// of -9999 to 9999, and 20 for MaxTime. Each read returns a fresh Composite, so changing
        /// one copy never alters the template that Parse compares against.
        /// </summary>
        public static Composite Model
        {
            get
            {

                // This name is what Parse requires the incoming XML model to carry.
                Composite model = new Composite("ElectrodeSpeedTest");
                model.Properties.Add("ModelVersion", SpeedTestModelVersion);
                // The short casts set the stored type; an uncast literal would be stored as int.
                model.Properties.Add("Status", (short)0);
                // new DateTime() is DateTime.MinValue, the zero value of the type.
                model.Properties.Add("TimeStamp", new DateTime());
                model.Properties.Add("Frequency", 0.2);
                model.Properties.Add("Amplitude", 5000.0);
                model.Properties.Add("Cycles", (short)2);
                model.Properties.Add("MinPosition", -9999.0);
                model.Properties.Add("MaxPosition", 9999.0);
                model.Properties.Add("MaxTime", (short)20);

                return model;
            }
        }

        /// <summary>
        /// Succeeds only for XML whose model is named ElectrodeSpeedTest; it otherwise throws
        /// InvalidModelException.
        /// </summary>
        public static Composite ParseElectrodeSpeedTest(XmlTextReader xmlText)
        {
            return Parse(xmlText, Model);
        }

        [CodeGenMethod("Electrode Speed Test")]
        public static void GenerateElectrodeSpeedTestCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
        {
            ModelCodeGenerator.GenerateCode(Model, outputDir, genStruct, genHeader, genClass, genDateTime);
        }
        #endregion Speed

        #region Gain
        /// <summary>
        /// StepDuration and StepDurationMs are two separate properties with defaults of 3 and 3000.
        /// The four acceleration and deceleration values all start at 1000.
        /// </summary>
        public static Composite GainTestModel
        {
            get
            {

                Composite model = new Composite("GainTest");
                model.Properties.Add("ModelVersion", GainTestModelVersion);
                model.Properties.Add("Status", (short)0);
                model.Properties.Add("TimeStamp", new DateTime());
                model.Properties.Add("InitialSpeed", 10000.0);
                model.Properties.Add("SpeedInterval", 500.0);
                model.Properties.Add("StepDuration", (short)3);
                model.Properties.Add("StepDurationMs", (short)3000);
                model.Properties.Add("MinPosition", -9999.0);
                model.Properties.Add("MaxPosition", 9999.0);
                model.Properties.Add("MaxTime", (short)300);
                model.Properties.Add("UpAccelerating", 1000.0);
                model.Properties.Add("UpDecelerating", 1000.0);
                model.Properties.Add("DownAccelerating", 1000.0);
                model.Properties.Add("DownDecelerating", 1000.0);

                return model;
            }
        }

        public static Composite ParseGainTest(XmlTextReader xmlText)
        {
            return Parse(xmlText, GainTestModel);
        }

        [CodeGenMethod("Gain Test")]
        public static void GenerateGainTestCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
        {
            ModelCodeGenerator.GenerateCode(GainTestModel, outputDir, genStruct, genHeader, genClass, genDateTime);
        }
        #endregion Gain

        #region Valve
        /// <summary>
        /// Holds a Steps table with exactly 14 rows in addition to the scalar properties.
        /// </summary>
        public static Composite ValveTestModel
        {
            get
            {

                Composite model = new Composite("ValveTest");
                model.Properties.Add("ModelVersion", ValveTestModelVersion);
                model.Properties.Add("Status", (short)0);
                model.Properties.Add("TimeStamp", new DateTime());
                model.Properties.Add("MinPosition", -9999.0);
                model.Properties.Add("MaxPosition", 9999.0);
                model.Properties.Add("MaxTime", (short)10);
                // NumSteps has no cast, so it is stored as an int rather than a short.
                model.Properties.Add("NumSteps", 0);

                Table tbl = new Table("Steps");
                // PK_COLUMN names Step as the table's key column.
                tbl.Properties.Add("PK_COLUMN", "Step");

                ColumnSet columns = new ColumnSet();
                columns.Add("Step", typeof(short));
                columns.Add("Amplitude", typeof(double));
                columns.Add("Duration", typeof(double));

                // Columns are assigned before any NewDataLine call so that each new line is
                // created with this schema.
                tbl.Columns = columns;

                // Creates Steps 0 through 13, with Amplitude and Duration at 0.0. The loop
                // variable is a short, so each Step value matches the short column type.
                for (short i = 0; i < 14; i++)
                {
                    DataLine line = tbl.NewDataLine();
                    line["Step"] = i;
                    line["Amplitude"] = 0.0;
                    line["Duration"] = 0.0;
                    tbl.Add(line);
                }

                model.Add(tbl.Name, tbl);

                return model;
            }
        }

        public static Composite ParseValveTest(XmlTextReader xmlText)
        {
            return Parse(xmlText, ValveTestModel);
        }

        [CodeGenMethod("Valve Test")]
        public static void GenerateValveTestCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
        {
            ModelCodeGenerator.GenerateCode(ValveTestModel, outputDir, genStruct, genHeader, genClass, genDateTime);
        }
        #endregion Valve

        #region Fast Raise
        /// <summary>
        /// Smallest test template: limits plus a TimeOn value of 5.
        /// </summary>
        public static Composite FastRaiseTestModel
        {
            get
            {

                Composite model = new Composite("FastRaiseTest");
                model.Properties.Add("ModelVersion", FastRaiseTestModelVersion);
                model.Properties.Add("Status", (short)0);
                model.Properties.Add("TimeStamp", new DateTime());
                model.Properties.Add("MinPosition", -9999.0);
                model.Properties.Add("MaxPosition", 9999.0);
                model.Properties.Add("TimeOn", (short)5);

                return model;
            }
        }

        public static Composite ParseFastRaiseTest(XmlTextReader xmlText)
        {
            return Parse(xmlText, FastRaiseTestModel);
        }

        [CodeGenMethod("Fast Raise Test")]
        public static void GenerateFastRaiseTestCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
        {
            ModelCodeGenerator.GenerateCode(FastRaiseTestModel, outputDir, genStruct, genHeader, genClass, genDateTime);
        }
        #endregion Fast Raise

        /// <summary>
        /// Also embedded in TestAnalysis. Command starts as an empty string.
        /// </summary>
        public static Composite ValveTestCommand
        {
            get
            {
                Composite model = new Composite("ValveTestCommand");
                model.Properties.Add("Command", string.Empty);
                return model;
            }
        }

        /// <summary>
        /// Shared by the four test parsers. The steps run as deserialize, compare names, then
        /// ModelUtil.Assert. A wrong model type therefore fails with "Invalid model name" before
        /// any structural comparison.
        /// </summary>
        private static Composite Parse(XmlTextReader xmlText, Composite modelBase)
        {
            Composite data = new Composite();

            // Changes the caller's reader so that whitespace nodes never reach the deserializer.
            xmlText.WhitespaceHandling = WhitespaceHandling.None;
            try
            {
                data.UnserializeFromXml(xmlText);
            }
            catch (Exception e)
            {
                // Any exception from deserialization is wrapped, and the original is kept as the
                // inner exception.
                throw new InvalidModelException(e);
            }
            if (data.Name == modelBase.Name)
            {
                ModelUtil.Assert(data, modelBase);
                return data;
            }
            else
            {
                throw new InvalidModelException("Invalid model name");
            }
        }

        /// <summary>
        /// Unlike the test templates, Status here is an uncast int and ModelVersion is a literal 2
        /// cast to short.
        /// </summary>
        public static Composite TestAnalysis
        {
            get
            {
                Composite model = new Composite("TestAnalysis");
                model.Properties.Add("ModelVersion", (short)2);
                model.Properties.Add("IsValid", false);
                model.Properties.Add("Status", 0);
                model.Properties.Add("StartTime", new DateTime());
                model.Properties.Add("EndTime", new DateTime());
                model.Properties.Add("TestName", string.Empty);
                model.Properties.Add("TestType", string.Empty);

                // Reads the ValveTestCommand getter twice, once for the key and once for the
                // value. Each read builds a new Composite, and only the second one is stored.
                model.Add(ValveTestCommand.Name, ValveTestCommand);
                

                Binary pencilsConfig = new Binary();
                // PencilsConfig starts as a one-byte buffer.
                pencilsConfig.Memory = new byte[1];
                model.Add("PencilsConfig", pencilsConfig);

                // DataPackages is added with no children.
                Composite arrData = new Composite("DataPackages");


                model.Add(arrData.Name, arrData);
                return model;
            }
        }

        #region Statistics
        
        /// <summary>
        /// Checks "Failed" before "Aborted", so a name holding both, such as "Aborted_Failed",
        /// gives Failed. Any other name, including an empty one, gives Succeeded. The matching is
        /// case-sensitive, and a null name throws.
        /// </summary>
        public static ElectrodeTestFinishedStatus GetTestStatusFromName(string name)
        {
            if (name.Contains("Failed"))
            {
                return (ElectrodeTestFinishedStatus.Failed);
            }
            else if (name.Contains("Aborted"))
            {
                return (ElectrodeTestFinishedStatus.Aborted);
            }
            return (ElectrodeTestFinishedStatus.Succeeded);
        }

        /// <summary>
        /// Returns Unknown when the Status key is absent. Otherwise the stored object is unboxed to
        /// the enum, which throws InvalidCastException if its boxed type is incompatible.
        /// </summary>
        public static ElectrodeTestFinishedStatus GetTestStatus(Composite testAnalysis)
        {
            var status = ElectrodeTestFinishedStatus.Unknown;

            if (testAnalysis.Properties.ContainsKey("Status"))
            {
                status = (ElectrodeTestFinishedStatus)testAnalysis.Properties["Status"];
            }
            return (status);
        }

        /// <summary>
        /// Minimums are seeded with double.MaxValue and maximums with double.MinValue (the most
        /// negative double), so the first real sample replaces both.
        /// </summary>
        public static Collection StatisticsModel
        {
            get
            {
                Collection model = new Collection("Statistics");
                
                model.Add("MinElectrodeSpeedPh1", typeof(double), double.MaxValue);
                model.Add("MinElectrodeSpeedPh2", typeof(double), double.MaxValue);
                model.Add("MinElectrodeSpeedPh3", typeof(double), double.MaxValue);

                model.Add("MaxElectrodeSpeedPh1", typeof(double), double.MinValue);
                model.Add("MaxElectrodeSpeedPh2", typeof(double), double.MinValue);
                model.Add("MaxElectrodeSpeedPh3", typeof(double), double.MinValue);
                
                return (model);
            }
        }

        /// <summary>
        /// Starts three TestPhase objects and subscribes to their StateChanged events; Dispose
        /// removes those subscriptions.
        /// </summary>
        public class TestTracking : IDisposable
        {
            public class TestPhase
            {
                public TestPhase()
                {
                    IsTesting = false;
                    State = PhaseState.NoAction;
                    // RegOut starts at short.MinValue until a caller sets it.
                    RegOut = short.MinValue;
                }

                public bool IsTesting
                {
                    get;
                    set;
                }

                public short RegOut
                {
                    get;
                    set;
                }

                private double _speed = 0.0;

                /// <summary>
                /// Every assignment also widens the running extremes. For example, setting 3, then
                /// 5, then 1 leaves MinSpeed at 1 and MaxSpeed at 5. The initial 0.0 is never
                /// counted, so before the first assignment MinSpeed reads double.MaxValue and
                /// MaxSpeed reads double.MinValue.
                /// </summary>
                public double Speed
                {
                    get { return _speed; }
                    set
                    {
                        _speed = value;
                        if (_speed > _maxSpeed)
                        {
                            _maxSpeed = _speed;
                        }
                        if (_speed < _minSpeed)
                        {
                            _minSpeed = _speed;
                        }
                    }
                }

                private double _minSpeed = Double.MaxValue;
                private double _maxSpeed = Double.MinValue;

                public double MinSpeed
                {
                    get { return _minSpeed; }
                }

                public double MaxSpeed
                {
                    get { return _maxSpeed; }
                }

                private PhaseState _state;

                public PhaseState State
                {
                    get { return _state; }
                    set
                    {
                        // The event is raised only on an actual change, so assigning the current
                        // state again does nothing.
                        if (value != _state)
                        {
                            _state = value;
                            if (StateChanged != null)
                            {
                                StateChanged(this, EventArgs.Empty);
                            }
                        }
                    }
                }

                /// <summary>
                /// True only in the two identification-active states.
                /// </summary>
                public bool IsRunning
                {
                    get { return (State == PhaseState.IdentificationStart || State == PhaseState.IdentificationInProgress); }
                }

                public event EventHandler StateChanged;
            }

            #region Members
            /// <summary>
            /// Fixed at three phases; the indexer accepts 0 to 2 and throws
            /// IndexOutOfRangeException otherwise.
            /// </summary>
            private TestPhase[] _phases = new TestPhase[3];
            #endregion

            #region Constructors
            public TestTracking(bool trimByRegOut)
            {
                _trimByRegOut = trimByRegOut;
                KeepSampling = false;
                for (int i = 0; i < _phases.Length; i++)
                {
                    _phases[i] = new TestPhase();
                    _phases[i].StateChanged += phase_StateChanged;
                }
            }
            #endregion Constructors

            public TestPhase this[int ph]
            {
                get { return _phases[ph]; }
            }

            /// <summary>
            /// Starts at the default value of PhaseState, and only phase_StateChanged changes it.
            /// </summary>
            private PhaseState _testState;

            public PhaseState TestState
            {
                get { return _testState; }
            }


            private bool _trimByRegOut;

            /// <summary>
            /// A start or in-progress state is copied to the test state at once. A success or
            /// failure is copied only when no phase is still running, so the phase that finishes
            /// last decides the result. For example, if phases 0 and 1 are running and phase 0
            /// fails, the test state stays in progress. If phase 1 then succeeds, TestState becomes
            /// IdentificationSucceeded. States outside these four are ignored.
            /// </summary>
            void phase_StateChanged(object sender, EventArgs e)
            {
                TestPhase phase = (sender as TestPhase);

                switch (phase.State)
                {
                    case PhaseState.IdentificationStart:
                    case PhaseState.IdentificationInProgress:
                        if (phase.State != _testState)
                        {
                            _testState = phase.State;
                        }
                        break;
                    case PhaseState.IdentificationSucceeded:
                    case PhaseState.IdentificationFailed:
                        // The literal 3 matches the length of _phases.
                        for (int i = 0; i < 3; i++)
                        {
                            if (this[i].IsRunning)
                            {
                                return;
                            }
                        }
                        _testState = phase.State;
                        break;
                }
            }

            public bool IsTestRunning
            {
                get { return (TestState == PhaseState.IdentificationStart || TestState == PhaseState.IdentificationInProgress); }
            }

            /// <summary>
            /// Reads the IsTesting flags, which callers set themselves and which are independent of
            /// each phase's State.
            /// </summary>
            public bool WasAnyPhaseStarted
            {
                get { return (this[0].IsTesting || this[1].IsTesting || this[2].IsTesting); }
            }

            /// <summary>
            /// Fixed by the constructor argument and has no setter.
            /// </summary>
            public bool TrimByRegOut
            {
                get { return _trimByRegOut; }
            }

            /// <summary>
            /// Starts false and is changed only by callers.
            /// </summary>
            public bool KeepSampling
            {
                get;
                set;
            }

            /// <summary>    
            /// Releases the resources used by this instance.
            /// </summary>
            public void Dispose()
            {
                // Delegates to Dispose(true).
                Dispose(true);
            }

            private bool disposed;

            /// <summary>
            /// Releases all resources used by this <see cref="TestTracking"/>.
            /// </summary>
            /// <param name="disposing">Called from <see cref="Dispose()"/>.</param>
            protected virtual void Dispose(bool disposing)
            {
                // Check to see if Dispose has already been called.
                if (!disposed)
                {
                    // Removing the handlers stops the phases from holding references to this
                    // tracker. A second Dispose call skips this block.
                    if (disposing)
                    {
                        // Dispose managed resources.
                        foreach (TestPhase phase in _phases)
                        {
                            phase.StateChanged -= phase_StateChanged;
                        }   
                    }
                }
                disposed = true;
            }
        }
        #endregion Statistics
    }
}
