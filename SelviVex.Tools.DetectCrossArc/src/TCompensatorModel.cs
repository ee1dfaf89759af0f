/*
 * Declares two regulation-mode enums whose members take implicit integer values counting up from
 * zero.
 */
namespace SelviVex.Tools.DetectCrossArc
{
    public enum ExtLoopRegulationMode
    {
        /// <summary>
        /// Being zero, None is the default value of an unassigned field of this type.
        /// </summary>
        None,
        Current,
        Voltage,
        PF,
        MW,
        Rwi
    }

    public enum IntLoopRegulationMode
    {
        Impedance,
        Current,
        Resistance
    }
}
