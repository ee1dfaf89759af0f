namespace SelviVex.Hmi.Models
{
    /// <summary>
    /// Flag con las posibles opciones seleccionables de los taps.
    /// </summary>
    public enum TapsFromOption
    {
        /// <summary>
        /// Por defecto.
        /// </summary>
        Undefined,
        /// <summary>
        /// Obtenidos a travez del plan de calor.
        /// </summary>
        Heat,
        /// <summary>
        /// Obtenidos a travez de los par醡etros del VCD.
        /// </summary>
        PowerProgram
    }
}
