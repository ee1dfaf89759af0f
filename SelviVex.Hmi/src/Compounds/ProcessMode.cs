namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// The regulator models whose profiles PhaseControlSimulation edits; the names are the models' root
    /// names ("Edit.{mode}.Profile{n}").
    /// </summary>
    public enum ProcessMode
    {
        AdvancedControl,
        Ramps
    }
}
