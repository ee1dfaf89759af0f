namespace SelviVex.Hmi.Client
{
    public delegate void MessageReceivedEventHandler(object sender, MessageReceivedEventArgs e);

    public delegate void ServerNotifiedEventHandler(object sender, ServerNotifiedEventArgs e);

    /// <summary>Called with the result when a SystemConfigurationController job ends.</summary>
    public delegate void ConfigurationOperationHandler(ConfigurationOperationResult result);

    public delegate void ConfigurationOperationStateHandler(ConfigurationOperationState state, string source);

    public enum ConfigurationOperationState
    {
        OperationStarts,
        OperationEnds
    }

    /// <summary>Raised by QNXUpgradeListener when its status changes.</summary>
    public delegate void OnStatusChanged(object sender, System.EventArgs e);

    /// <summary>Kinds of items ModelManager.AddItem / DeleteItem insert into or remove from a model table.</summary>
    public enum ModelItemType
    {
        PowerProgramCharge,
        PowerProgramStep,
        RegulatorProfile,
        ReactorTap,
        SubstationTap,
        FurnaceTap,
        DiagnosticsSubscription,
        InvalidTapCombination,
        DiagnosticAreasINeutral,
        DiagnosticAreasVNeutral,
        // Generic names the screens use for the same items: a power program's charges (groups)
        // and steps (items), a diagnostics subscriber (property), a regulator profile.
        Group = PowerProgramCharge,
        Item = PowerProgramStep,
        Property = DiagnosticsSubscription,
        StandardItem = RegulatorProfile
    }

    /// <summary>Passed to ModelManager.NotEnoughMemoryEvent listeners; Succeed says memory was freed.</summary>
    public class MemoryEventArg : System.EventArgs
    {
        public bool Succeed { get; set; }
    }
}
