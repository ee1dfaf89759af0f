namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Flag con los tipos de mapas que se pueden visualizar.
    /// </summary>
    public enum ModbusMapViewerOption
    {
        /// <summary>
        /// Mapa de entradas Modbus
        /// </summary>
        Inputs,
        /// <summary>
        /// Mapa de salidas Modbus.
        /// </summary>
        Outputs
    }
}
