using System;
using System.ComponentModel;

namespace SelviVex.Widgets
{
    /// <summary>
    /// Internal, so only this assembly can implement or use it.
    /// </summary>
    [Designer(typeof(SelviVex.Widgets.Data.DataDisplayDesigner))]
    internal interface IHighlightable
    {
        event EventHandler HighlightChanged;
        bool Highlight { get; set; }
    }
}

namespace SelviVex.Widgets.Data
{
    public enum OrientationEnum
    {
        Horizontal,
        Vertical
    }

    /// <summary>
    /// Clases que heredan de esta interface actuan como visualizador de valores de algun objeto SELVIFEN PX3
    /// </summary>
    [Designer(typeof(DataDisplayDesigner))]
    public interface IDataDisplay 
    {
        /// <summary>
        /// Value is untyped; implementers and consumers must agree on its runtime type.
        /// </summary>
        event EventHandler ValueChanged;
        object Value { get; set; }
        string DataSourcePath { get; set; }
    }
    /// <summary>
    /// Interfaz para indicar la propiedad de poder insertar valores
    /// </summary>
    public interface IDataInput : IDataDisplay
    {
        /// <summary>
        /// Input from the user is reported separately from ValueChanged, through
        /// PreviewInputValueUI and ValueChangedUI.
        /// </summary>
        event PreviewInputValueUIEventHandler PreviewInputValueUI;
        event EventHandler ValueChangedUI;
        bool ManualInputUI { get; set; }
        bool HasChange { get; set; }
    }
}
