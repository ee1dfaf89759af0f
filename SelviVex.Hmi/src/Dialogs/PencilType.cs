namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// EventLogViewer pencil panels by their Tag number: pencil 1 gives the X axis in scatter and
    /// XY colour modes, pencils 2 to 4 the scales.
    /// </summary>
    internal enum PencilType : short
    {
        XY = 1,
        Scale2 = 2,
        Scale3 = 3,
        Scale4 = 4
    }
}
