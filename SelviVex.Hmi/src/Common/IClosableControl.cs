/*
 * Contract for a disposable control that raises CloseControl and can show a close button.
 */
using System;

namespace SelviVex.Hmi.Common
{
    public interface IClosableControl : IDisposable
    {
        event EventHandler CloseControl;
        bool ShowCloseButton { get; set; }
    }
}
