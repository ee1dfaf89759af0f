using System;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>Raised by a configuration view (ModelView, RevisionView) when its state changes.</summary>
    public class ConfigurationViewStateEventArg : EventArgs
    {
        public ConfigurationViewStateEventArg(ConfigurationState state)
        {
            State = state;
        }

        public ConfigurationState State { get; private set; }
    }
}
