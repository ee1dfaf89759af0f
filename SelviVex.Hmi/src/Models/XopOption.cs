namespace SelviVex.Hmi.Models
{
    /// <summary>
    /// Flag con las posibles opciones seleccionables del XOP.
    /// </summary>
    public enum XopOption : int
    {
        /// <summary>
        /// Ning鷑 XOP, es decir, todas las fases.
        /// </summary>
        None = 0,
        /// <summary>
        /// XOP de Bore In.
        /// </summary>
        BoreIn = 1,
        /// <summary>
        /// No stage: has no per-stage series.
        /// </summary>
        Undefined = 2,
        /// <summary>
        /// XOP de Melting.
        /// </summary>
        Melting = 3,
        /// <summary>
        /// XOP de Refining.
        /// </summary>
        Refining = 4,
        /// <summary>
        /// XOP que contempla todas las fases (XOP completo).
        /// </summary>
        AllStages = 5
    }
}
