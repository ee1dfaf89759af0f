namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Event type ids (EventInfo.TypeId) that pick the default pencil variables of EventLogViewer.
    /// The numbers are those of EventLogViewer.SetDefaultPencilVar (0, 1, 2; waveforms 12, 21, 27,
    /// 30, 31; transients 13; 14, 15, 35; 37), in the order GetDefaultPencilVar lists the names.
    /// </summary>
    internal static class EventTypes
    {
        public const int AutomaticLowering = 0;
        public const int CaveIn = 1;
        public const int NCC = 2;
        public const int Wave = 12;
        public const int LoadWaveform = 21;
        public const int WavePlus6 = 27;
        public const int WavePlus18 = 30;
        public const int RdCurrentTransformerWaveform = 31;
        /// <summary>No id for this sixth waveform type appears in the tree (the setter lists five);
        /// 36 is the one free id between the transient ids 35 and 37.</summary>
        public const int DeltaDelta = 36;
        public const int TransientILog = 13;
        public const int TransientVLog = 14;
        public const int TransientDeltaDelta = 15;
        public const int TransientDeltaHV = 35;
        public const int TransientRogowskyLog = 37;
    }
}
