/*
 * Declares the enumerations shared by the model classes in this namespace: named states and
 * choices for furnace control, charts, tests, units and user settings. They hold no logic. Each
 * member is a name for an int constant, or a short for BitStatus, so any code that stores or
 * compares the numbers depends on the order and explicit values given here. Many of these enums
 * number their members implicitly from zero, so inserting or reordering a member changes the
 * number of every member after it. Where values are explicit, their gaps and non-sequential
 * numbers have to be kept when members are added.
 */
namespace SelviVex.Model
{
    public enum ACFrequency
    {
        Unknown = 0,
        /// <summary>
        /// The member values equal the frequency in hertz, so casting Freq50Hz to int gives 50.
        /// Unknown is 0, which is also the value of an uninitialized field of this type.
        /// </summary>
        Freq50Hz = 50,
        Freq60Hz = 60
    }
    
    public enum ArcLength : int
    {
        None,
        Short,
        Medium,
        Long,
        PLC
    }

    public enum AutoBackupExpireEnum
    {
        Never,
        Date
    }

    public enum AutoBackupFrequencyEnum
    {
        Daily,
        Weekly,
        Monthly 
    }

    public enum ChartModelType : int
    {
        None,
        Event,
        HeatSheet,
        RPDFile,
        HeatLog,
        HighSpeedHeatLog,
        WaveLog,
        DetachChart,
        CSVFile,
        /// <summary>
        /// C# identifiers cannot start with a digit, so these two members carry a leading
        /// underscore, and their names as strings (from ToString or Enum.Parse) include it. From
        /// here to the end the members are in case-insensitive alphabetical order, and each value
        /// follows its position, so a member inserted alphabetically renumbers every member after
        /// it.
        /// </summary>
        _2sDisch,
        _2sHeat,
        Alarm,
        AmbientTemperatureChartingWindow,
        CaldonLongTime,
        CaldonRPDEvent,
        CaldonSelected,
        Campaign,
        CHART_TIMESPAN,
        CompressedPackage,
        Cond,
        DigitarEvents,
        DigitarHarmonic,
        Disturbance,
        DSM_Analysis,
        Enduro,
        EventLog,
        EventsList,
        EventsLog,
        EventView,
        External,
        ExternalDataWindow,
        EZMelt,
        FastChart,
        FileChart,
        FilterData,
        FluxEvent,
        FoundEvents,
        Furnace,
        HarmonicsWave,
        Heat,
        HeatData,
        HeatLogChart,
        Historic,
        HSDisch,
        LogPackage,
        MultiLine,
        NoModel,
        Organizer,
        Oscillography,
        PlantPerformance,
        ProductionConditionPlot,
        PX3Heat,
        RealTimeDisplay,
        Redimensionable,
        Reheating,
        RMS,
        RmsOscillography,
        Rprt,
        RTDAnalisys,
        RtHmiLogWindow,
        Scatter,
        Scope,
        StrDisch,
        Streaming,
        StrHeat,
        SurgeWave,
        Temporal,
        TemporalNoBuffer,
        ThreeSecondsLog,
        THSDisch,
        TimeLogWindow,
        TimeValue,
        TimeVsEventAndHeatLog,
        Trend,
        TwoSecondHeatSheets,
        TwoSecondLog,
        Upload,
        WaveForm,
        WaveFormKO,
        WaveLogMatrix,
        WaveRecord,
        Weighting,
        XCPDynamic,
        XCPStaticCurrent,
        XCPStaticDataProcessing,
        XYChart,
        XYValue
    }

    public enum ControlMode : int
    {
        None = 0, 
        PowerProgram, 
        SmartArc,
        Manual, 
        Timer, 
        Simulation
    }

    public enum CpuChangedSelection
    {
        LoadFromFile,
        LoadFromServer,
        LoadNewCpu
    }

    public enum ElectrodeTestFinishedStatus : int
    {
        Unknown = 0,
        Succeeded,
        Failed,
        Aborted,
        Succeed_With_RI
    }

    public enum EncondingType : int
    {
        X1 = 0,
        X2,
        X4,
    }

    public enum ExtLoopRegulationMode : int
    {
        None = 0,
        Current,
        Voltage,
        PF,
        MW,
        Rwi
    }

    public enum FilterType
    {
        LowPass,
        Notch
    }

    public enum FlickerChannelPhase
    {
        NotConnected,
        Ph12,
        Ph23,
        Ph31
    }

    public enum FrequencyOrderEnum
    {
        First,
        Second,
        Third,
        Fourth,
        Last
    }

    public enum FurnaceTappingType : int
    {
        Ebt = 0,
        Eoebt,
        Rbt,
        Obt,
        Fast
    }

    public enum GroupAggregationFunction : int
    {
        /// <summary>
        /// Numbering starts at 1, so Count through Max are 1 to 6. The value 0, which an
        /// uninitialized field of this type holds, is not a named member.
        /// </summary>
        Count = 1,
        Sum,
        Avg,
        Stdev,
        Min,
        Max
    }

    public enum HeatEventType : int
    {
        AutoLower = 0,
        CaveIn,
        Ncc,
        SinglePhasing,
        ShortElectrode,
        ArcingOnTop,
        BreakerTrip,
        UserEvent,
        SystemTrip,
        /// <summary>
        /// WaveLog is pinned to 12, which leaves 9 to 11 unnamed after SystemTrip (8). Unknown then
        /// takes 13 implicitly.
        /// </summary>
        WaveLog = 12,
        /// <summary>Placeholder type of an event not loaded yet.</summary>
        Unknown
    }

    public enum HeatStage : int
    {
        None = 0,
        Bore,
        Melt,
        Refine
    }

    public enum IntLoopRegulationMode : int
    {
        Impedance = 0,
        Current,
        Resistance
    }

    public enum IsolationBoardModel : int
    {
        None,
        v1_0,
        v2_0
    }

    public enum Language : int
    {
        English = 0
    }

    public enum LengthUnits : int
    {
        Inches = 0,
        Feets,
        Milimeters,
        Centimeters,
        Meters
    }

    public enum LmfPresetState : int
    {
        Inactive = 0,
        ReadyToRun,
        Running,
        Paused,
        Completed
    }

    public enum ModelStatus : int
    {
        New = 0,
        Saved,
        Unsaved,
        Reset
    }

    public enum NccActionMode : int
    {
        Stop,
        Raise
    }

    public enum NccFeedbackType : int
    {
        Analog, 
        Digital
    }

    public enum PhaseSequence : int
    {
        /// <summary>
        /// ACB is 0 and so is the default value of this type; ABC is 1.
        /// </summary>
        ACB = 0,
        ABC
    }

    public enum PhaseState : int
    {
        NoAction,
        Regulating,
        AutoLowerLowering,
        AutoLowerTouchingScrap,
        EndOfCharge,
        CaveInDetected,
        ManualLower,
        MasterLower,
        ManualRaise,
        ManualRaiseInSlowdown,
        MasterRaise,
        MasterRaiseInSlowdown,
        MasterRaiseInSlowdown2,
        VoltCaveIn,
        TripOccurred,
        DoubleCaveIn,
        IdentificationStart,
        IdentificationInProgress,
        IdentificationSucceeded,
        IdentificationFailed,
        Disconnecting,
        Vibrating
    }

    public enum PhaseTestIdentificationState : int
    {
        None = 0,
        /// <summary>
        /// These values are spelled out and equal the positions they would get anyway, so
        /// reordering the lines does not change them.
        /// </summary>
        IdStarted  =  1,
        IdExecuted  =  2,
        IdSucceeded  =  3,
        IdFailed  =  4,
        IdAborted  =  5
    }

    public enum PresetValueType : int
    {
        KWH = 0,
        MIN
    }

    public enum ProductTypeEnum : int
    {
        EAF_AC = 0,
        LMF_AC,
        EAF_DC,
        LMF_DC,
        BlastFurnace,
    }

    /// <summary>Status of a model; Ok (0) is the value every default model starts with.</summary>
    public enum BitStatus : short
    {
        Ok = 0
    }

    /// <summary>What a power-program step regulates.</summary>
    public enum PowerProgramModes : int
    {
        Power = 0
    }

    public enum ProfileStatus : int
    {
        New = 0,
        Saved,
        Unsaved,
        Set,
        SetAndUnsaved,
        Reset,
        // States of the advanced control (GPC) profiles: a factory profile becomes Edited, one that
        // needs tuning becomes Tuning on the first edit (PhaseControlSimulation).
        Factory,
        Edited,
        NeedsTuning,
        Tuning
    }

    public enum Protocol : int
    {
        None = 0,
        Vme,
        ProfibusDP,
        ModBusEthernet,
        EthernetIP,
        ABEthernet,
        ProfibusMaster,
        /// <summary>
        /// InvalidProtocol is -1, while None through ProfibusMaster are 0 to 6. It therefore sorts
        /// before every other member and is not the default value.
        /// </summary>
        InvalidProtocol = -1,
    }

    public enum RegulatorPhase : int
    {
        /// <summary>
        /// Phase1 to Phase3 are 1 to 3, so a phase number casts directly to its member. Undefined
        /// is declared after them but is 0, the default, and Single is pinned to 4, just past
        /// Phase3.
        /// </summary>
        Phase1 = 1,
        Phase2,
        Phase3,
        Undefined = 0,
        /// <summary>A value common to all phases (no ".PhaseN" in its path).</summary>
        Single = 4
    }

    public enum ResolversResolution : int
    {
        RES_10BITS = 0,
        RES_12BITS,
        RES_14BITS,
        /// <summary>
        /// Casting these gives 0 to 3, not the bit count in each name.
        /// </summary>
        RES_16BITS
    };

    public enum ScanTime : int
    {
        None = 0,
        /// <summary>
        /// These values are explicit and not consecutive: casting gives 8 and 16, not 1 and 2.
        /// </summary>
        HalfCycle = 8,
        FullCycle = 16,
    }
    
    public enum SpeedUnits : int
    {
        InchesPerSeconds = 0,
        FeetsPerMinutes,
        MilimetersPerSeconds,
        CentimetersPerSeconds,
        MetersPerMinutes
    }

    public enum TrackingShell : int
    {
        Auto = 0,
        Shell1,
        Shell2
    }

    public enum UserRole : int
    {
        Operator = 0, 
        PowerProgramsUser, 
        Supervisor, 
        Administrator
    }

    public enum ValveTestType
    {
        NA,
        SINE,
        GAIN,
        STEPSEQUENCE,
        FASTRAISE,
        SHORTCIRCUIT
    }

    public enum VibrationActionMode
    {
        None,
        Raise
    }
    public enum VmeAIRange : int
    {
        None   = 0,
        Bipolar5V   = 1,
        Bipolar10V  = 2,
        Unipolar5V   = 3,
        Unipolar10V  = 4
    }

    public enum WeekDays : int
    {
        /// <summary>
        /// Sunday is 0 and Saturday is 6, the same numbering System.DayOfWeek uses, but the two are
        /// separate types and need a cast between them.
        /// </summary>
        Sunday = 0,
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday
    }
}
