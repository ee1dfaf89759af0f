using System;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>Raised by ProfileSelector when another profile is selected: the one left and the one chosen.</summary>
    public class ProfileSelectionChangedEventArgs : EventArgs
    {
        public ProfileSelectionChangedEventArgs(int oldProfile, int newProfile)
        {
            OldProfile = oldProfile;
            NewProfile = newProfile;
        }

        public int OldProfile { get; private set; }
        public int NewProfile { get; private set; }
    }
}
