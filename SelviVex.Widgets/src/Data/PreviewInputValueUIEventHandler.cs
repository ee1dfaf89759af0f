using System;

namespace SelviVex.Widgets.Data
{
    /// <summary>
    /// The sender is the input control itself, typed as IDataInput.
    /// </summary>
    public delegate void PreviewInputValueUIEventHandler(IDataInput sender, PreviewInputValueUIEventArgs e);
    /// <summary>
    /// Tipos de operacion al usar el evento PreviewValueInputUI
    /// </summary>
    public enum DataHolderType
    {
        Object,
        Numeric,
        Boolean
    }
}
