using System;

namespace SelviVex.Hmi
{
    /// <summary>Arguments of TransientCollectionItemPropertyHandler (a property of a transients' collection item changed).</summary>
    public class TransientCollectionItemPropertyEventArgs : EventArgs
    {
    }
}
