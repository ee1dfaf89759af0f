using System;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>Asked of each listener before ProfileSelector imports a profile; one that sets CancelImport stops it.</summary>
    public class ToolBarImportEventArg : EventArgs
    {
        public bool CancelImport { get; set; }
    }

    public delegate void ToolBarImportHandler(object sender, ToolBarImportEventArg e);
}
